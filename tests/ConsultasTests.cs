/*
 * Exercises the lot, RPS and number-range queries of plugin_sigiss_ipatinga_rtc against local HTTP
 * servers on the loopback interface. Prefeitura is an xUnit class fixture: it passes a URL on a
 * free port and "notas.xml" to prefeitura.Servidor.Inicia, keeps the returned listener for every
 * test in ConsultasTests, and closes it on dispose. Each helper builds a request envelope with
 * Ambiente "2" and a fixed provider, calls the plugin with the current url and null, and returns
 * whatever the plugin wrote into its ref string. The tests compare those strings with expected
 * XML, including error replies, an unexpected server body and control files on disk.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using plugins;
using Xunit;

public class Prefeitura : IDisposable
{
	public readonly string Url;
	readonly HttpListener servidor;

	public Prefeitura()
	{
		Url = "http://127.0.0.1:" + PortaLivre() + "/ws/nfs/";
		servidor = prefeitura.Servidor.Inicia(Url, "notas.xml");
	}

	/// <summary>
	/// Binding to port 0 makes the operating system choose an unused port; the listener is stopped
	/// right away so the port is free again for the HttpListener that later uses it.
	/// </summary>
	internal static int PortaLivre()
	{
		TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
		livre.Start();
		int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
		livre.Stop();
		return porta;
	}

	public void Dispose()
	{
		servidor.Close();
	}
}

public class ConsultasTests : IClassFixture<Prefeitura>
{
	const string CNPJ = ConversoesTests.CNPJ;
	readonly plugin_sigiss_ipatinga_rtc plugin = new plugin_sigiss_ipatinga_rtc();
	/// <summary>
	/// Not readonly because one test points it at another server; xUnit builds a new ConsultasTests
	/// instance for each test, so that change does not reach the other tests.
	/// </summary>
	string url;

	public ConsultasTests(Prefeitura prefeitura)
	{
		url = prefeitura.Url;
	}

	static nfsetipos.tcIdentificacaoPrestador Prestador(string cnpj)
	{
		// Every request uses the same municipal registration "4521"; only the CpfCnpj part changes
		// with the cnpj argument.
		return new nfsetipos.tcIdentificacaoPrestador { CpfCnpj = ConversoesTests.CpfCnpj(cnpj), InscricaoMunicipal = "4521" };
	}

	/// <summary>
	/// cnpj defaults to the main test CNPJ; only the theory passes another one, to reach that
	/// provider's lots.
	/// </summary>
	string ConsultaLote(string protocolo, string cnpj = CNPJ)
	{
		string resposta = "";
		plugin.BeltaroConsultarLoteRps(new nfsetipos.BeltaroConsultarLoteRpsEnvio { Ambiente = "2",
			ConsultarLoteRpsEnvio = new nfsetipos.ConsultarLoteRpsEnvio { Prestador = Prestador(cnpj), Protocolo = protocolo } }, url, null, ref resposta);
		return resposta;
	}

	string ConsultaRps(string numero, string serie)
	{
		string resposta = "";
		plugin.BeltaroConsultarNfseRps(new nfsetipos.BeltaroConsultarNfseRpsEnvio { Ambiente = "2", ConsultarNfseRpsEnvio = new nfsetipos.ConsultarNfseRpsEnvio {
			Prestador = Prestador(CNPJ), IdentificacaoRps = new nfsetipos.tcIdentificacaoRps { Numero = numero, Serie = serie, Tipo = 1 } } }, url, null, ref resposta);
		return resposta;
	}

	string ConsultaFaixa(string inicial, string final)
	{
		string resposta = "";
		plugin.BeltaroConsultarNfse(new nfsetipos.BeltaroConsultarNfseEnvio { Ambiente = "2", ConsultarNfseFaixaEnvio = new nfsetipos.ConsultarNfseFaixaEnvio {
			Prestador = Prestador(CNPJ), Faixa = new nfsetipos.ConsultarNfseFaixaEnvioFaixa { NumeroNfseInicial = inicial, NumeroNfseFinal = final }, Pagina = "1" } }, url, null, ref resposta);
		return resposta;
	}

	[Fact]
	public void BeltaroConsultarLoteRps_lote_processado_da_situacao_4_com_a_nota()
	{
		// A known protocol should produce a reply with the XML declaration, Situacao 4 and the
		// note built from RPS 101 series A.
		string resposta = ConsultaLote("2026120100000101");

		Assert.StartsWith("<?xml version=\"1.0\" encoding=\"UTF-8\"?><ConsultarLoteRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><Situacao>4</Situacao><ListaNfse><CompNfse>", resposta);
		Assert.Contains("<InfNfse><Numero>202600000001</Numero><CodigoVerificacao>K7Q2M9XA</CodigoVerificacao><DataEmissao>2026-12-01T10:15:00</DataEmissao>", resposta);
		Assert.Contains("<IdentificacaoRps><Numero>101</Numero><Serie>A</Serie><Tipo>1</Tipo></IdentificacaoRps>", resposta);
		Assert.Contains("<OptanteSimplesNacional>2</OptanteSimplesNacional>", resposta);
	}

	[Fact]
	public void BeltaroConsultarLoteRps_protocolo_desconhecido_da_situacao_3_com_a_mensagem()
	{
		Assert.Equal("<ConsultarLoteRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><Situacao>3</Situacao><ListaMensagemRetorno><MensagemRetorno><Codigo>E86</Codigo>"
			+ "<Mensagem>Número do protocolo de recebimento do lote inexistente na base de dados.</Mensagem><Correcao>Confira o protocolo informado.</Correcao>"
			+ "</MensagemRetorno></ListaMensagemRetorno></ConsultarLoteRpsResposta>", ConsultaLote("2026120100009999"));
	}

	/// <summary>
	/// The same lot query gives differently formed note numbers per provider: twelve digits for
	/// CNPJ, "10" for OUTRO_CNPJ.
	/// </summary>
	[Theory]
	[InlineData(CNPJ, "2026120800000207", "202600000003")]
	[InlineData(ConversoesTests.OUTRO_CNPJ, "2026121000000300", "10")]
	public void BeltaroConsultarLoteRps_numero_da_nota_conforme_numeroNotaPrefeitura(string cnpj, string protocolo, string numero)
	{
		Assert.Contains("<InfNfse><Numero>" + numero + "</Numero>", ConsultaLote(protocolo, cnpj));
	}

	[Fact]
	public void BeltaroConsultarLoteRps_resposta_que_nao_se_trata_da_situacao_1()
	{
		// A second listener on another free port stands in for a server that answers with a body
		// that has Status but no Situacao.
		string urlRuim = "http://127.0.0.1:" + Prefeitura.PortaLivre() + "/ws/nfs/";
		using (HttpListener ruim = new HttpListener())
		{
			ruim.Prefixes.Add(urlRuim);
			ruim.Start();
			// The thread serves exactly one GetContext, so Join returns once the plugin's single
			// request has been answered.
			Thread atende = new Thread(() =>
			{
				HttpListenerContext contexto = ruim.GetContext();
				byte[] corpo = Encoding.UTF8.GetBytes("<ConsultarLoteRpsResposta><Status>0</Status></ConsultarLoteRpsResposta>");
				contexto.Response.OutputStream.Write(corpo, 0, corpo.Length);
				contexto.Response.Close();
			});
			atende.Start();
			url = urlRuim;
			string resposta = ConsultaLote("2026120100000101");
			atende.Join();
			// The plugin turns the unexpected body into Situacao 1 with error code E99 instead of
			// passing it through.
			Assert.StartsWith("<ConsultarLoteRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><Situacao>1</Situacao><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo>", resposta);
		}
	}

	[Fact]
	public void BeltaroConsultarNfseRps_sem_protocolo_consulta_o_rps_na_prefeitura()
	{
		Assert.Equal("<ConsultarNfseRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><CompNfse><Nfse><InfNfse><Numero>202600000002</Numero><CodigoVerificacao>P3W8R1ZD</CodigoVerificacao>"
			+ "<DataEmissao>2026-12-01T10:15:00</DataEmissao><DeclaracaoPrestacaoServico><InfDeclaracaoPrestacaoServico><Rps><IdentificacaoRps><Numero>102</Numero><Serie>A</Serie><Tipo>1</Tipo></IdentificacaoRps>"
			+ "<DataEmissao>2026-12-01T10:15:00</DataEmissao><Status>1</Status></Rps><Competencia>2026-12-01T10:15:00</Competencia></InfDeclaracaoPrestacaoServico></DeclaracaoPrestacaoServico>"
			+ "</InfNfse></Nfse></CompNfse></ConsultarNfseRpsResposta>", ConsultaRps("102", "A"));
	}

	[Fact]
	public void BeltaroConsultarNfseRps_rps_desconhecido_traz_a_mensagem_da_prefeitura()
	{
		string resposta = ConsultaRps("999", "Z");

		// The expected text keeps CRLF breaks between elements, unlike the single-line replies
		// checked in the other tests.
		Assert.Contains("<ListaMensagemRetorno>\r\n<MensagemRetorno>\r\n<Codigo>E92</Codigo>\r\n<Mensagem>RPS não encontrado na base de dados.</Mensagem>\r\n"
			+ "<Correcao>Confira o número e a série do RPS.</Correcao>", resposta);
	}

	[Fact]
	public void BeltaroConsultarNfseRps_com_protocolo_no_arquivo_de_controle_consulta_o_lote()
	{
		// Control files are named controle\CNPJ\CNPJ.number.series and hold four lines: an
		// envelope, a state, a timestamp and a lot protocol. The relative folder must already
		// exist under the working directory, or WriteAllLines throws.
		string controle = @"controle\" + CNPJ + @"\" + CNPJ + ".7.B";
		string controleSemLote = @"controle\" + CNPJ + @"\" + CNPJ + ".8.B";
		File.WriteAllLines(controle, new[] { "<EnviarLoteRpsEnvio/>", "enviado", "08/12/2026 09:00:00", "2026120800000207" });
		File.WriteAllLines(controleSemLote, new[] { "<EnviarLoteRpsEnvio/>", "enviado", "08/12/2026 09:00:00", "2026120800009999" });
		try
		{
			// RPS 7 B has a control file whose protocol names a processed lot, so the answer comes
			// from that lot.
			string resposta = ConsultaRps("7", "B");
			Assert.StartsWith("<?xml version=\"1.0\" encoding=\"UTF-8\"?><ConsultarNfseRpsResposta", resposta);
			Assert.Contains("<CompNfse><Nfse><InfNfse><Numero>202600000003</Numero><CodigoVerificacao>H5T4N6CB</CodigoVerificacao><DataEmissao>2026-12-08T00:00:00</DataEmissao>", resposta);
			Assert.Contains("<IdentificacaoRps><Numero>7</Numero><Serie>B</Serie><Tipo>1</Tipo></IdentificacaoRps>", resposta);
			// The lot result is reshaped as a ConsultarNfseRpsResposta; no lot reply element may
			// leak into it.
			Assert.DoesNotContain("ConsultarLoteRpsResposta", resposta);

			// RPS 8 B points at an unknown protocol, so the lot error E86 is returned in the RPS
			// reply shape, without a Situacao element.
			Assert.Equal("<ConsultarNfseRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E86</Codigo>"
				+ "<Mensagem>Número do protocolo de recebimento do lote inexistente na base de dados.</Mensagem><Correcao>Confira o protocolo informado.</Correcao>"
				+ "</MensagemRetorno></ListaMensagemRetorno></ConsultarNfseRpsResposta>", ConsultaRps("8", "B"));
		}
		finally
		{
			// Deleted in finally so that a failed assertion cannot leave control files that change
			// later RPS queries.
			File.Delete(controle);
			File.Delete(controleSemLote);
		}
	}

	[Fact]
	public void BeltaroConsultarNfse_faixa_traz_a_primeira_nota_e_a_resposta_inteira()
	{
		// The range 202600000002 to 202600000003 puts the first note in ListaNfse and the whole
		// server reply in the NfseXml CDATA, which is where note 202600000003 appears.
		string resposta = ConsultaFaixa("202600000002", "202600000003");

		Assert.Contains("<ListaNfse><CompNfse><Nfse><InfNfse><Numero>202600000002</Numero><CodigoVerificacao>P3W8R1ZD</CodigoVerificacao>", resposta);
		Assert.Contains("<IdentificacaoRps><Numero>102</Numero><Serie>A</Serie><Tipo>1</Tipo></IdentificacaoRps>", resposta);
		Assert.Contains("<NfseXml><![CDATA[<ConsultarNfseFaixaResposta", resposta);
		Assert.Contains("<Numero>202600000003</Numero>", resposta);
	}

	[Fact]
	public void BeltaroConsultarNfse_faixa_sem_notas_devolve_a_mensagem_da_prefeitura()
	{
		// A range with no notes, 100 to 200, returns the server's E90 message unchanged.
		Assert.Equal("<ConsultarNfseFaixaResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E90</Codigo>"
			+ "<Mensagem>Nenhuma NFS-e encontrada na faixa informada.</Mensagem><Correcao>Confira a faixa de números informada.</Correcao></MensagemRetorno>"
			+ "</ListaMensagemRetorno></ConsultarNfseFaixaResposta>", ConsultaFaixa("100", "200"));
	}
}

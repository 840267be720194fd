/*
 * These tests check that the plugin converts between the generic nfsetipos types and the municipal
 * web-service types. Request tests build objects in code, run them through the plugin, serialize
 * the result with XmlSerializer and read back single elements by local name. Lote, Endereco and
 * CpfCnpj build one shared one-RPS batch, and each test changes its exigibilidade, address,
 * contact or IBS/CBS block. Response tests wrap a body with RespostaLote, which escapes it as text
 * inside a SOAP envelope. The two CNPJ constants select the two NFS-e number formats.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using nfse_sigiss_ipatinga_rtc;
using plugins;
using Xunit;

public class ConversoesTests
{
	/// <summary>
	/// The plugin treats CNPJ as using the full municipal NFS-e number and OUTRO_CNPJ as not, so
	/// the same input number 202600000123 comes out as 202600000123 for the first and 123 for the
	/// second. Both are internal so other test classes can reuse them.
	/// </summary>
	internal const string CNPJ = "11222333000181";
	internal const string OUTRO_CNPJ = "99888777000166";
	/// <summary>
	/// xUnit creates a new class instance for each test, so every test gets its own plugin with no
	/// state carried over.
	/// </summary>
	readonly plugin_sigiss_ipatinga_rtc plugin = new plugin_sigiss_ipatinga_rtc();

	/// <summary>
	/// ItemElementName chooses which element the serializer writes for Item, Cnpj or Cpf; passing
	/// ItemChoiceType.CPF with an eleven-digit number is how the taker gets a Cpf element.
	/// </summary>
	internal static nfsetipos.tcCpfCnpj CpfCnpj(string numero, nfsetipos.ItemChoiceType tipo = nfsetipos.ItemChoiceType.CNPJ)
	{
		return new nfsetipos.tcCpfCnpj { Item = numero, ItemElementName = tipo };
	}

	/// <summary>
	/// Serializing by the runtime type means element names and namespaces come from the converted
	/// class's own XML attributes, which is why assertions look elements up by local name.
	/// </summary>
	static string Serializa(object objeto)
	{
		StringWriter texto = new StringWriter();
		new XmlSerializer(objeto.GetType()).Serialize(texto, objeto);
		return texto.ToString();
	}

	static string Primeiro(string xml, string nome)
	{
		// Matching only LocalName ignores namespaces, and the first match in document order wins.
		// A null result is how tests assert that the converter left an element out.
		XElement elemento = XDocument.Parse(xml).Descendants().FirstOrDefault(e => e.Name.LocalName == nome);
		return elemento == null ? null : elemento.Value;
	}

	/// <summary>
	/// ValorPis and Aliquota are set with their Specified flags, but ValorCofins is set without
	/// one, and the first test expects only the first two in the output. The service carries
	/// CodigoPais 1058 while the complement carries 249, so tests can see which source the
	/// converter uses.
	/// </summary>
	static nfsetipos.BeltaroEnviarLoteRpsEnvio Lote(sbyte exigibilidade, nfsetipos.tcEndereco endereco, nfsetipos.tcContato contato, nfsetipos.tcIBSCBS ibscbs)
	{
		nfsetipos.tcInfDeclaracaoPrestacaoServico rps = new nfsetipos.tcInfDeclaracaoPrestacaoServico
		{
			Rps = new nfsetipos.tcInfRps { Id = "R15", IdentificacaoRps = new nfsetipos.tcIdentificacaoRps { Numero = "15", Serie = "A", Tipo = 1 }, DataEmissao = new DateTime(2026, 12, 1), Status = 1 },
			Competencia = new DateTime(2026, 12, 1),
			Servico = new nfsetipos.tcDadosServico
			{
				Valores = new nfsetipos.tcValoresDeclaracaoServico { ValorServicos = 1000m, ValorPis = 6.5m, ValorPisSpecified = true, ValorCofins = 30m, Aliquota = 5m, AliquotaSpecified = true },
				IssRetido = 2, ResponsavelRetencao = 1, ItemListaServico = "01.07", CodigoCnae = 620150, CodigoCnaeSpecified = true,
				Discriminacao = "Suporte de sistemas", CodigoMunicipio = 3131307, CodigoPais = "1058", ExigibilidadeISS = exigibilidade
			},
			Prestador = new nfsetipos.tcIdentificacaoPrestador { CpfCnpj = CpfCnpj(CNPJ), InscricaoMunicipal = "4521" },
			Tomador = new nfsetipos.tcDadosTomador
			{
				IdentificacaoTomador = new nfsetipos.tcIdentificacaoTomador { CpfCnpj = CpfCnpj("12345678909", nfsetipos.ItemChoiceType.CPF) },
				RazaoSocial = "Maria Souza", Endereco = endereco, Contato = contato
			},
			OptanteSimplesNacional = 2, IncentivoFiscal = 2, IBSCBS = ibscbs
		};
		// Each complement entry lines up by position with the RPS at the same index in ListaRps;
		// the two-RPS case in the first test depends on this.
		return new nfsetipos.BeltaroEnviarLoteRpsEnvio
		{
			EnviarLoteRpsEnvio = new nfsetipos.EnviarLoteRpsEnvio { LoteRps = new nfsetipos.tcLoteRps { Id = "L9", NumeroLote = "9", CpfCnpj = CpfCnpj(CNPJ), InscricaoMunicipal = "4521", QuantidadeRps = 1,
				ListaRps = new[] { new nfsetipos.tcDeclaracaoPrestacaoServico { InfDeclaracaoPrestacaoServico = rps } } } },
			ComplementoServicos = new[] { new nfsetipos.ComplementoServicos { Servico = new nfsetipos.ComplementoServico { CodigoPais = "249", IBSCBS = new nfsetipos.tcComplementoIBSCBS { gIBSCBS = new nfsetipos.tcGIBSCBS
			{
				vBC = 1000m, gIBSUF = new nfsetipos.tcGIBSUF { pIBSUF = 0.1m, vIBSUF = 1m }, gIBSMun = new nfsetipos.tcGIBSMun { pIBSMun = 0.05m, vIBSMun = 0.5m },
				gCBS = new nfsetipos.tcGCBS { pCBS = 0.9m, vCBS = 9m, gDif = new nfsetipos.tcGDif { vDif = 0.2m } }
			} } } } }
		};
	}

	/// <summary>
	/// Only the UF varies, so tests can try lowercase "mg", a domestic "SP" and "EX", which the
	/// converter treats as an exterior taker.
	/// </summary>
	static nfsetipos.tcEndereco Endereco(string uf)
	{
		return new nfsetipos.tcEndereco { Endereco = "Rua Diamantina", Numero = "120", Bairro = "Centro", CodigoMunicipio = 3131307, Uf = uf, Cep = "35160000" };
	}

	[Fact]
	public void Versao_da_o_numero_e_a_data_do_arquivo()
	{
		// Versao fills "1" through the ref parameter. VersaoFormatada prefixes "v" and appends the
		// assembly file's last write date as dd/MM/yyyy, so the expected value is computed here
		// rather than fixed.
		string versao = "";
		plugin_sigiss_ipatinga_rtc.Versao(ref versao);
		Assert.Equal("1", versao);
		string data = File.GetLastWriteTime(typeof(plugin_sigiss_ipatinga_rtc).Assembly.Location).ToString("dd/MM/yyyy");
		Assert.Equal("v1 " + data, plugin_sigiss_ipatinga_rtc.VersaoFormatada());
	}

	[Fact]
	public void RetornaURLs_da_producao_e_homologacao()
	{
		// Both addresses come back through ref parameters, and only the homologation address asks
		// for the WSDL.
		string producao = "", homologacao = "";
		plugin_sigiss_ipatinga_rtc.RetornaURLs(ref producao, ref homologacao);
		Assert.Equal("https://abrasfipatinga.meumunicipio.online/ws/nfs", producao);
		Assert.Equal("https://testeipatinga.meumunicipio.online/abrasf/ws/nfs?wsdl", homologacao);
	}

	[Fact]
	public void ConverteEnviarLoteRpsEnvio_monta_o_lote_da_prefeitura()
	{
		// The converter reads this totals block. Decimals from it and from the complement come out
		// with two places: pRedutor 10m gives 10.00, vIBS 1.5m gives vIBSTot 1.50, and the
		// complement's pIBSUF 0.1m and vDif 0.2m give pIBSUF 0.10 and pRedAliqCBS 0.20.
		nfsetipos.tcIBSCBS ibscbs = new nfsetipos.tcIBSCBS { finNFSe = "3131307", indFinal = "Ipatinga", valores = new nfsetipos.tcIBSCBSValores { trib = new nfsetipos.tcIBSCBSTrib
		{
			gCompraGov = new nfsetipos.tcGCompraGov { pRedutor = 10m },
			total = new nfsetipos.tcIBSCBSTotal { IBSCBSTot = new nfsetipos.tcIBSCBSTot
			{
				vBCIBSCBS = 1000m,
				gIBS = new nfsetipos.tcGIBSTot { vIBS = 1.5m, gIBSUF = new nfsetipos.tcGIBSUFTot { vIBSUF = 1m }, gIBSMun = new nfsetipos.tcGIBSMunTot { vIBSMun = 0.5m } },
				gCBS = new nfsetipos.tcGCBSTot { vCBS = 9m }
			} }
		} } };
		nfsetipos.tcContato contato = new nfsetipos.tcContato { Telefone = "3138220000", Email = "maria@example.com" };
		// With exigibilidade 1 and UF "mg", MunicipioIncidencia takes the service municipality
		// 3131307 and Uf is upper-cased to MG.
		string xml = Serializa(plugin.ConverteEnviarLoteRpsEnvio(Lote(1, Endereco("mg"), contato, ibscbs)));

		XElement lote = XDocument.Parse(xml).Root.Element("LoteRps");
		Assert.Equal("2.04", (string)lote.Attribute("versao"));
		Assert.Equal("15", Primeiro(xml, "Numero"));
		Assert.Equal("11222333000181", Primeiro(xml, "Cnpj"));
		// ValorPis prints as 6.5 with no padding, unlike the two-place IBS/CBS fields, and
		// Aliquota 5m prints as 5.
		Assert.Equal("6.5", Primeiro(xml, "ValorPis"));
		Assert.Equal("5", Primeiro(xml, "Aliquota"));
		Assert.Null(Primeiro(xml, "ValorCofins"));
		Assert.Equal("620150", Primeiro(xml, "CodigoCnae"));
		Assert.Equal("3131307", Primeiro(xml, "MunicipioIncidencia"));
		Assert.Equal("12345678909", Primeiro(xml, "Cpf"));
		Assert.Equal("MG", Primeiro(xml, "Uf"));
		Assert.Equal("Centro", Primeiro(xml, "Bairro"));
		Assert.Equal("3138220000", Primeiro(xml, "Telefone"));
		Assert.Equal("maria@example.com", Primeiro(xml, "Email"));
		Assert.Equal("3131307", Primeiro(xml, "cLocalidadeIncid"));
		Assert.Equal("10.00", Primeiro(xml, "pRedutor"));
		Assert.Equal("1.50", Primeiro(xml, "vIBSTot"));
		Assert.Equal("9.00", Primeiro(xml, "vCBS"));
		Assert.Equal("0.10", Primeiro(xml, "pIBSUF"));
		Assert.Equal("0.20", Primeiro(xml, "pRedAliqCBS"));

		// The same RPS is listed twice. The second complement has only vBC and pIBSUF and no
		// CodigoPais. The output keeps pIBSUF per RPS in order, 0.10 then 0.20, so complements
		// pair by index and a sparse complement still converts.
		nfsetipos.BeltaroEnviarLoteRpsEnvio dois = Lote(1, Endereco("mg"), contato, ibscbs);
		nfsetipos.tcLoteRps loteRps = dois.EnviarLoteRpsEnvio.LoteRps;
		loteRps.QuantidadeRps = 2;
		loteRps.ListaRps = new[] { loteRps.ListaRps[0], loteRps.ListaRps[0] };
		dois.ComplementoServicos = new[] { dois.ComplementoServicos[0], new nfsetipos.ComplementoServicos { Servico = new nfsetipos.ComplementoServico { IBSCBS = new nfsetipos.tcComplementoIBSCBS {
			gIBSCBS = new nfsetipos.tcGIBSCBS { vBC = 500m, gIBSUF = new nfsetipos.tcGIBSUF { pIBSUF = 0.2m } } } } } };
		XDocument lista = XDocument.Parse(Serializa(plugin.ConverteEnviarLoteRpsEnvio(dois)));
		Assert.Equal(new[] { "0.10", "0.20" }, lista.Descendants().Where(e => e.Name.LocalName == "pIBSUF").Select(e => e.Value));
	}

	[Fact]
	public void ConverteEnviarLoteRpsEnvio_tomador_do_exterior_leva_o_endereco_exterior()
	{
		// Exigibilidade 4 with UF "EX" sends the taker to EnderecoExterior and drops Uf and
		// MunicipioIncidencia. A contact with only an email keeps just Email, and a null IBSCBS
		// produces no IBSCBS element.
		nfsetipos.tcContato soEmail = new nfsetipos.tcContato { Email = "buyer@example.com" };
		string xml = Serializa(plugin.ConverteEnviarLoteRpsEnvio(Lote(4, Endereco("EX"), soEmail, null)));

		// The service's own CodigoPais 1058 is kept here because it is set.
		Assert.Equal("1058", Primeiro(xml, "CodigoPais"));
		Assert.NotNull(XDocument.Parse(xml).Descendants().Single(e => e.Name.LocalName == "EnderecoExterior"));
		Assert.Null(Primeiro(xml, "Uf"));
		Assert.Null(Primeiro(xml, "Telefone"));
		Assert.Equal("buyer@example.com", Primeiro(xml, "Email"));
		Assert.Null(Primeiro(xml, "MunicipioIncidencia"));
		Assert.Null(Primeiro(xml, "IBSCBS"));

		nfsetipos.BeltaroEnviarLoteRpsEnvio semPais = Lote(4, Endereco("EX"), soEmail, null);
		// With the service country removed, the exterior address takes 249 from the complement,
		// and since the whole text of EnderecoExterior equals 249, no other address field is
		// filled.
		semPais.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Servico.CodigoPais = null;
		XDocument comPaisDoComplemento = XDocument.Parse(Serializa(plugin.ConverteEnviarLoteRpsEnvio(semPais)));
		Assert.Equal("249", comPaisDoComplemento.Descendants().Single(e => e.Name.LocalName == "EnderecoExterior").Value);
	}

	[Fact]
	public void ConverteEnviarLoteRpsEnvio_exportacao_toma_o_pais_do_complemento()
	{
		// With exigibilidade 4 and a domestic UF, CodigoPais becomes the complement's 249 even
		// though the service has 1058. An empty tcContato produces no Contato element at all.
		string xml = Serializa(plugin.ConverteEnviarLoteRpsEnvio(Lote(4, Endereco("SP"), new nfsetipos.tcContato(), null)));

		Assert.Equal("249", Primeiro(xml, "CodigoPais"));
		Assert.Equal("SP", Primeiro(xml, "Uf"));
		Assert.Null(Primeiro(xml, "Contato"));
	}

	[Theory]
	[InlineData(CNPJ, "202600000123", "202600000123")]
	[InlineData(OUTRO_CNPJ, "202600000123", "123")]
	public void ConverteCancelarNfseEnvio_formata_o_numero_conforme_formataNumero(string cnpj, string numero, string esperado)
	{
		nfsetipos.BeltaroCancelarNfseEnvio envio = new nfsetipos.BeltaroCancelarNfseEnvio { CancelarNfseEnvio = new nfsetipos.CancelarNfseEnvio { Pedido = new nfsetipos.tcPedidoCancelamento {
			InfPedidoCancelamento = new nfsetipos.tcInfPedidoCancelamento { Id = "C1", CodigoCancelamento = 2,
				IdentificacaoNfse = new nfsetipos.tcIdentificacaoNfse { Numero = numero, CpfCnpj = CpfCnpj(cnpj), InscricaoMunicipal = "4521", CodigoMunicipio = 3131307 } } } } };
		string xml = Serializa(plugin.ConverteCancelarNfseEnvio(envio));

		Assert.Equal(esperado, Primeiro(xml, "Numero"));
		Assert.Equal(cnpj, Primeiro(xml, "Cnpj"));
		Assert.Equal("2", Primeiro(xml, "CodigoCancelamento"));
		// The input has no reason, so MotivoCancelamento is the fixed text added by the converter;
		// CodigoCancelamento 2 is copied.
		Assert.Equal("Cancelamento solicitado pelo cliente", Primeiro(xml, "MotivoCancelamento"));
	}

	internal static string RespostaLote(string corpo)
	{
		// The response root gets its namespace here. Only < and > are escaped, so the whole
		// response travels as text inside outputXML, and the converter must unescape and parse it.
		string resposta = "<ConsultarLoteRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\">" + corpo + "</ConsultarLoteRpsResposta>";
		return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><outputXML>"
			+ resposta.Replace("<", "&lt;").Replace(">", "&gt;") + "</outputXML></soap:Body></soap:Envelope>";
	}

	[Fact]
	public void ConverteConsultarLoteRpsResposta_monta_a_nota_com_o_rps_da_resposta()
	{
		string resposta = plugin.ConverteConsultarLoteRpsResposta(RespostaLote("<Situacao>4</Situacao><ListaNfse><CompNfse><Nfse><InfNfse><Numero>202600000001</Numero>"
			+ "<CodigoVerificacao>K7Q2M9XA</CodigoVerificacao><DataEmissao>2026-12-01T10:15:00</DataEmissao><DeclaracaoPrestacaoServico><InfDeclaracaoPrestacaoServico>"
			+ "<Rps><IdentificacaoRps><Numero>101</Numero><Serie>A</Serie><Tipo>1</Tipo></IdentificacaoRps></Rps></InfDeclaracaoPrestacaoServico>"
			+ "</DeclaracaoPrestacaoServico></InfNfse></Nfse></CompNfse></ListaNfse>"));

		// The converter returns a plain XML string starting at the response root, without the
		// envelope, and copies Situacao 4, the note data and the RPS identification unchanged.
		Assert.StartsWith("<ConsultarLoteRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><Situacao>4</Situacao>", resposta);
		Assert.Contains("<InfNfse><Numero>202600000001</Numero><CodigoVerificacao>K7Q2M9XA</CodigoVerificacao><DataEmissao>2026-12-01T10:15:00</DataEmissao>", resposta);
		Assert.Contains("<IdentificacaoRps><Numero>101</Numero><Serie>A</Serie><Tipo>1</Tipo></IdentificacaoRps>", resposta);
	}

	[Fact]
	public void ConverteConsultarLoteRpsResposta_mensagens_dao_situacao_3_e_falhas_situacao_1()
	{
		// A Situacao 1 reply with messages becomes Situacao 3 and keeps the messages in order.
		// Situacao 2 with no note becomes 1 with code E999, and input that is not XML is caught
		// and becomes 1 with E99.
		string mensagens = plugin.ConverteConsultarLoteRpsResposta(RespostaLote("<Situacao>1</Situacao><ListaMensagemRetorno>"
			+ "<MensagemRetorno><Codigo>E86</Codigo><Mensagem>Protocolo inexistente</Mensagem></MensagemRetorno>"
			+ "<MensagemRetorno><Codigo>E10</Codigo><Mensagem>Lote recusado</Mensagem></MensagemRetorno></ListaMensagemRetorno>"));
		Assert.Contains("<Situacao>3</Situacao><ListaMensagemRetorno><MensagemRetorno><Codigo>E86</Codigo><Mensagem>Protocolo inexistente</Mensagem></MensagemRetorno>"
			+ "<MensagemRetorno><Codigo>E10</Codigo><Mensagem>Lote recusado</Mensagem></MensagemRetorno></ListaMensagemRetorno>", mensagens);

		string semNumeroNemCodigo = plugin.ConverteConsultarLoteRpsResposta(RespostaLote("<Situacao>2</Situacao>"));
		Assert.Contains("<Situacao>1</Situacao><ListaMensagemRetorno><MensagemRetorno><Codigo>E999</Codigo>", semNumeroNemCodigo);

		string falha = plugin.ConverteConsultarLoteRpsResposta("resposta sem XML");
		Assert.Contains("<Situacao>1</Situacao><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo>", falha);
	}

	[Fact]
	public void ConverteConsultarNfseRpsResposta_converte_mensagens_e_nota()
	{
		// Types without the nfsetipos prefix are the municipal ones. The conversion keeps which
		// kind of Item it was and copies Codigo, Mensagem and Correcao in order; a missing
		// Correcao stays missing.
		ConsultarNfseRpsResposta comMensagens = new ConsultarNfseRpsResposta { Item = new ListaMensagemRetorno { MensagemRetorno = new[] {
			new tcMensagemRetorno { Codigo = "E92", Mensagem = "RPS não encontrado", Correcao = "Confira o RPS" },
			new tcMensagemRetorno { Codigo = "E10", Mensagem = "Série inválida" } } } };
		nfsetipos.ListaMensagemRetorno lista = Assert.IsType<nfsetipos.ListaMensagemRetorno>(plugin.ConverteConsultarNfseRpsResposta(comMensagens).Item);
		Assert.Equal(new[] { "E92", "E10" }, lista.MensagemRetorno.Select(m => m.Codigo));
		Assert.Equal("RPS não encontrado", lista.MensagemRetorno[0].Mensagem);
		Assert.Equal("Confira o RPS", lista.MensagemRetorno[0].Correcao);

		ConsultarNfseRpsResposta comNota = new ConsultarNfseRpsResposta { Item = new tcCompNfse { Nfse = new tcNfse { InfNfse = new tcInfNfse() } } };
		nfsetipos.tcCompNfse nota = Assert.IsType<nfsetipos.tcCompNfse>(plugin.ConverteConsultarNfseRpsResposta(comNota).Item);
		Assert.NotNull(nota.Nfse.InfNfse);
	}

	[Fact]
	public void ConverteConsultarNfseResposta_converte_lista_e_mensagens()
	{
		ConsultarNfseFaixaResposta comNotas = new ConsultarNfseFaixaResposta { Item = new ConsultarNfseFaixaRespostaListaNfse { CompNfse = new[] {
			new tcCompNfse { Nfse = new tcNfse { InfNfse = new tcInfNfse() } } } } };
		nfsetipos.ConsultarNfseFaixaRespostaListaNfse lista = Assert.IsType<nfsetipos.ConsultarNfseFaixaRespostaListaNfse>(plugin.ConverteConsultarNfseResposta(comNotas).Item);
		// The converter sets Nfse.versao to 2.04, which the input does not carry.
		Assert.Equal("2.04", Assert.Single(lista.CompNfse).Nfse.versao);
		Assert.NotNull(lista.CompNfse[0].Nfse.InfNfse);

		// An empty message list stays empty after conversion, with MensagemRetorno null rather
		// than an empty array.
		ConsultarNfseFaixaResposta semMensagens = new ConsultarNfseFaixaResposta { Item = new ListaMensagemRetorno() };
		nfsetipos.ListaMensagemRetorno mensagens = Assert.IsType<nfsetipos.ListaMensagemRetorno>(plugin.ConverteConsultarNfseResposta(semMensagens).Item);
		Assert.Null(mensagens.MensagemRetorno);
	}

	[Fact]
	public void SelecionaUF_e_RetornaItemListaServico_dao_os_codigos_da_prefeitura()
	{
		// SelecionaUF ignores case and maps "EX" to DF. RetornaItemListaServico accepts codes with
		// or without the dot; "107" and "03.01" both fall back to Item0101, and Item4001
		// serializes as 40.01.
		Assert.Equal(tsUf.MG, plugin.SelecionaUF("mg"));
		Assert.Equal(tsUf.TO, plugin.SelecionaUF("TO"));
		Assert.Equal(tsUf.DF, plugin.SelecionaUF("EX"));
		Assert.Equal(tsItemListaServico.Item0107, plugin.RetornaItemListaServico("0107"));
		Assert.Equal(tsItemListaServico.Item1401, plugin.RetornaItemListaServico("14.01"));
		Assert.Equal(tsItemListaServico.Item0101, plugin.RetornaItemListaServico("107"));
		Assert.Equal(tsItemListaServico.Item0101, plugin.RetornaItemListaServico("03.01"));
		Assert.Equal("40.01", Primeiro(Serializa(plugin.RetornaItemListaServico("4001")), "tsItemListaServico"));
	}

	[Fact]
	public void Numero_da_nfse_conforme_numeroNotaPrefeitura()
	{
		// The number-handling helpers are static. retornaNumeroNfse drops leading zeros, so 00042
		// becomes 42, and leaves text that is not purely digits, such as 12A, as it is.
		Assert.True(plugin_sigiss_ipatinga_rtc.CarregaParamNumeroNotaPrefeitura(CNPJ));
		Assert.False(plugin_sigiss_ipatinga_rtc.CarregaParamNumeroNotaPrefeitura(OUTRO_CNPJ));
		Assert.Equal("202600000001", plugin_sigiss_ipatinga_rtc.VerificaNumeroNfseParam(CNPJ, "202600000001"));
		Assert.Equal("1", plugin_sigiss_ipatinga_rtc.VerificaNumeroNfseParam(OUTRO_CNPJ, "202600000001"));
		Assert.Equal("42", plugin_sigiss_ipatinga_rtc.retornaNumeroNfse("00042"));
		Assert.Equal("12A", plugin_sigiss_ipatinga_rtc.retornaNumeroNfse("12A"));
	}
}

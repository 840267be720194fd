/*
 * Adapts the integrator's generic NFSe requests, the nfsetipos types, to the city web service.
 * Each public Beltaro method converts its request into the service's own serializable types,
 * serializes it with XmlSerializer, and hands it to Transmite, which wraps it in a SOAP envelope
 * and posts it with the client certificate. Replies come back as text, are unescaped when the
 * service returns them as escaped text, and are parsed with XmlDocument. They are then rebuilt by
 * string concatenation into standard reply XML, returned through the ref resposta parameter.
 * BeltaroConsultarNfseRps first looks for a protocol file under the controle directory and, when
 * one exists, answers through BeltaroConsultarLoteRps instead of querying by RPS. Number
 * formatting depends on per-CNPJ settings read from integrador_nfse.xml and from the configurator
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;
using nfsecomum;
using nfse_sigiss_ipatinga_rtc;

namespace plugins
{
	/// <summary>
	/// Holds no instance state: every method works from its arguments, the files under the working
	/// directory and the shared Log.
	/// </summary>
	public class plugin_sigiss_ipatinga_rtc : IPluginSolucao
	{
		/// <summary>
		/// VersaoFormatada prefixes this with "v" and Versao hands it back as is, so both report
		/// the same version number.
		/// </summary>
		const string VERSAONOVA = "1";
		const string VERSAO = "v1 11/02/2026";
		const string NAMESPACE = "http://www.abrasf.org.br/nfse.xsd";
	    /// <summary>
	    /// Sent as nfseCabecMsg in every SOAP request; its 2.04 matches the versao that
	    /// ConverteEnviarLoteRpsEnvio writes on each batch and the Nfse versao set in
	    /// ConverteConsultarNfseResposta.
	    /// </summary>
	    const string CABECALHO = "<cabecalho versao=\"2.04\"><versaoDados>2.04</versaoDados></cabecalho>";

		/// <summary>
		/// Hands back VERSAONOVA through ref, whatever value was passed in.
		/// </summary>
		public static void Versao(ref string versao)
		{
			versao = VERSAONOVA;
		}

		public static string VersaoFormatada()
		{
			// The date part comes from the last write time of the running assembly file, formatted
			// dd/MM/yyyy, so rebuilding or copying the DLL changes it while the number from
			// VERSAONOVA stays the same.
			var arquivo = System.Reflection.Assembly.GetExecutingAssembly().Location;
			var dataArquivo = File.GetLastWriteTime(arquivo);
			return string.Format("v{0} {1}", VERSAONOVA, dataArquivo.ToString("dd/MM/yyyy"));
		}

		/// <summary>
		/// Fills both addresses through ref parameters; the Beltaro methods themselves post to
		/// whatever url argument they receive.
		/// </summary>
		public static void RetornaURLs(ref string producao, ref string homologacao)
		{
			producao = @"https://abrasfipatinga.meumunicipio.online/ws/nfs";
            homologacao = @"https://testeipatinga.meumunicipio.online/abrasf/ws/nfs?wsdl";
		}

		/// <summary>
		/// Queries a batch by protocol and, once the reply is parsed, leaves resposta as a standard
		/// ConsultarLoteRpsResposta: Situacao 4 with the NFSe, 3 with the city's messages, or 1
		/// when parsing fails. Exceptions from serialization, from Transmite or from the unescape
		/// cut happen before the try and reach the caller instead.
		/// </summary>
		public void BeltaroConsultarLoteRps(nfsetipos.BeltaroConsultarLoteRpsEnvio envio, string url, System.Security.Cryptography.X509Certificates.X509Certificate2 certificado, ref string resposta)
		{
			Log.WriteLine("plugin_sigiss_ipatinga_rtc BeltaroConsultarLoteRps " + VersaoFormatada());
			var envio2 = ConverteConsultarLoteRpsEnvio(envio);
			// 512000 is only the initial capacity of the MemoryStream, which grows if the
			// serialized request is larger. The Seek back to 0 is needed because Serialize leaves
			// the position at the end, and reading from there would yield nothing.
			System.IO.Stream stream = new MemoryStream(512000);
			XmlSerializer serializacao = new XmlSerializer(typeof(nfse_sigiss_ipatinga_rtc.ConsultarLoteRpsEnvio));
			serializacao.Serialize(stream, envio2);
			stream.Seek(0, SeekOrigin.Begin);
			Byte[] lida = new Byte[stream.Length];
			stream.Read(lida, 0, (int)stream.Length);
			// The bytes are decoded as UTF-8 into the string that Transmite places inside a CDATA
			// section, so the request XML must not contain the sequence ]]>.
			string envioxml = System.Text.Encoding.UTF8.GetString(lida);
			Log.WriteLine("ENVIO convertido\r\n" + envioxml);
			string respostaWS;
            string ambiente = envio.Ambiente;
			// The prestador's CpfCnpj goes along so Transmite can look up that CNPJ's Timeout
			// setting.
			respostaWS = Transmite(url, certificado, "ConsultarLoteRps", envioxml, envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item, ambiente);
			Log.WriteLine("RESPOSTA\r\n" + respostaWS);
			// The city can return its reply escaped as text inside the SOAP body. Only &lt; and
			// &gt; are unescaped, and the text is then cut from the first opening root tag to the
			// end of the last closing one. If the opening tag is absent, IndexOf gives -1 and
			// Substring throws. Because this runs before the try, that exception reaches the
			// caller.
			if (respostaWS.Contains("&lt;") || respostaWS.Contains("&gt;"))
			{
				respostaWS = respostaWS.Replace("&lt;", "<").Replace("&gt;", ">");
				int indice = respostaWS.IndexOf("<ConsultarLoteRpsResposta");
				respostaWS = respostaWS.Substring(indice);
				int indice2 = respostaWS.LastIndexOf("</ConsultarLoteRpsResposta>") + "</ConsultarLoteRpsResposta>".Length;
				respostaWS = respostaWS.Substring(0, indice2);
				Log.WriteLine("RESPOSTA TRATADA\r\n" + respostaWS);
			}
			try
			{
				XmlDocument doc = new XmlDocument();
				// LoadXml throws on malformed text, which the catch below turns into Situacao 1
				// with code E99 and the exception message.
				doc.LoadXml(respostaWS);
                
				string numeroNota = "";
				string codigoRetorno = "";
                string mensagemRetorno = "";
                string correcao = "";
                
                // The "*" namespace argument matches MensagemRetorno in any namespace, prefixed or
                // not; codigoRetorno is the Codigo of the first such element that has one, or
                // empty when there are none.
                XmlNodeList mensagemRetornoLote = doc.GetElementsByTagName("MensagemRetorno", "*");
                codigoRetorno = RetornaTagErro(mensagemRetornoLote, "Codigo");

				XmlNodeList listaNfse = doc.GetElementsByTagName("Nfse", "*");
				// A reply counts as a success only when it has at least one Nfse element and no
				// error code, so an Nfse together with a MensagemRetorno carrying Codigo falls to
				// the error branch.
				if (listaNfse != null && listaNfse.Count > 0 && string.IsNullOrEmpty(codigoRetorno))
				{
					numeroNota = RetornaNumeroRps(respostaWS);
					// MontaCompNfse reparses the reply and rebuilds one CompNfse from the first
					// Numero, CodigoVerificacao, IdentificacaoRps and DataEmissao it finds, so
					// only one note reaches ListaNfse even when the batch held more.
					string complemento = MontaCompNfse(respostaWS, envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item);
					// Se a consulta retornou nota, retorna situação 4 (concluído) com NFSe
					resposta = @"<?xml version=""1.0"" encoding=""UTF-8""?><ConsultarLoteRpsResposta xmlns=""http://www.abrasf.org.br/nfse.xsd""><Situacao>4</Situacao><ListaNfse>" + complemento + @"</ListaNfse></ConsultarLoteRpsResposta>";
				}
				else
				{
					string mensagemLote = "";
                    XmlNodeList listaStatus = doc.GetElementsByTagName("Status", "*");
                    // A first Status element reading exactly 0 is turned into its own message:
                    // code 0, the first Mensagem text and a Correcao of ".". With no Mensagem
                    // element, listaMens[0] is null and the NullReferenceException ends in the
                    // catch.
                    if (listaStatus != null && listaStatus.Count > 0 && listaStatus[0].InnerText == "0")
                    {
                        codigoRetorno = "0";
                        XmlNodeList listaMens = doc.GetElementsByTagName("Mensagem", "*");
                        mensagemRetorno = listaMens[0].InnerText;
                        correcao = ".";
                    }
                    else
                    {
                        // Otherwise each field comes from the first MensagemRetorno that has that
                        // child, so Codigo and Mensagem can come from different elements when the
                        // first one lacks a field.
                        codigoRetorno = RetornaTagErro(mensagemRetornoLote, "Codigo");
                        mensagemRetorno = RetornaTagErro(mensagemRetornoLote, "Mensagem");
                        correcao = RetornaTagErro(mensagemRetornoLote, "Correcao");
                        if (string.IsNullOrEmpty(correcao))
                            correcao = "Verificar mensagem retornada da prefeitura e realizar nova consulta";
                    }
                    // Only one MensagemRetorno is ever built here, even when the city sent
                    // several.
                    mensagemLote += "<MensagemRetorno><Codigo>" + codigoRetorno + "</Codigo><Mensagem>" + mensagemRetorno + "</Mensagem>" +
                                    "<Correcao>" + correcao + "</Correcao></MensagemRetorno>";
					// Se a consulta retornou erro, retorna situação 3 (erro)
					resposta = @"<ConsultarLoteRpsResposta xmlns=""http://www.abrasf.org.br/nfse.xsd""><Situacao>3</Situacao><ListaMensagemRetorno>" + mensagemLote + "</ListaMensagemRetorno></ConsultarLoteRpsResposta>";
				}
			}
			catch (Exception ex)
			{
				Log.WriteLine("Nota com erro: " + ex);
				// Situacao 1 here marks a failure inside the plugin rather than a city answer;
				// only ex.Message goes into the reply, while the log line above keeps the full
				// exception.
				resposta = @"<ConsultarLoteRpsResposta xmlns=""http://www.abrasf.org.br/nfse.xsd""><Situacao>1</Situacao><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo><Mensagem>Erro de exceção no plugin: " + ex.Message + "</Mensagem><Correcao>Verficar mensagem de erro da exceção...</Correcao></MensagemRetorno></ListaMensagemRetorno></ConsultarLoteRpsResposta>";
			}
		}

        /// <summary>
        /// Builds a Situacao 2 reply with fixed code E01 and a fixed retry correction around the
        /// first Mensagem found in any MensagemRetorno; resp must be well-formed XML or LoadXml
        /// throws to the caller.
        /// </summary>
        string RetornaErroADN(string resp)
        {
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(resp);
			XmlNodeList mensagemRetornoLote = doc.GetElementsByTagName("MensagemRetorno", "*");
			string mensagemRetorno = RetornaTagErro(mensagemRetornoLote, "Mensagem");
            string mensagemLote = "<MensagemRetorno><Codigo>E01</Codigo><Mensagem>" + mensagemRetorno + "</Mensagem>" +
                                  "<Correcao>Realize nova consulta mais tarde para obter o retorno do envio!</Correcao></MensagemRetorno>";
            return @"<ConsultarLoteRpsResposta xmlns=""http://www.abrasf.org.br/nfse.xsd""><Situacao>2</Situacao><ListaMensagemRetorno>" + mensagemLote + "</ListaMensagemRetorno></ConsultarLoteRpsResposta>";
		}

        /// <summary>
        /// Returns the text of the first node in the list that has a direct child element named
        /// tag, or "" when none has one or the list is empty. The indexer matches the child's
        /// qualified name, so a prefixed child such as ns2:Codigo is not found.
        /// </summary>
        string RetornaTagErro(XmlNodeList listadeerros, string tag)
        {
            foreach (XmlNode node in listadeerros)
            {
                if (node[tag] != null)
                    return node[tag].InnerText;
            }
            return "";
        }

		/// <summary>
		/// Returns the text of the first child of the first unprefixed IdentificacaoRps. LoadXml
		/// sits outside the try, so malformed text throws to the caller, while a missing
		/// IdentificacaoRps makes IdentRps[0] null and ends in the catch, giving "".
		/// </summary>
		string RetornaNumeroRps(string respPrefeitura)
		{
			string Num = "";
			XmlDocument docNota = new XmlDocument();
			docNota.LoadXml(respPrefeitura);
			XmlNodeList IdentRps = docNota.GetElementsByTagName("IdentificacaoRps");
			try
			{
				if (IdentRps != null)
				{
					Num = (IdentRps[0].ChildNodes[0].InnerText);
				}
			}
			catch (Exception ex)
			{
				Log.WriteLine("Erro em RetornaNumeroRps: " + ex.Message);
				return "";
			}
			return (Num);
        }
       
		/// <summary>
		/// Rebuilds a single CompNfse fragment, without root or namespace, taking the first element
		/// of each name in document order. It is fed both raw city replies and the Situacao 4 reply
		/// built by BeltaroConsultarLoteRps. Either way it needs Numero, CodigoVerificacao,
		/// DataEmissao and an IdentificacaoRps with at least three children, and throws when any is
		/// missing.
		/// </summary>
		string MontaCompNfse(string respPrefeitura, string cnpj)
		{
			XmlDocument docNota = new XmlDocument();
			docNota.LoadXml(respPrefeitura);
			XmlNodeList Numero = docNota.GetElementsByTagName("Numero", "*");
			XmlNodeList CodigoVerificacao = docNota.GetElementsByTagName("CodigoVerificacao", "*");
			// IdentRps and DataEmissaoList use the name-only lookup, which matches only unprefixed
			// elements, while the other lists use "*" and match any namespace.
			XmlNodeList IdentRps = docNota.GetElementsByTagName("IdentificacaoRps");
			XmlNodeList DataEmissaoList = docNota.GetElementsByTagName("DataEmissao");
			XmlNodeList OptanteSimplesNacional = docNota.GetElementsByTagName("OptanteSimplesNacional", "*");
			// The three children are read by position as Numero, Serie and Tipo, so a reply that
			// orders them differently fills the wrong fields.
			string RpsNumero = (IdentRps[0].ChildNodes[0].InnerText);
			string RpsSerie = (IdentRps[0].ChildNodes[1].InnerText);
			string RpsTipo = (IdentRps[0].ChildNodes[2].InnerText);
			RpsTipo = "1";
			if (RpsTipo == "-4")
				RpsTipo = "2";
			if (RpsTipo == "-5")
				RpsTipo = "3";
			// GetElementsByTagName always returns a list, so this guard passes; with no
			// DataEmissao the indexer gives null and InnerText throws NullReferenceException.
			string DataEmissao = DataEmissaoList != null ? DataEmissaoList[0].InnerText : "";            
			string valor = "";
            // Numero[0] is the first Numero anywhere in the document, so the note number must come
            // before the RPS Numero. VerificaNumeroNfseParam then keeps it or normalizes it,
            // depending on the CNPJ's numeroNotaPrefeitura setting.
            valor = VerificaNumeroNfseParam(cnpj, Numero[0].InnerText);            
			// A date-only value of ten characters in yyyy-MM-dd form gets T00:00:00 appended,
			// while anything of 12 or more characters is kept. The same value fills both
			// DataEmissao tags and Competencia.
			if (DataEmissao.Length < 12)
				DataEmissao += "T00:00:00";
			string retornoLote = @"<CompNfse><Nfse><InfNfse><Numero>" + valor + "</Numero>" + "<CodigoVerificacao>" + CodigoVerificacao[0].InnerText + "</CodigoVerificacao>" + "<DataEmissao>" + DataEmissao + "</DataEmissao><DeclaracaoPrestacaoServico><InfDeclaracaoPrestacaoServico><Rps><IdentificacaoRps><Numero>" + RpsNumero + "</Numero><Serie>" + RpsSerie + "</Serie><Tipo>" + RpsTipo + "</Tipo></IdentificacaoRps><DataEmissao>" + DataEmissao + "</DataEmissao> <Status>1</Status></Rps><Competencia>" + DataEmissao + "</Competencia>";
			// Optante defaults to 1 and becomes 2 only when the first OptanteSimplesNacional reads
			// exactly "0"; any other text, or no element at all, keeps 1.
			string Optante = "1";
			if (OptanteSimplesNacional != null && OptanteSimplesNacional.Count > 0)
			{
				if (OptanteSimplesNacional[0].InnerText == "0")
				{
					Optante = "2";
				}
			}
			retornoLote += "<OptanteSimplesNacional>" + Optante + "</OptanteSimplesNacional>";
			// IncentivoFiscal is always written as 2 and the RPS Status as 1; neither is read from
			// the reply.
			retornoLote += @"<IncentivoFiscal>2</IncentivoFiscal>";
			retornoLote += @"</InfDeclaracaoPrestacaoServico></DeclaracaoPrestacaoServico></InfNfse></Nfse></CompNfse>";
			return (retornoLote);
		}

		/// <summary>
		/// The path is relative to the process working directory, so the controle tree follows any
		/// change of working directory. CreateDirectory also creates the parent controle folder
		/// when it is missing.
		/// </summary>
		string CriaDiretorioControle(string cnpj)
		{
			string path = @"controle\" + cnpj;
			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);
			return (path);
		}

		/// <summary>
		/// The control file is named from the cnpj, numero and serie joined by dots inside that
		/// CNPJ's folder: cnpj 123, numero 45 and serie 1 give controle\123\123.45.1. The folder is
		/// created even when the file is only being looked up.
		/// </summary>
		string GetPathArquivo(string cnpj, string numero, string serie)
		{
			string path;
			path = CriaDiretorioControle(cnpj);
			return (path + @"\" + cnpj + "." + numero + "." + serie);
		}

		/// <summary>
		/// Reads the protocol from the fourth line of the control file, after reading and dropping
		/// the first three. A missing file gives "", and a file with fewer than four lines gives
		/// null because ReadLine returns null at end of stream; the caller's IsNullOrEmpty covers
		/// both.
		/// </summary>
		string GetProtocolo(string pathArquivo)
		{
			if (File.Exists(pathArquivo))
			{
				StreamReader arquivo = new StreamReader(pathArquivo);
				string xml = arquivo.ReadLine();
				string log = arquivo.ReadLine();
				string datahora = arquivo.ReadLine();
				string protocolo = arquivo.ReadLine();
				arquivo.Close();
				return (protocolo);
			}
			else
				return ("");
		}

		/// <summary>
		/// Queries a note by RPS. When a control file with a protocol exists for the prestador,
		/// numero and serie, it answers by querying that batch and reshaping the result; otherwise
		/// it sends ConsultarNfsePorRps directly. Exceptions raised before the second try reach the
		/// caller.
		/// </summary>
		public void BeltaroConsultarNfseRps(nfsetipos.BeltaroConsultarNfseRpsEnvio envio, string url, System.Security.Cryptography.X509Certificates.X509Certificate2 certificado, ref string resposta)
		{
			Log.WriteLine("plugin_sigiss_ipatinga_rtc BeltaroConsultarNfseRps " + VersaoFormatada());
			string path = GetPathArquivo(envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item, envio.ConsultarNfseRpsEnvio.IdentificacaoRps.Numero, envio.ConsultarNfseRpsEnvio.IdentificacaoRps.Serie);
			string protocolo = GetProtocolo(path);
			Log.WriteLine("ENVIO protocolo: " + protocolo);
			// A null or empty protocol means no batch file exists for this RPS, so control falls
			// through to the direct query below.
			if (!string.IsNullOrEmpty(protocolo))
			{
                // Only the fields that ConverteConsultarLoteRpsEnvio reads are filled: Ambiente,
                // the prestador's CpfCnpj and InscricaoMunicipal, and Protocolo.
                nfsetipos.BeltaroConsultarLoteRpsEnvio envioLote = new nfsetipos.BeltaroConsultarLoteRpsEnvio();
                envioLote.Ambiente = envio.Ambiente;
                envioLote.ConsultarLoteRpsEnvio = new nfsetipos.ConsultarLoteRpsEnvio();
                envioLote.ConsultarLoteRpsEnvio.Prestador = new nfsetipos.tcIdentificacaoPrestador();
                envioLote.ConsultarLoteRpsEnvio.Prestador.CpfCnpj = new nfsetipos.tcCpfCnpj();
                envioLote.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item = envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item;
                envioLote.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.ItemElementName = envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.ItemElementName;
                envioLote.ConsultarLoteRpsEnvio.Prestador.InscricaoMunicipal = envio.ConsultarNfseRpsEnvio.Prestador.InscricaoMunicipal;
                envioLote.ConsultarLoteRpsEnvio.Protocolo = protocolo;
                // resposta is overwritten by the batch query and is then used as input for the
                // reshaping below.
                BeltaroConsultarLoteRps(envioLote, url, certificado, ref resposta);
                // This looks for the literal unprefixed tag that BeltaroConsultarLoteRps writes
                // for a finished batch, so it depends on that method's exact output text.
                if (resposta.Contains("<Situacao>4"))
				{
					// MontaCompNfse parses the reply BeltaroConsultarLoteRps has just built, so
					// the note number passes through VerificaNumeroNfseParam a second time.
					resposta = @"<?xml version=""1.0"" encoding=""UTF-8""?><ConsultarNfseRpsResposta xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns=""http://www.abrasf.org.br/nfse.xsd"">" + MontaCompNfse(resposta, envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item) + "</ConsultarNfseRpsResposta>";
				}
				else
				{
					// MontaMensagemRetorno reads Codigo, Mensagem and Correcao by position from
					// the batch reply's MensagemRetorno elements; with none it falls back to a
					// fixed code 99 message.
					string mensagemRetorno = MontaMensagemRetorno(resposta, envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item);
					resposta = @"<ConsultarNfseRpsResposta xmlns=""http://www.abrasf.org.br/nfse.xsd""><ListaMensagemRetorno>" + mensagemRetorno + "</ListaMensagemRetorno></ConsultarNfseRpsResposta>";
				}
				resposta = resposta.Replace("ConsultarLoteRpsResposta", "ConsultarNfseRpsResposta");
				return;
			}
			// From here the RPS query goes straight to the city with the ConsultarNfsePorRps
			// action.
			nfse_sigiss_ipatinga_rtc.ConsultarNfseRpsEnvio envio2 = ConverteConsultarNfseRpsEnvio(envio);
			System.IO.Stream stream = new MemoryStream(512000);
			XmlSerializer serializacao = new XmlSerializer(typeof(nfse_sigiss_ipatinga_rtc.ConsultarNfseRpsEnvio));
			serializacao.Serialize(stream, envio2);
			stream.Seek(0, SeekOrigin.Begin);
			Byte[] lida = new Byte[stream.Length];
			stream.Read(lida, 0, (int)stream.Length);
			string envioxml = System.Text.Encoding.UTF8.GetString(lida);
			Log.WriteLine("ENVIO convertido\r\n" + envioxml);
			string respostaWS;
            string ambiente = envio.Ambiente;
			respostaWS = Transmite(url, certificado, "ConsultarNfsePorRps", envioxml, envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item, ambiente);
			Log.WriteLine("RESPOSTA\r\n" + respostaWS);
			// Keyed on ConsultarNfseRpsResposta; like the batch query it sits outside the try, so
			// a cut that fails throws to the caller.
			if (respostaWS.Contains("&lt;") || respostaWS.Contains("&gt;"))
			{
				respostaWS = respostaWS.Replace("&lt;", "<").Replace("&gt;", ">");
				int indice = respostaWS.IndexOf("<ConsultarNfseRpsResposta");
				respostaWS = respostaWS.Substring(indice);
				int indice2 = respostaWS.LastIndexOf("</ConsultarNfseRpsResposta>") + "</ConsultarNfseRpsResposta>".Length;
				respostaWS = respostaWS.Substring(0, indice2);
				Log.WriteLine("RESPOSTA TRATADA\r\n" + respostaWS);
			}
			XmlDocument doc = new XmlDocument();
			try
			{
				doc.LoadXml(respostaWS);
                XmlNodeList mensagemRetorno = doc.GetElementsByTagName((respostaWS.Contains("ListaMensagemRetornoLote") ? "ListaMensagemRetornoLote" : "ListaMensagemRetorno"), "*");
				Log.WriteLine("1");
				// Both words are matched as plain substrings of the whole reply text rather than
				// as element names. Any match produces an error reply from the first Codigo, the
				// first Mensagem and, when present, the first Correcao, with CRLF joined between
				// the pieces.
				if (respostaWS.Contains("Codigo") && respostaWS.Contains("Mensagem"))
				{
					XmlNodeList correcao = doc.GetElementsByTagName("Correcao", "*");
					List<string> arrayResposta = new List<string>();
					arrayResposta.Add(@"<ConsultarNfseRpsResposta xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns=""http://www.abrasf.org.br/nfse.xsd"">");
					arrayResposta.Add(@"<ListaMensagemRetorno>");
					arrayResposta.Add(@"<MensagemRetorno>");
					arrayResposta.Add(@"<Codigo>" + doc.GetElementsByTagName("Codigo", "*")[0].InnerText + "</Codigo>");
					arrayResposta.Add(@"<Mensagem>" + doc.GetElementsByTagName("Mensagem", "*")[0].InnerText + "</Mensagem>");
					if (correcao != null && correcao.Count > 0)
						arrayResposta.Add(@"<Correcao>" + correcao[0].InnerText + "</Correcao>");
					arrayResposta.Add(@"</MensagemRetorno>");
					arrayResposta.Add(@"</ListaMensagemRetorno>");
					arrayResposta.Add(@"</ConsultarNfseRpsResposta>");
					resposta = string.Join("\r\n", arrayResposta.ToArray());
					return;
				}
				XmlNodeList numero = null;
				XmlNodeList dataNfse = null;
				XmlNodeList codigoVerificacao = null;
				XmlNodeList OptanteSimplesNacional = null;
				XmlNodeList identificacaoRps = null;
				XmlNodeList serie = null;
				string RpsNumero = "";
				doc.LoadXml(respostaWS);
				dataNfse = doc.GetElementsByTagName("DataEmissao", "*");
				numero = doc.GetElementsByTagName("Numero", "*");
				serie = doc.GetElementsByTagName("Serie", "*");
				codigoVerificacao = doc.GetElementsByTagName("CodigoVerificacao", "*");
				OptanteSimplesNacional = doc.GetElementsByTagName("OptanteSimplesNacional", "*");
				// respostaWS is cleared so it can collect MensagemRetorno fragments below; the
				// node lists stay valid because they belong to doc, not to the string.
				respostaWS = "";
				identificacaoRps = doc.GetElementsByTagName("IdentificacaoRps", "*");
				// The loop keeps the first child of the last IdentificacaoRps found, so with
				// several RPS in the reply the number comes from the last one.
				foreach (XmlNode node in identificacaoRps)
				{
					RpsNumero = node.ChildNodes.Item(0).InnerText;
				}                
                // Any Numero element means success; the reply then takes the first Numero,
                // CodigoVerificacao and Serie, writes Tipo 1, and uses FormataData's
                // yyyy-MM-ddTHH:mm:ss form of the first DataEmissao for DataEmissao and
                // Competencia alike. A missing CodigoVerificacao, Serie or DataEmissao makes the
                // indexer give null, and the catch answers with E99.
                if (numero != null && numero.Count > 0)
                {
					resposta = @"<ConsultarNfseRpsResposta xmlns=""http://www.abrasf.org.br/nfse.xsd""><CompNfse><Nfse><InfNfse><Numero>" + numero[0].InnerText + "</Numero>" + "<CodigoVerificacao>" + codigoVerificacao[0].InnerText + "</CodigoVerificacao>" + "<DataEmissao>" + FormataData(dataNfse[0].InnerText) + "</DataEmissao><DeclaracaoPrestacaoServico><InfDeclaracaoPrestacaoServico><Rps><IdentificacaoRps><Numero>" + RpsNumero + "</Numero><Serie>" + serie[0].InnerText + "</Serie><Tipo>1</Tipo></IdentificacaoRps><DataEmissao>" + FormataData(dataNfse[0].InnerText) + "</DataEmissao><Status>1</Status></Rps><Competencia>" + FormataData(dataNfse[0].InnerText) + "</Competencia></InfDeclaracaoPrestacaoServico></DeclaracaoPrestacaoServico></InfNfse></Nfse></CompNfse></ConsultarNfseRpsResposta>";
					return;
                }
				if (numero == null || numero.Count == 0)
				{

					// With no MensagemRetorno, a fixed E999 empty-reply message comes first, and
					// any Codigo and Mensagem pairs found elsewhere are appended after it.
					mensagemRetorno = doc.GetElementsByTagName("MensagemRetorno", "*");
					if (mensagemRetorno.Count == 0)
					{
						respostaWS = "<MensagemRetorno><Codigo>E999</Codigo><Mensagem>Resposta da Prefeitura retornada vazia</Mensagem><Correcao>Verefique se os campos enviados estão com o número corretos de caracteres a ser enviados!</Correcao></MensagemRetorno>";
					}
					XmlNodeList codigo = doc.GetElementsByTagName("Codigo", "*");
					XmlNodeList mensagem = doc.GetElementsByTagName("Mensagem", "*");
					// Codigo and Mensagem are paired by index, so there must be at least as many
					// Mensagem as Codigo elements, or mensagem[i] is null and the catch answers
					// instead. Correcao is not carried over in this path.
					for (int i = 0; i < codigo.Count; i++)
					{
						respostaWS = respostaWS + "<MensagemRetorno><Codigo>" + codigo[i].InnerText + "</Codigo><Mensagem>" + mensagem[i].InnerText + "</Mensagem></MensagemRetorno>";
						Log.WriteLine("RESP " + respostaWS);
					}
				}
				else
				{
					respostaWS = "<MensagemRetorno><Codigo>E999</Codigo><Mensagem>Lote ainda não processado.</Mensagem><Correcao>Realize a Consulta do Lote mais tarde!</Correcao></MensagemRetorno>";
				}
				resposta = @"<ConsultarNfseRpsResposta xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns=""http://www.abrasf.org.br/nfse.xsd""><ListaMensagemRetorno>" + respostaWS + "</ListaMensagemRetorno></ConsultarNfseRpsResposta>";
			}
			catch (Exception ex)
			{
				Log.WriteLine("Nota com erro 2: catch " + ex.Message);
				// Unlike the batch query, this error reply carries ex.ToString(), stack trace
				// included, in Mensagem.
				resposta = @"<ConsultarNfseRpsResposta xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns=""http://www.abrasf.org.br/nfse.xsd""><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo><Mensagem>" + ex.ToString() + "</Mensagem><Correcao>Verficiar Log do integrador para identificar erro.</Correcao></MensagemRetorno></ListaMensagemRetorno></ConsultarNfseRpsResposta>";
			}
		}

		/// <summary>
		/// Queries notes by number range through ConsultarNfseFaixa. There is no try anywhere in
		/// this method, so serialization, network and parse failures all reach the caller.
		/// </summary>
		public void BeltaroConsultarNfse(nfsetipos.BeltaroConsultarNfseEnvio envio, string url, System.Security.Cryptography.X509Certificates.X509Certificate2 certificado, ref string resposta)
		{
			Log.WriteLine("plugin_sigiss_ipatinga_rtc BeltaroConsultarNfse " + VersaoFormatada());
			nfse_sigiss_ipatinga_rtc.ConsultarNfseFaixaEnvio envio2 = ConverteConsultarNfseEnvio(envio);
			System.IO.Stream stream = new MemoryStream(512000);
			XmlSerializer serializacao = new XmlSerializer(typeof(nfse_sigiss_ipatinga_rtc.ConsultarNfseFaixaEnvio));
			serializacao.Serialize(stream, envio2);
			stream.Seek(0, SeekOrigin.Begin);
			Byte[] lida = new Byte[stream.Length];
			stream.Read(lida, 0, (int)stream.Length);
			string envioxml = System.Text.Encoding.UTF8.GetString(lida);
			Log.WriteLine("ENVIO convertido\r\n" + envioxml);
			string respostaWS = "";
            string ambiente = envio.Ambiente;
			respostaWS = Transmite(url, certificado, "ConsultarNfseFaixa", envioxml, envio.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.Item, ambiente);
			Log.WriteLine("RESPOSTA\r\n" + respostaWS);
			// Keyed on ConsultarNfseFaixaResposta; once escaped text is detected the reply must
			// contain that opening tag, or Substring throws.
			if (respostaWS.Contains("&lt;") || respostaWS.Contains("&gt;"))
			{
				respostaWS = respostaWS.Replace("&lt;", "<").Replace("&gt;", ">");
				int indice = respostaWS.IndexOf("<ConsultarNfseFaixaResposta");
				respostaWS = respostaWS.Substring(indice);
				int indice2 = respostaWS.LastIndexOf("</ConsultarNfseFaixaResposta>") + "</ConsultarNfseFaixaResposta>".Length;
				respostaWS = respostaWS.Substring(0, indice2);
				Log.WriteLine("RESPOSTA TRATADA\r\n" + respostaWS);
			}
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(respostaWS);
            XmlNodeList numero = doc.GetElementsByTagName("Numero", "*");
            XmlNodeList codigoVerificacao = doc.GetElementsByTagName("CodigoVerificacao", "*");
            XmlNodeList dataEmissao = doc.GetElementsByTagName("DataEmissao", "*");
            XmlNodeList mensagemRetorno = doc.GetElementsByTagName("MensagemRetorno", "*");
            XmlNodeList codigo = doc.GetElementsByTagName("Codigo", "*");
            XmlNodeList mensagem = doc.GetElementsByTagName("Mensagem", "*");
            XmlNodeList competencia = doc.GetElementsByTagName("Competencia", "*");
            // The name-only lookup matches only an IdentificacaoRps without a prefix, unlike the
            // "*" lookups above.
            XmlNodeList identificacaoRps = doc.GetElementsByTagName("IdentificacaoRps");
            // Any MensagemRetorno makes the city reply itself the result, with one fixed xmlns
            // declaration swapped for the standard NFSe namespace; other namespace declarations in
            // the reply pass through unchanged.
            if (mensagemRetorno != null && mensagemRetorno.Count > 0)
            {
				resposta = respostaWS.Replace(@"xmlns=""http://ws.oportaltributario.com.br/santaines/schema/nfse_v201.xsd""", @"xmlns=""http://www.abrasf.org.br/nfse.xsd""");
			}
			else
			{
                // Otherwise one CompNfse is built from the first Numero, CodigoVerificacao and
                // DataEmissao and from children 0 and 1 of the first IdentificacaoRps, and the
                // whole city reply is embedded as CDATA in NfseXml. Competencia repeats
                // DataEmissao, while Tipo, Status and OptanteSimplesNacional are all written as 1
                // whatever the reply holds. Any missing element throws to the caller.
                resposta = @"<ConsultarNfseFaixaResposta xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns=""http://www.abrasf.org.br/nfse.xsd"">" +
                "<ListaNfse><CompNfse><Nfse><InfNfse><Numero>" + numero[0].InnerText + "</Numero><CodigoVerificacao>" + codigoVerificacao[0].InnerText + "</CodigoVerificacao>" +
                "<DataEmissao>" + dataEmissao[0].InnerText + "</DataEmissao><DeclaracaoPrestacaoServico><InfDeclaracaoPrestacaoServico><Rps><IdentificacaoRps><Numero>" + identificacaoRps[0].ChildNodes[0].InnerText + "</Numero><Serie>" + identificacaoRps[0].ChildNodes[1].InnerText + "</Serie><Tipo>1</Tipo>" +
                "</IdentificacaoRps><DataEmissao>" + dataEmissao[0].InnerText + "</DataEmissao><Status>1</Status></Rps><Competencia>" + dataEmissao[0].InnerText + "</Competencia>" +
                "<OptanteSimplesNacional>1</OptanteSimplesNacional></InfDeclaracaoPrestacaoServico></DeclaracaoPrestacaoServico>" +
                "<NfseXml><![CDATA[" + respostaWS + "]]></NfseXml>" +
				"</InfNfse></Nfse></CompNfse></ListaNfse></ConsultarNfseFaixaResposta>";
			}
		}

		/// <summary>
		/// Builds the city batch from the integrator batch. QuantidadeRps drives the loop, so it
		/// must not exceed the length of ListaRps. ComplementoServicos is read by the same index i
		/// for the IBS/CBS rates and for ExigibilidadeISS 4.
		/// </summary>
		public nfse_sigiss_ipatinga_rtc.EnviarLoteRpsEnvio ConverteEnviarLoteRpsEnvio(nfsetipos.BeltaroEnviarLoteRpsEnvio orig)
		{
			nfse_sigiss_ipatinga_rtc.EnviarLoteRpsEnvio dest = new nfse_sigiss_ipatinga_rtc.EnviarLoteRpsEnvio();
			dest.LoteRps = new tcLoteRps();
			dest.LoteRps.Id = orig.EnviarLoteRpsEnvio.LoteRps.Id;
			// versao is fixed at 2.04, matching the CABECALHO header sent with every request.
			dest.LoteRps.versao = "2.04";
			dest.LoteRps.NumeroLote = orig.EnviarLoteRpsEnvio.LoteRps.NumeroLote;
			dest.LoteRps.Prestador = new tcIdentificacaoPessoaEmpresa();
			dest.LoteRps.Prestador.CpfCnpj = new tcCpfCnpj();
			// CNPJ maps to CNPJ and any other choice to CPF; every CpfCnpj conversion in this
			// class uses the same mapping.
			dest.LoteRps.Prestador.CpfCnpj.ItemElementName = (orig.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.CNPJ ? ItemChoiceType.CNPJ : ItemChoiceType.CPF);
			dest.LoteRps.Prestador.CpfCnpj.Item = orig.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item;
			dest.LoteRps.Prestador.InscricaoMunicipal = orig.EnviarLoteRpsEnvio.LoteRps.InscricaoMunicipal;
			dest.LoteRps.QuantidadeRps = orig.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps;
			// Because the array is sized from QuantidadeRps, a count below the length of the
			// source list converts only the first QuantidadeRps entries.
			dest.LoteRps.ListaRps = new tcDeclaracaoPrestacaoServico[dest.LoteRps.QuantidadeRps];
            for (int i = 0; i < dest.LoteRps.QuantidadeRps; i++)
			{
				dest.LoteRps.ListaRps[i] = new tcDeclaracaoPrestacaoServico();
				dest.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico = new nfse_sigiss_ipatinga_rtc.tcInfDeclaracaoPrestacaoServico();
				nfse_sigiss_ipatinga_rtc.tcInfDeclaracaoPrestacaoServico destIDPS = dest.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico;
                nfsetipos.tcInfDeclaracaoPrestacaoServico origIDPS = orig.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico;
				destIDPS.Rps = new nfse_sigiss_ipatinga_rtc.tcInfRps();
				nfse_sigiss_ipatinga_rtc.tcInfRps destRps = destIDPS.Rps;
                nfsetipos.tcInfRps origRps = origIDPS.Rps;
                destIDPS.Competencia = origIDPS.Competencia;
				destIDPS.Servico = new nfse_sigiss_ipatinga_rtc.tcDadosServico();
				nfse_sigiss_ipatinga_rtc.tcDadosServico destServico = destIDPS.Servico;                
                nfsetipos.tcDadosServico origServico = origIDPS.Servico;
				destRps.Id = origRps.Id;
				destRps.IdentificacaoRps = new nfse_sigiss_ipatinga_rtc.tcIdentificacaoRps();
				destRps.IdentificacaoRps.Numero = origRps.IdentificacaoRps.Numero;
				destRps.IdentificacaoRps.Serie = origRps.IdentificacaoRps.Serie;
				destRps.IdentificacaoRps.Tipo = origRps.IdentificacaoRps.Tipo;
				destRps.DataEmissao = origRps.DataEmissao;
				destRps.Status = origRps.Status;
				// No RpsSubstituido is sent, whatever the source holds.
				destRps.RpsSubstituido = null;
				// The Specified flags are copied with their values because XmlSerializer writes an
				// optional value-type element only when its Specified companion is true; copying a
				// value without its flag would leave the element out.
				destIDPS.RegimeEspecialTributacaoSpecified = origIDPS.RegimeEspecialTributacaoSpecified;
				destIDPS.RegimeEspecialTributacao = origIDPS.RegimeEspecialTributacao;
				destIDPS.OptanteSimplesNacional = origIDPS.OptanteSimplesNacional;
				destIDPS.IncentivoFiscal = origIDPS.IncentivoFiscal;
                
                #region INFORMAÇÕES IBSCBS
                // The whole IBSCBS group is built only when the source has one; without it neither
                // the totals nor the rates from ComplementoServicos are sent.
                if (origIDPS.IBSCBS != null)
                {
                    destIDPS.IBSCBS = new IBSCBSType();
                    destIDPS.IBSCBS.cLocalidadeIncid = origIDPS.IBSCBS.finNFSe;
                    destIDPS.IBSCBS.xLocalidadeIncid = origIDPS.IBSCBS.indFinal;

                    if (origIDPS.IBSCBS.valores != null && origIDPS.IBSCBS.valores.trib != null)
                    {
                        if (origIDPS.IBSCBS.valores.trib.gCompraGov != null)
                            destIDPS.IBSCBS.pRedutor = FormataDecimal(origIDPS.IBSCBS.valores.trib.gCompraGov.pRedutor);

                        if (origIDPS.IBSCBS.valores.trib.total != null && origIDPS.IBSCBS.valores.trib.total.IBSCBSTot != null)
                        {
                            destIDPS.IBSCBS.totCIBS = new TotCIBSType();
                            destIDPS.IBSCBS.totCIBS.vTotNF = FormataDecimal(origIDPS.IBSCBS.valores.trib.total.IBSCBSTot.vBCIBSCBS);

                            #region GRUPO IBS
                            // Inside gIBS, the gIBSUF and gIBSMun groups are read without a null
                            // check, so both must be present whenever gIBS is, or a
                            // NullReferenceException ends the conversion.
                            if (origIDPS.IBSCBS.valores.trib.total.IBSCBSTot.gIBS != null)
                            {
                                destIDPS.IBSCBS.totCIBS.gIBS = new GrupoIBSType();
                                destIDPS.IBSCBS.totCIBS.gIBS.vIBSTot = FormataDecimal(origIDPS.IBSCBS.valores.trib.total.IBSCBSTot.gIBS.vIBS);

                                // gIBSCredPres is created as soon as gIBS exists, so its two
                                // values go out as 0.00 when the source fields are null.
                                destIDPS.IBSCBS.totCIBS.gIBS.gIBSCredPres = new GrupoIBSCredPresType();
                                destIDPS.IBSCBS.totCIBS.gIBS.gIBSCredPres.pCredPresIBS = FormataDecimal(origIDPS.IBSCBS.valores.trib.total.IBSCBSTot.gIBS.vCredPres);
                                destIDPS.IBSCBS.totCIBS.gIBS.gIBSCredPres.vCredPresIBS = FormataDecimal(origIDPS.IBSCBS.valores.trib.total.IBSCBSTot.gIBS.vCredPresCondSus);

                                destIDPS.IBSCBS.totCIBS.gIBS.gIBSUFTot = new GrupoIBSUFTotType();
                                destIDPS.IBSCBS.totCIBS.gIBS.gIBSUFTot.vDifUF = FormataDecimal(origIDPS.IBSCBS.valores.trib.total.IBSCBSTot.gIBS.gIBSUF.vDif);
                                destIDPS.IBSCBS.totCIBS.gIBS.gIBSUFTot.vIBSUF = FormataDecimal(origIDPS.IBSCBS.valores.trib.total.IBSCBSTot.gIBS.gIBSUF.vIBSUF);

                                destIDPS.IBSCBS.totCIBS.gIBS.gIBSMunTot = new GrupoIBSMunTotType();
                                destIDPS.IBSCBS.totCIBS.gIBS.gIBSMunTot.vDifMun = FormataDecimal(origIDPS.IBSCBS.valores.trib.total.IBSCBSTot.gIBS.gIBSMun.vDif);
                                destIDPS.IBSCBS.totCIBS.gIBS.gIBSMunTot.vIBSMun = FormataDecimal(origIDPS.IBSCBS.valores.trib.total.IBSCBSTot.gIBS.gIBSMun.vIBSMun);
                            }
                            #endregion

                            #region GRUPO CBS
                            // As with gIBS, gCBSCredPres is always created here and defaults to
                            // 0.00 for null source values.
                            if (origIDPS.IBSCBS.valores.trib.total.IBSCBSTot.gCBS != null)
                            {
                                destIDPS.IBSCBS.totCIBS.gCBS = new GrupoCBSType();
                                destIDPS.IBSCBS.totCIBS.gCBS.vCBS = FormataDecimal(origIDPS.IBSCBS.valores.trib.total.IBSCBSTot.gCBS.vCBS);
                                destIDPS.IBSCBS.totCIBS.gCBS.vDifCBS = FormataDecimal(origIDPS.IBSCBS.valores.trib.total.IBSCBSTot.gCBS.vDif);

                                destIDPS.IBSCBS.totCIBS.gCBS.gCBSCredPres = new GrupoCBSCredPresType();
                                destIDPS.IBSCBS.totCIBS.gCBS.gCBSCredPres.pCredPresCBS = FormataDecimal(origIDPS.IBSCBS.valores.trib.total.IBSCBSTot.gCBS.vCredPres);
                                destIDPS.IBSCBS.totCIBS.gCBS.gCBSCredPres.vCredPresCBS = FormataDecimal(origIDPS.IBSCBS.valores.trib.total.IBSCBSTot.gCBS.vCredPresCondSus);
                            }
                            #endregion
                        }
                    }


                    // The complement is the one for RPS i, read by the same index as for
                    // ExigibilidadeISS 4. ComplementoServicos must be non-null here, or
                    // ElementAtOrDefault throws ArgumentNullException.
                    var complemento = orig.ComplementoServicos.ElementAtOrDefault(i);

                    // Rates are sent only when the complement for this index carries
                    // Servico.IBSCBS.gIBSCBS; a ComplementoServicos shorter than the batch gives
                    // null from ElementAtOrDefault and skips the block without error.
                    if (complemento != null && complemento.Servico != null && complemento.Servico.IBSCBS != null && complemento.Servico.IBSCBS.gIBSCBS != null)
                    {
                        destIDPS.IBSCBS.valores = new IBSCBSValoresType();
                        destIDPS.IBSCBS.valores.vBC = FormataDecimal(complemento.Servico.IBSCBS.gIBSCBS.vBC);
                        // vCalcReeRepRes is always sent as 0.00, regardless of the source.
                        destIDPS.IBSCBS.valores.vCalcReeRepRes = FormataDecimal(0);
                        if (complemento.Servico.IBSCBS.gIBSCBS.gIBSUF != null)
                        {
                            destIDPS.IBSCBS.valores.uf = new IBSUFType();
                            destIDPS.IBSCBS.valores.uf.pIBSUF = FormataDecimal(complemento.Servico.IBSCBS.gIBSCBS.gIBSUF.pIBSUF);
                            destIDPS.IBSCBS.valores.uf.pAliqEfetUF = FormataDecimal(complemento.Servico.IBSCBS.gIBSCBS.gIBSUF.vIBSUF);
                            if (complemento.Servico.IBSCBS.gIBSCBS.gIBSUF.gDif != null)
                                destIDPS.IBSCBS.valores.uf.pRedAliqUF = FormataDecimal(complemento.Servico.IBSCBS.gIBSCBS.gIBSUF.gDif.pDif);
                        }
                        if (complemento.Servico.IBSCBS.gIBSCBS.gIBSMun != null)
                        {
                            destIDPS.IBSCBS.valores.mun = new IBSMunType();
                            destIDPS.IBSCBS.valores.mun.pIBSMun = FormataDecimal(complemento.Servico.IBSCBS.gIBSCBS.gIBSMun.pIBSMun);
                            destIDPS.IBSCBS.valores.mun.pAliqEfetMun = FormataDecimal(complemento.Servico.IBSCBS.gIBSCBS.gIBSMun.vIBSMun);
                            if (complemento.Servico.IBSCBS.gIBSCBS.gIBSMun.gDif != null)
                                destIDPS.IBSCBS.valores.mun.pRedAliqMun = FormataDecimal(complemento.Servico.IBSCBS.gIBSCBS.gIBSMun.gDif.vDif);
                        }
                        if (complemento.Servico.IBSCBS.gIBSCBS.gCBS != null)
                        {
                            destIDPS.IBSCBS.valores.fed = new CBSFedType();
                            destIDPS.IBSCBS.valores.fed.pCBS = FormataDecimal(complemento.Servico.IBSCBS.gIBSCBS.gCBS.pCBS);
                            destIDPS.IBSCBS.valores.fed.pAliqEfetCBS = FormataDecimal(complemento.Servico.IBSCBS.gIBSCBS.gCBS.vCBS);
                            if (complemento.Servico.IBSCBS.gIBSCBS.gCBS.gDif != null)
                                destIDPS.IBSCBS.valores.fed.pRedAliqCBS = FormataDecimal(complemento.Servico.IBSCBS.gIBSCBS.gCBS.gDif.vDif);
                        }
                    }
                }
                #endregion
                
                // origServico.Valores is copied without a null check, so every RPS must carry
                // Valores.
                destServico.Valores = new tcValoresDeclaracaoServico();
				nfse_sigiss_ipatinga_rtc.tcValoresDeclaracaoServico destValores = destServico.Valores;
                nfsetipos.tcValoresDeclaracaoServico origValores = origServico.Valores;
                destValores.ValorServicos = origValores.ValorServicos;
				destValores.ValorDeducoes = origValores.ValorDeducoes;
				destValores.ValorDeducoesSpecified = origValores.ValorDeducoesSpecified;
				destValores.ValorPis = origValores.ValorPis;
				destValores.ValorPisSpecified = origValores.ValorPisSpecified;
				destValores.ValorCofins = origValores.ValorCofins;
				destValores.ValorCofinsSpecified = origValores.ValorCofinsSpecified;
				destValores.ValorInss = origValores.ValorInss;
				destValores.ValorInssSpecified = origValores.ValorInssSpecified;
				destValores.ValorIr = origValores.ValorIr;
				destValores.ValorIrSpecified = origValores.ValorIrSpecified;
				destValores.ValorCsll = origValores.ValorCsll;
				destValores.ValorCsllSpecified = origValores.ValorCsllSpecified;
				destValores.OutrasRetencoes = origValores.OutrasRetencoes;
				destValores.OutrasRetencoesSpecified = origValores.OutrasRetencoesSpecified;
				destValores.ValorIss = origValores.ValorIss;
				destValores.ValorIssSpecified = origValores.ValorIssSpecified;
				destValores.Aliquota = origValores.Aliquota;
				destValores.AliquotaSpecified = origValores.AliquotaSpecified;
				destValores.DescontoIncondicionado = origValores.DescontoIncondicionado;
				destValores.DescontoIncondicionadoSpecified = origValores.DescontoIncondicionadoSpecified;
				destValores.DescontoCondicionado = origValores.DescontoCondicionado;
				destValores.DescontoCondicionadoSpecified = origValores.DescontoCondicionadoSpecified;
				destServico.IssRetido = origServico.IssRetido;
				destServico.ResponsavelRetencao = origServico.ResponsavelRetencao;
				destServico.ItemListaServico = origServico.ItemListaServico;
				destServico.CodigoCnaeSpecified = origServico.CodigoCnaeSpecified;
				destServico.CodigoCnae = origServico.CodigoCnae;
				destServico.CodigoTributacaoMunicipio = origServico.CodigoTributacaoMunicipio;
				destServico.Discriminacao = origServico.Discriminacao;
				destServico.CodigoMunicipio = origServico.CodigoMunicipio;
				destServico.CodigoPais = origServico.CodigoPais;
				destServico.ExigibilidadeISS = origServico.ExigibilidadeISS;
				// MunicipioIncidencia is omitted by default and sent only for ExigibilidadeISS 1,
				// 6 or 7, taking the service's CodigoMunicipio; ExigibilidadeISS 3, for example,
				// leaves it out.
				destServico.MunicipioIncidenciaSpecified = false;
				if (origServico.ExigibilidadeISS == 1 || origServico.ExigibilidadeISS == 6 || origServico.ExigibilidadeISS == 7)
				{
					destServico.MunicipioIncidenciaSpecified = true;
					destServico.MunicipioIncidencia = origServico.CodigoMunicipio;
				}
				destServico.NumeroProcesso = origServico.NumeroProcesso;
                destServico.CodigoNbs = origServico.CodigoNbs;

                // The RPS-level prestador is copied from the RPS itself, separately from the
                // batch-level Prestador set before the loop.
                destIDPS.Prestador = new tcIdentificacaoPessoaEmpresa();
				destIDPS.Prestador.CpfCnpj = new tcCpfCnpj();
                destIDPS.Prestador.CpfCnpj.ItemElementName = (origIDPS.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.CNPJ ? ItemChoiceType.CNPJ : ItemChoiceType.CPF);
				destIDPS.Prestador.CpfCnpj.Item = origIDPS.Prestador.CpfCnpj.Item;
				destIDPS.Prestador.InscricaoMunicipal = origIDPS.Prestador.InscricaoMunicipal;
				destIDPS.TomadorServico = new tcDadosTomador();
				nfse_sigiss_ipatinga_rtc.tcDadosTomador destTomador = destIDPS.TomadorServico;
                nfsetipos.tcDadosTomador origTomador = origIDPS.Tomador;
                // IdentificacaoTomador is built only when present in the source, and its CpfCnpj
                // only when that is present too, so a tomador with only an InscricaoMunicipal
                // keeps that field alone.
                if (origTomador.IdentificacaoTomador != null)
				{
					destTomador.IdentificacaoTomador = new tcIdentificacaoPessoaEmpresa();
					if (origTomador.IdentificacaoTomador.CpfCnpj != null)
					{
						destTomador.IdentificacaoTomador.CpfCnpj = new tcCpfCnpj();
						destTomador.IdentificacaoTomador.CpfCnpj.ItemElementName = (origTomador.IdentificacaoTomador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.CNPJ ? ItemChoiceType.CNPJ : ItemChoiceType.CPF);
						destTomador.IdentificacaoTomador.CpfCnpj.Item = origTomador.IdentificacaoTomador.CpfCnpj.Item;
					}
					destTomador.IdentificacaoTomador.InscricaoMunicipal = origTomador.IdentificacaoTomador.InscricaoMunicipal;
				}
				destTomador.RazaoSocial = origTomador.RazaoSocial;
				// For ExigibilidadeISS 4, a CodigoPais in ComplementoServicos[i] overrides the one
				// copied from the service. Unlike the ElementAtOrDefault lookup above, this index
				// and its Servico must exist, or the conversion throws.
				if (origServico.ExigibilidadeISS == 4)
				{
					if (orig.ComplementoServicos[i].Servico.CodigoPais != null)
						destServico.CodigoPais = orig.ComplementoServicos[i].Servico.CodigoPais;
				}
				if (origTomador.Endereco != null)
				{
					// Endereco.Uf must be non-null, since ToUpper is called on it; "EX" in any
					// letter case selects the foreign-address form, which carries only the trimmed
					// CodigoPais and may carry null.
					if (origTomador.Endereco.Uf.ToUpper().Equals("EX"))
					{
						destServico.CodigoMunicipio = origServico.CodigoMunicipio;
						if (origServico.CodigoPais != null)
							destServico.CodigoPais = origServico.CodigoPais;
						nfse_sigiss_ipatinga_rtc.tcEnderecoExterior ee = new nfse_sigiss_ipatinga_rtc.tcEnderecoExterior();
						ee.CodigoPais = destServico.CodigoPais != null ? destServico.CodigoPais.Trim() : null;
						destTomador.Item = ee;
					}
					else
					{
						nfse_sigiss_ipatinga_rtc.tcEndereco end = new nfse_sigiss_ipatinga_rtc.tcEndereco();
                        end.Endereco = origTomador.Endereco.Endereco;
                        end.Numero = origTomador.Endereco.Numero;
                        end.Complemento = origTomador.Endereco.Complemento;
                        end.Bairro = origTomador.Endereco.Bairro;
                        end.CodigoMunicipio = origTomador.Endereco.CodigoMunicipio;
                        // SelecionaUF maps the two-letter code case-insensitively and turns
                        // unknown codes into DF.
                        end.Uf = SelecionaUF(origTomador.Endereco.Uf);
                        end.Cep = origTomador.Endereco.Cep;
                        destTomador.Item = end;
					}
				}
				// origTomador.Contato is dereferenced without a check, so every tomador must have
				// one. qtdContato sizes both arrays: telefone only gives one slot holding
				// Telefone, email only one slot holding Email, and both give Telefone in slot 0
				// and Email in slot 1.
				int qtdContato = 0;
				if (origTomador.Contato.Telefone == null && origTomador.Contato.Email == null)
					qtdContato = 0;
				else if (origTomador.Contato.Telefone != null && origTomador.Contato.Email != null)
					qtdContato = 2;
				else
					qtdContato = 1;
				// With neither telefone nor email, Contato stays null and no contact element is
				// written.
				if (qtdContato != 0)
				{
					destTomador.Contato = new tcContato();
					destTomador.Contato.Items = new string[qtdContato];
					destTomador.Contato.ItemsElementName = new ItemsChoiceType[qtdContato];
					if (!string.IsNullOrEmpty(origTomador.Contato.Telefone))
					{
						destTomador.Contato.ItemsElementName[0] = ItemsChoiceType.Telefone;
						destTomador.Contato.Items[0] = origTomador.Contato.Telefone;
					}
					if (!string.IsNullOrEmpty(origTomador.Contato.Email))
					{
						if (qtdContato == 1)
						{
							destTomador.Contato.ItemsElementName[0] = ItemsChoiceType.Email;
							destTomador.Contato.Items[0] = origTomador.Contato.Email;
						}
						else
						{
							destTomador.Contato.ItemsElementName[1] = ItemsChoiceType.Email;
							destTomador.Contato.Items[1] = origTomador.Contato.Email;
						}
					}
				}
				// Intermediario is never sent.
				destIDPS.Intermediario = null;
			}
			return (dest);
		}

		/// <summary>
		/// Copies only the prestador identity and the protocol; the city request needs nothing else
		/// to find a batch.
		/// </summary>
		public nfse_sigiss_ipatinga_rtc.ConsultarLoteRpsEnvio ConverteConsultarLoteRpsEnvio(nfsetipos.BeltaroConsultarLoteRpsEnvio orig)
		{
			nfse_sigiss_ipatinga_rtc.ConsultarLoteRpsEnvio dest = new nfse_sigiss_ipatinga_rtc.ConsultarLoteRpsEnvio();
			dest.Prestador = new tcIdentificacaoPessoaEmpresa();
			dest.Prestador.CpfCnpj = new tcCpfCnpj();
            dest.Prestador.CpfCnpj.ItemElementName = (orig.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.CNPJ ? ItemChoiceType.CNPJ : ItemChoiceType.CPF);
			dest.Prestador.CpfCnpj.Item = orig.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item;
			dest.Prestador.InscricaoMunicipal = orig.ConsultarLoteRpsEnvio.Prestador.InscricaoMunicipal;
			dest.Protocolo = orig.ConsultarLoteRpsEnvio.Protocolo;
			return (dest);
		}

		/// <summary>
		/// Copies the prestador identity plus the Numero, Serie and Tipo of the RPS to look up.
		/// </summary>
		public nfse_sigiss_ipatinga_rtc.ConsultarNfseRpsEnvio ConverteConsultarNfseRpsEnvio(nfsetipos.BeltaroConsultarNfseRpsEnvio orig)
		{
			nfse_sigiss_ipatinga_rtc.ConsultarNfseRpsEnvio dest = new nfse_sigiss_ipatinga_rtc.ConsultarNfseRpsEnvio();
			dest.Prestador = new tcIdentificacaoPessoaEmpresa();
			dest.Prestador.CpfCnpj = new tcCpfCnpj();
			dest.Prestador.CpfCnpj.ItemElementName = (orig.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.CNPJ ? ItemChoiceType.CNPJ : ItemChoiceType.CPF);
			dest.Prestador.CpfCnpj.Item = orig.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item;
			dest.Prestador.InscricaoMunicipal = orig.ConsultarNfseRpsEnvio.Prestador.InscricaoMunicipal;
			dest.IdentificacaoRps = new tcIdentificacaoRps();
			dest.IdentificacaoRps.Numero = orig.ConsultarNfseRpsEnvio.IdentificacaoRps.Numero;
			dest.IdentificacaoRps.Serie = orig.ConsultarNfseRpsEnvio.IdentificacaoRps.Serie;
			dest.IdentificacaoRps.Tipo = orig.ConsultarNfseRpsEnvio.IdentificacaoRps.Tipo;
			return (dest);
		}

		/// <summary>
		/// Selects the branch by the exact runtime type of Item, so a null Item throws
		/// NullReferenceException and a subclass matches neither branch, leaving dest.Item null.
		/// </summary>
		public nfsetipos.ConsultarNfseRpsResposta ConverteConsultarNfseRpsResposta(nfse_sigiss_ipatinga_rtc.ConsultarNfseRpsResposta orig)
		{
			nfsetipos.ConsultarNfseRpsResposta dest = new nfsetipos.ConsultarNfseRpsResposta();
			if (orig.Item.GetType() == typeof(nfse_sigiss_ipatinga_rtc.ListaMensagemRetorno))
			{
				dest.Item = new nfsetipos.ListaMensagemRetorno();
				ConverteListaMensagemRetorno((nfse_sigiss_ipatinga_rtc.ListaMensagemRetorno)orig.Item, (nfsetipos.ListaMensagemRetorno)dest.Item);
			}
			if (orig.Item.GetType() == typeof(nfse_sigiss_ipatinga_rtc.tcCompNfse))
			{
				nfsetipos.tcCompNfse destCompNfse = new nfsetipos.tcCompNfse();
				destCompNfse.Nfse = new nfsetipos.tcNfse();
				destCompNfse.Nfse.InfNfse = new nfsetipos.tcInfNfse();
				tcInfNfse origInfNfse = ((nfse_sigiss_ipatinga_rtc.tcCompNfse)orig.Item).Nfse.InfNfse;
				nfsetipos.tcInfNfse destInfNfse = destCompNfse.Nfse.InfNfse;
				dest.Item = destCompNfse;
			}
			return (dest);
		}

		/// <summary>
		/// Copies the prestador, the bounds NumeroNfseInicial and NumeroNfseFinal, and Pagina
		/// without change.
		/// </summary>
		public nfse_sigiss_ipatinga_rtc.ConsultarNfseFaixaEnvio ConverteConsultarNfseEnvio(nfsetipos.BeltaroConsultarNfseEnvio orig)
		{
			nfse_sigiss_ipatinga_rtc.ConsultarNfseFaixaEnvio dest = new nfse_sigiss_ipatinga_rtc.ConsultarNfseFaixaEnvio();
			dest.Prestador = new tcIdentificacaoPessoaEmpresa();
			dest.Prestador.CpfCnpj = new tcCpfCnpj();
			dest.Prestador.CpfCnpj.ItemElementName = (orig.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.CNPJ ? ItemChoiceType.CNPJ : ItemChoiceType.CPF);
			dest.Prestador.CpfCnpj.Item = orig.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.Item;
			dest.Prestador.InscricaoMunicipal = orig.ConsultarNfseFaixaEnvio.Prestador.InscricaoMunicipal;
			dest.Faixa = new ConsultarNfseFaixaEnvioFaixa();
			dest.Faixa.NumeroNfseInicial = orig.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseInicial;
			dest.Faixa.NumeroNfseFinal = orig.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseFinal;
            dest.Pagina = orig.ConsultarNfseFaixaEnvio.Pagina;
            return (dest);
		}

		/// <summary>
		/// Uses the same exact-type dispatch as ConverteConsultarNfseRpsResposta; for a ListaNfse
		/// exactly one CompNfse slot is produced, with Nfse versao 2.04, however many the source
		/// holds.
		/// </summary>
		public nfsetipos.ConsultarNfseFaixaResposta ConverteConsultarNfseResposta(nfse_sigiss_ipatinga_rtc.ConsultarNfseFaixaResposta orig)
		{
			nfsetipos.ConsultarNfseFaixaResposta dest = new nfsetipos.ConsultarNfseFaixaResposta();
			if (orig.Item.GetType() == typeof(nfse_sigiss_ipatinga_rtc.ListaMensagemRetorno))
			{
				dest.Item = new nfsetipos.ListaMensagemRetorno();
				ConverteListaMensagemRetorno((nfse_sigiss_ipatinga_rtc.ListaMensagemRetorno)orig.Item, (nfsetipos.ListaMensagemRetorno)dest.Item);
			}
			if (orig.Item.GetType() == typeof(nfse_sigiss_ipatinga_rtc.ConsultarNfseFaixaRespostaListaNfse))
			{
				dest.Item = new nfsetipos.ConsultarNfseFaixaRespostaListaNfse();
				nfsetipos.tcCompNfse[] destCompNfse = new nfsetipos.tcCompNfse[1];
				destCompNfse[0] = new nfsetipos.tcCompNfse();
				nfse_sigiss_ipatinga_rtc.ConsultarNfseFaixaRespostaListaNfse origListaNfse = (nfse_sigiss_ipatinga_rtc.ConsultarNfseFaixaRespostaListaNfse)orig.Item;
				destCompNfse[0].Nfse = new nfsetipos.tcNfse();
				destCompNfse[0].Nfse.versao = "2.04";
				destCompNfse[0].Nfse.InfNfse = new nfsetipos.tcInfNfse();
				tcInfNfse origInfNfse = origListaNfse.CompNfse[0].Nfse.InfNfse;
				nfsetipos.tcInfNfse destInfNfse = destCompNfse[0].Nfse.InfNfse;
				((nfsetipos.ConsultarNfseFaixaRespostaListaNfse)dest.Item).CompNfse = destCompNfse;
			}
			return (dest);
		}

		/// <summary>
		/// CodigoCancelamento passes through from the request, while MotivoCancelamento is always
		/// the fixed text set below.
		/// </summary>
		public nfse_sigiss_ipatinga_rtc.CancelarNfseEnvio ConverteCancelarNfseEnvio(nfsetipos.BeltaroCancelarNfseEnvio orig)
		{
			nfse_sigiss_ipatinga_rtc.CancelarNfseEnvio dest = new nfse_sigiss_ipatinga_rtc.CancelarNfseEnvio();
			dest.Pedido = new tcPedidoCancelamento();
			dest.Pedido.InfPedidoCancelamento = new tcInfPedidoCancelamento();
			dest.Pedido.InfPedidoCancelamento.Id = orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.Id;
			dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse = new nfse_sigiss_ipatinga_rtc.tcIdentificacaoNfse();
            dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj = new tcCpfCnpj();
            dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.ItemElementName = (orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.CNPJ ? ItemChoiceType.CNPJ : ItemChoiceType.CPF);
			dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item = orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item;
			dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse.InscricaoMunicipal = orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.InscricaoMunicipal;
			dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero = orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero;
			dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CodigoMunicipio = orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CodigoMunicipio;
            dest.Pedido.InfPedidoCancelamento.CodigoCancelamento = orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.CodigoCancelamento;
            dest.Pedido.InfPedidoCancelamento.MotivoCancelamento = "Cancelamento solicitado pelo cliente";
            long numeroNota = 0;
            // When the CNPJ's formataNumero setting is "nao" the number is parsed as given; for
            // any other value FormataNumero first drops four leading characters from numbers
            // longer than nine. For example 1234000567 becomes 000567 and then 567. Non-numeric
            // text makes long.Parse throw FormatException to the caller.
            if (Funcoes.FunGenericas.BuscaComplementosConfigurador(orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item, "formataNumero") == "nao")
                    numeroNota = long.Parse(orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero);
                else
                    numeroNota = long.Parse(this.FormataNumero(orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero));
            // The round trip through long strips leading zeros, so 000123 is sent as 123.
            dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero = numeroNota.ToString();
			return (dest);

		}

		/// <summary>
		/// With a null or empty source array dest is left untouched, keeping whatever
		/// MensagemRetorno the caller gave it; otherwise each entry's Codigo, Mensagem and Correcao
		/// are copied one to one.
		/// </summary>
		private void ConverteListaMensagemRetorno(nfse_sigiss_ipatinga_rtc.ListaMensagemRetorno orig, nfsetipos.ListaMensagemRetorno dest)
		{
			if (orig.MensagemRetorno == null || orig.MensagemRetorno.Length == 0)
				return;
			dest.MensagemRetorno = new nfsetipos.tcMensagemRetorno[orig.MensagemRetorno.Length];
			for (int i = 0; i < orig.MensagemRetorno.Length; i++)
			{
				dest.MensagemRetorno[i] = new nfsetipos.tcMensagemRetorno();
				dest.MensagemRetorno[i].Codigo = orig.MensagemRetorno[i].Codigo;
				dest.MensagemRetorno[i].Mensagem = orig.MensagemRetorno[i].Mensagem;
				dest.MensagemRetorno[i].Correcao = orig.MensagemRetorno[i].Correcao;
			}
		}

		/// <summary>
		/// Batch messages have no Correcao, and each source IdentificacaoRps must be non-null or
		/// the copy throws.
		/// </summary>
		private void ConverteListaMensagemRetornoLote(nfse_sigiss_ipatinga_rtc.ListaMensagemRetornoLote orig, nfsetipos.ListaMensagemRetornoLote dest)
		{
			if (orig.MensagemRetorno == null || orig.MensagemRetorno.Length == 0)
				return;
			dest.MensagemRetorno = new nfsetipos.tcMensagemRetornoLote[orig.MensagemRetorno.Length];
			for (int i = 0; i < orig.MensagemRetorno.Length; i++)
			{
				dest.MensagemRetorno[i] = new nfsetipos.tcMensagemRetornoLote();
				dest.MensagemRetorno[i].IdentificacaoRps = new nfsetipos.tcIdentificacaoRps();
				dest.MensagemRetorno[i].IdentificacaoRps.Numero = orig.MensagemRetorno[i].IdentificacaoRps.Numero;
				dest.MensagemRetorno[i].IdentificacaoRps.Serie = orig.MensagemRetorno[i].IdentificacaoRps.Serie;
				dest.MensagemRetorno[i].IdentificacaoRps.Tipo = orig.MensagemRetorno[i].IdentificacaoRps.Tipo;
				dest.MensagemRetorno[i].Codigo = orig.MensagemRetorno[i].Codigo;
				dest.MensagemRetorno[i].Mensagem = orig.MensagemRetorno[i].Mensagem;
			}
		}

		/// <summary>
		/// The input is upper-cased before each comparison, so "mg" and "MG" both map to MG; a null
		/// estado throws NullReferenceException.
		/// </summary>
		public nfse_sigiss_ipatinga_rtc.tsUf SelecionaUF(string estado)
		{
			if (estado.ToUpper().Equals("AC"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.AC);
			else if (estado.ToUpper().Equals("AL"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.AL);
			else if (estado.ToUpper().Equals("AM"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.AM);
			else if (estado.ToUpper().Equals("AP"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.AP);
			else if (estado.ToUpper().Equals("BA"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.BA);
			else if (estado.ToUpper().Equals("CE"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.CE);
			else if (estado.ToUpper().Equals("DF"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.DF);
			else if (estado.ToUpper().Equals("ES"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.ES);
			else if (estado.ToUpper().Equals("GO"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.GO);
			else if (estado.ToUpper().Equals("MA"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.MA);
			else if (estado.ToUpper().Equals("MG"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.MG);
			else if (estado.ToUpper().Equals("MS"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.MS);
			else if (estado.ToUpper().Equals("MT"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.MT);
			else if (estado.ToUpper().Equals("PA"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.PA);
			else if (estado.ToUpper().Equals("PB"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.PB);
			else if (estado.ToUpper().Equals("PE"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.PE);
			else if (estado.ToUpper().Equals("PI"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.PI);
			else if (estado.ToUpper().Equals("PR"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.PR);
			else if (estado.ToUpper().Equals("RJ"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.RJ);
			else if (estado.ToUpper().Equals("RN"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.RN);
			else if (estado.ToUpper().Equals("RO"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.RO);
			else if (estado.ToUpper().Equals("RR"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.RR);
			else if (estado.ToUpper().Equals("RS"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.RS);
			else if (estado.ToUpper().Equals("SC"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.SC);
			else if (estado.ToUpper().Equals("SE"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.SE);
			else if (estado.ToUpper().Equals("SP"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.SP);
			else if (estado.ToUpper().Equals("TO"))
				return (nfse_sigiss_ipatinga_rtc.tsUf.TO);
			// Any code outside the list, including "EX" or an empty string, falls back to DF.
			return (nfse_sigiss_ipatinga_rtc.tsUf.DF);
		}

		public nfse_sigiss_ipatinga_rtc.tsItemListaServico RetornaItemListaServico(string item)
		{
			// A four-character code without a dot gets one inserted after the second character, so
			// 1401 becomes 14.01; other forms, such as 101 or 14.1, are matched exactly as given.
			if (!item.Contains(".") && item.Length == 4)
			{
				item = item.Substring(0, 2) + "." + item.Substring(item.Length - 2, 2);
			}
			switch (item)
			{
			case "01.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0101);
			case "01.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0102);
			case "01.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0103);
			case "01.04":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0104);
			case "01.05":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0105);
			case "01.06":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0106);
			case "01.07":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0107);
			case "01.08":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0108);
			case "02.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0201);
			case "03.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0302);
			case "03.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0303);
			case "03.04":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0304);
			case "03.05":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0305);
			case "04.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0401);
			case "04.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0402);
			case "04.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0403);
			case "04.04":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0404);
			case "04.05":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0405);
			case "04.06":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0406);
			case "04.07":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0407);
			case "04.08":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0408);
			case "04.09":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0409);
			case "04.10":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0410);
			case "04.11":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0411);
			case "04.12":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0412);
			case "04.13":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0413);
			case "04.14":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0414);
			case "04.15":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0415);
			case "04.16":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0416);
			case "04.17":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0417);
			case "04.18":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0418);
			case "04.19":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0419);
			case "04.20":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0420);
			case "04.21":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0421);
			case "04.22":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0422);
			case "04.23":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0423);
			case "05.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0501);
			case "05.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0502);
			case "05.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0503);
			case "05.04":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0504);
			case "05.05":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0505);
			case "05.06":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0506);
			case "05.07":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0507);
			case "05.08":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0508);
			case "05.09":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0509);
			case "06.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0601);
			case "06.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0602);
			case "06.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0603);
			case "06.04":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0604);
			case "06.05":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0605);
			case "07.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0701);
			case "07.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0702);
			case "07.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0703);
			case "07.04":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0704);
			case "07.05":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0705);
			case "07.06":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0706);
			case "07.07":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0707);
			case "07.08":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0708);
			case "07.09":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0709);
			case "07.10":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0710);
			case "07.11":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0711);
			case "07.12":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0712);
			case "07.13":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0713);
			case "07.16":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0716);
			case "07.17":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0717);
			case "07.18":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0718);
			case "07.19":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0719);
			case "07.20":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0720);
			case "07.21":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0721);
			case "07.22":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0722);
			case "08.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0801);
			case "08.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0802);
			case "09.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0901);
			case "09.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0902);
			case "09.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0903);
			case "10.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1001);
			case "10.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1002);
			case "10.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1003);
			case "10.04":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1004);
			case "10.05":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1005);
			case "10.06":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1006);
			case "10.07":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1007);
			case "10.08":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1008);
			case "10.09":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1009);
			case "10.10":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1010);
			case "11.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1101);
			case "11.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1102);
			case "11.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1103);
			case "11.04":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1104);
			case "12.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1201);
			case "12.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1202);
			case "12.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1203);
			case "12.04":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1204);
			case "12.05":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1205);
			case "12.06":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1206);
			case "12.07":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1207);
			case "12.08":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1208);
			case "12.09":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1209);
			case "12.10":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1210);
			case "12.11":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1211);
			case "12.12":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1212);
			case "12.13":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1213);
			case "12.14":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1214);
			case "12.15":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1215);
			case "12.16":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1216);
			case "12.17":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1217);
			case "13.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1302);
			case "13.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1303);
			case "13.04":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1304);
			case "13.05":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1305);
			case "14.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1401);
			case "14.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1402);
			case "14.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1403);
			case "14.04":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1404);
			case "14.05":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1405);
			case "14.06":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1406);
			case "14.07":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1407);
			case "14.08":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1408);
			case "14.09":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1409);
			case "14.10":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1410);
			case "14.11":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1411);
			case "14.12":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1412);
			case "14.13":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1413);
			case "15.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1501);
			case "15.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1502);
			case "15.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1503);
			case "15.04":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1504);
			case "15.05":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1505);
			case "15.06":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1506);
			case "15.07":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1507);
			case "15.08":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1508);
			case "15.09":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1509);
			case "15.10":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1510);
			case "15.11":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1511);
			case "15.12":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1512);
			case "15.13":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1513);
			case "15.14":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1514);
			case "15.15":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1515);
			case "15.16":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1516);
			case "15.17":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1517);
			case "15.18":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1518);
			case "16.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1601);
			case "17.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1701);
			case "17.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1702);
			case "17.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1703);
			case "17.04":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1704);
			case "17.05":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1705);
			case "17.06":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1706);
			case "17.08":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1708);
			case "17.09":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1709);
			case "17.10":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1710);
			case "17.11":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1711);
			case "17.12":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1712);
			case "17.13":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1713);
			case "17.14":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1714);
			case "17.15":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1715);
			case "17.16":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1716);
			case "17.17":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1717);
			case "17.18":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1718);
			case "17.19":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1719);
			case "17.20":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1720);
			case "17.21":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1721);
			case "17.22":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1722);
			case "17.23":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1723);
			case "17.24":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1724);
			case "18.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1801);
			case "19.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item1901);
			case "20.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item2001);
			case "20.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item2002);
			case "20.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item2003);
			case "21.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item2101);
			case "22.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item2201);
			case "23.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item2301);
			case "24.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item2401);
			case "25.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item2501);
			case "25.02":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item2502);
			case "25.03":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item2503);
			case "25.04":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item2504);
			case "26.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item2601);
			case "27.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item2701);
			case "28.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item2801);
			case "29.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item2901);
			case "30.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item3001);
			case "31.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item3101);
			case "32.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item3201);
			case "33.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item3301);
			case "34.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item3401);
			case "35.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item3501);
			case "36.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item3601);
			case "37.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item3701);
			case "38.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item3801);
			case "39.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item3901);
			case "40.01":
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item4001);
			// Unlisted or malformed codes, including items absent from the switch such as 03.01,
			// come back as Item0101 instead of being rejected.
			default:
				return (nfse_sigiss_ipatinga_rtc.tsItemListaServico.Item0101);
			}
		}

		/// <summary>
		/// The fragment is built entirely from the request envio, with CodigoCancelamento 2 and the
		/// local time of the call as DataHora.
		/// </summary>
		private string MontaRetCancelamento(string respPrefeitura, nfsetipos.BeltaroCancelarNfseEnvio envio)
		{

			// retornaNumeroNfse normalizes first, and VerificaNumeroNfseParam may normalize again;
			// on an already-normalized number the second pass changes nothing, so 999900000123
			// becomes 123 either way.
			string numeroNota = retornaNumeroNfse(envio.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero);
			string cnpj = envio.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item;
			string dataAgora = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
			string valor = "";
			valor = VerificaNumeroNfseParam(cnpj, numeroNota);
			// The document number is always written inside a Cnpj element, even when the prestador
			// is identified by CPF.
			string retornoLote = @"<RetCancelamento><NfseCancelamento versao=""2.04""><Confirmacao><Pedido><InfPedidoCancelamento><IdentificacaoNfse><Numero>" + valor + "</Numero><CpfCnpj><Cnpj>" + cnpj + "</Cnpj></CpfCnpj><InscricaoMunicipal>" + envio.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.InscricaoMunicipal + "</InscricaoMunicipal><CodigoMunicipio>" + envio.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CodigoMunicipio.ToString() + "</CodigoMunicipio></IdentificacaoNfse><CodigoCancelamento>2</CodigoCancelamento></InfPedidoCancelamento></Pedido><DataHora>" + dataAgora + "</DataHora></Confirmacao></NfseCancelamento></RetCancelamento>";
			return (retornoLote);
		}

		/// <summary>
		/// Collects every Resultado element, or every MensagemRetorno when there are none, and
		/// rewrites each as a MensagemRetorno from its first three children, taken by position as
		/// code, message and correction.
		/// </summary>
		private string MontaMensagemRetorno(string resposta, string cnpj)
		{
			XmlDocument docNota = new XmlDocument();
			docNota.LoadXml(resposta);
			XmlNodeList listaMensagens = docNota.GetElementsByTagName("Resultado", "*");
			if (listaMensagens == null || listaMensagens.Count == 0)
				listaMensagens = docNota.GetElementsByTagName("MensagemRetorno", "*");
			string retTags = "";
			string cod, msg, cor;
			foreach (XmlNode node in listaMensagens)
			{
				// Missing children give empty strings instead of failing.
				cod = node.ChildNodes.Item(0) != null ? node.ChildNodes.Item(0).InnerText : "";
				msg = node.ChildNodes.Item(1) != null ? node.ChildNodes.Item(1).InnerText : "";
				cor = node.ChildNodes.Item(2) != null ? node.ChildNodes.Item(2).InnerText : "";
				// An empty correction gets a default text, and an empty message then takes the
				// correction text, so a node holding only a code still yields a readable message.
				if (cor.Equals(""))
					cor = "Verificar mensagem de erro e realizar a correção";
                if (msg.Equals(""))
                    msg = cor;
				if (cod.Equals("L158") || cod.Equals("E179"))
					retTags += "<MensagemRetorno><Codigo>" + cod + "</Codigo><Mensagem>" + msg + "</Mensagem><Correcao>" + cor + "</Correcao></MensagemRetorno>";
				else
					retTags += "<MensagemRetorno><Codigo>" + cod + "</Codigo><Mensagem>" + msg + "</Mensagem><Correcao>" + cor + "</Correcao></MensagemRetorno>";
			}
			// With no matching nodes the result is a single code 99 message asking for a new
			// query.
			if (retTags.Equals(""))
			{
				retTags = "<MensagemRetorno><Codigo>99</Codigo><Mensagem>nota não encontrado na base de dados da prefeitura</Mensagem><Correcao>Realize nova consulta!</Correcao></MensagemRetorno>";
			}
			return (retTags);
		}

		/// <summary>
		/// Returns the number unchanged when the CNPJ's numeroNotaPrefeitura setting is "s" and
		/// otherwise normalizes it with retornaNumeroNfse; integrador_nfse.xml is read again on
		/// every call.
		/// </summary>
		public static string VerificaNumeroNfseParam(string psCnpj, string psNumeroNfse)
		{
			if (CarregaParamNumeroNotaPrefeitura(psCnpj))
			{
				return psNumeroNfse;
			}
			else
			{
				return retornaNumeroNfse(psNumeroNfse);
			}
		}

		/// <summary>
		/// A number longer than 11 characters after trimming loses its first four characters, and
		/// the rest is parsed as a long, which drops leading zeros: 999900000123 gives 123, and
		/// 00042 gives 42. Any parse failure returns the input as it was; a null input throws
		/// inside the try and comes back null from the catch.
		/// </summary>
		public static string retornaNumeroNfse(string numeroNfse)
		{
			try
			{
				if (numeroNfse.Trim().Length > 11)
				{
					numeroNfse = long.Parse(numeroNfse.Substring(4)).ToString();
				}
				else
				{
					if (numeroNfse != null && numeroNfse != "")
					{
						numeroNfse = long.Parse(numeroNfse).ToString();
					}
				}
				return numeroNfse;
			}
			catch
			{
				return numeroNfse;
			}
		}

		/// <summary>
		/// Loads integrador_nfse.xml from the working directory, so a missing or malformed file
		/// throws to the caller. The root is taken as the second top-level node, which assumes
		/// something such as an XML declaration comes first.
		/// </summary>
		public static bool CarregaParamNumeroNotaPrefeitura(string cnpj)
		{
			XmlDocument arqConfig = new XmlDocument();
			arqConfig.Load("integrador_nfse.xml");
			XmlNode ent = arqConfig.FirstChild.NextSibling;
			string retorno = "";
			// Each child of the root is one entry whose first child holds a CNPJ; for a matching
			// entry the remaining siblings are scanned for numeroNotaPrefeitura, and when several
			// entries or elements match, the last one read wins.
			foreach (XmlNode folhaEnt in ent)
			{
				XmlNode firstNode = folhaEnt.FirstChild;
				// The CNPJ comparison is exact and case-sensitive, so a CNPJ written with
				// punctuation in one place and without it in the other does not match.
				if (firstNode.InnerText.Equals(cnpj))
				{
					firstNode = firstNode.NextSibling;
					while (firstNode != null)
					{
						if (firstNode.LocalName.Equals("numeroNotaPrefeitura"))
							retorno = firstNode.InnerText;
						firstNode = firstNode.NextSibling;
					}
				}
			}
			// Only the exact lowercase text "s" returns true; "S", "sim" or a missing setting all
			// give false.
			return retorno.Equals("s");
		}

        /// <summary>
        /// Método para realizar as transmissões síncronas
        /// </summary>
        string Transmite(string url, System.Security.Cryptography.X509Certificates.X509Certificate2 certificado, string operacao, string xml, string cnpj, string ambiente)
        {
            // ServicePointManager settings are process-wide, so this TLS 1.2 choice applies to
            // every later connection in the process, not only this request.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // The handler approves the server certificate only when there are no policy errors.
            // The += adds one more handler to the process-wide delegate on each call.
            ServicePointManager.ServerCertificateValidationCallback += delegate (Object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; };

            // Create the web request
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;

            // The client certificate is attached only for https addresses.
            if (url.ToLower().StartsWith("https"))
            {
                request.ClientCertificates.Add(certificado);
            }

            // Set type to POST
            request.Method = "POST";
            request.ContentType = "text/xml;charset=UTF-8";
            // With operacao ConsultarLoteRps the header value becomes "nfs#ConsultarLoteRps",
            // double quotes included.
            string action = "nfs#" + operacao;
            request.Headers.Add("SOAPAction", "\"" + action + "\"");
                       
            string soapString;
            string sTimeout;
            int iTimeout;
            int antigoTimeout;

            // The body element is operacao plus Request, for example
            // nfs:ConsultarNfseFaixaRequest. The header and the serialized request each go into
            // CDATA, so the service receives them as text rather than as nested XML.
            soapString = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:nfs=\"https://abrasfipatinga.meumunicipio.online/ws/nfs\"><soapenv:Header/><soapenv:Body><nfs:" + operacao + "Request><nfseCabecMsg><![CDATA[" + CABECALHO + "]]></nfseCabecMsg><nfseDadosMsg><![CDATA[" + xml + "]]></nfseDadosMsg></nfs:" + operacao + "Request></soapenv:Body></soapenv:Envelope>";

            Log.WriteLine("URL DO SOAP: " + url);
            Log.WriteLine("soap: \n" + soapString);

            // Timeout is a per-CNPJ setting in seconds; text that does not parse leaves iTimeout
            // at 0.
            sTimeout = Funcoes.FunGenericas.BuscaComplementosConfigurador(cnpj, "Timeout").Trim();

            iTimeout = 0;
            int.TryParse(sTimeout, out iTimeout);
            // HttpWebRequest's default Timeout is 100000 ms, so only settings above 100 seconds
            // are applied: 180 gives 180000 ms, while 60 keeps the default.
            if (iTimeout > 100)
            {
                antigoTimeout = request.Timeout;
                request.Timeout = iTimeout * 1000;
                Log.WriteLine("Timeout alterado de " + antigoTimeout + " para: " + request.Timeout);
            }
            UTF8Encoding encoding = new UTF8Encoding();
            Byte[] bytes = encoding.GetBytes(soapString);

            // ContentLength must equal the byte count, not the string length, because accented
            // characters take more than one UTF-8 byte.
            request.ContentLength = bytes.Length;
            System.IO.Stream stream = request.GetRequestStream();
            stream.Write(bytes, 0, bytes.Length);
            stream.Close();

            // A non-success HTTP status, including a SOAP fault, makes GetResponse throw
            // WebException, which reaches the calling Beltaro method; a successful body is read to
            // the end as text with no further checks.
            WebResponse response = request.GetResponse();
            StreamReader xmlReader = new StreamReader(response.GetResponseStream());

            string responseData = xmlReader.ReadToEnd();
            xmlReader.Close();
            return responseData;
        }

		/// <summary>
		/// Normalizes a date string to yyyy-MM-ddTHH:mm:ss, trying en-US parsing first and then the
		/// current culture; when both fail it logs and substitutes the current local time, so it
		/// never throws but may replace the date.
		/// </summary>
		string FormataData(string data)
		{
			try
			{
				// en-US reads slash dates month first, so a dd/MM value with a day above 12 fails
				// here and moves on to the current-culture attempt.
				data = Convert.ToDateTime(data, new CultureInfo("en-US")).ToString("yyyy-MM-ddTHH:mm:ss");
			}
			catch (Exception ex)
			{
				try
				{
					Log.WriteLine("erro FormataData(1): " + ex.Message);
					data = Convert.ToDateTime(data).ToString("yyyy-MM-ddTHH:mm:ss");
				}
				catch (Exception ex2)
				{
					Log.WriteLine("erro FormataData(2): " + ex2.Message);
					data = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
				}
			}
			return data;
		}

		/// <summary>
		/// Turns a raw city batch reply into the standard batch reply, unescaping it first in the
		/// same way as BeltaroConsultarLoteRps. Any Numero element means Situacao 4, and only the
		/// first NFSe is rebuilt.
		/// </summary>
		public string ConverteConsultarLoteRpsResposta(string resp)
		{
			// Keyed on ConsultarLoteRpsResposta and outside the try, so an escaped reply without
			// that opening tag throws ArgumentOutOfRangeException to the caller.
			if (resp.Contains("&lt;") || resp.Contains("&gt;"))
			{
				resp = resp.Replace("&lt;", "<").Replace("&gt;", ">");
				int indice = resp.IndexOf("<ConsultarLoteRpsResposta");
				resp = resp.Substring(indice);
				int indice2 = resp.LastIndexOf("</ConsultarLoteRpsResposta>") + "</ConsultarLoteRpsResposta>".Length;
				resp = resp.Substring(0, indice2);
				Log.WriteLine("RESPOSTA TRATADA\r\n" + resp);
			}
			XmlDocument doc = new XmlDocument();
			string retorno = "";
			try
			{
				doc.LoadXml(resp);
				XmlNodeList mensagemRetorno = doc.GetElementsByTagName("ConsultarLoteRpsResposta", "*");
				if (mensagemRetorno == null && mensagemRetorno.Count == 0)
				{
					mensagemRetorno = doc.GetElementsByTagName("MensagemRetorno", "*");
				}
				Log.WriteLine("Resposta convertida: \n" + resp);
				if (resp == "")
				{
					return (@"<ConsultarLoteRpsResposta xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns=""http://www.abrasf.org.br/nfse.xsd""><Situacao>1</Situacao><ListaMensagemRetorno><MensagemRetorno><Codigo>E999</Codigo><Mensagem>Resposta da Prefeitura retornada vazia</Mensagem><Correcao>Verefique se os campos enviados estão com o número corretos de caracteres a ser enviados!</Correcao></MensagemRetorno></ListaMensagemRetorno></ConsultarLoteRpsResposta>");
				}
				XmlNodeList numero = null;
				XmlNodeList dataNfse = null;
				XmlNodeList serie = null;
				XmlNodeList codVerificacao = null;
				XmlNodeList identificacaoRps = null;
				doc.LoadXml(resp);
				dataNfse = doc.GetElementsByTagName("DataEmissao", "*");
				numero = doc.GetElementsByTagName("Numero", "*");
				serie = doc.GetElementsByTagName("Serie", "*");
				codVerificacao = doc.GetElementsByTagName("CodigoVerificacao", "*");
				// resp is cleared to collect message fragments; the node lists stay tied to doc,
				// not to the string.
				resp = "";
				string status = "1";
				identificacaoRps = doc.GetElementsByTagName("IdentificacaoRps", "*");
				// Any Numero element anywhere in the reply means success and Situacao 4.
				if (numero != null && numero.Count > 0)
				{
					// DataEmissao is optional here and becomes empty when missing, but
					// CodigoVerificacao, Serie and IdentificacaoRps must exist, or the indexer
					// gives null and the catch returns Situacao 1 with E99.
					string dataEmissao = dataNfse.Count > 0 ? dataNfse[0].InnerText : "";
					return (@"<ConsultarLoteRpsResposta xmlns=""http://www.abrasf.org.br/nfse.xsd""><Situacao>4</Situacao><ListaNfse><CompNfse><Nfse><InfNfse><Numero>" + numero[0].InnerText + "</Numero>" + "<CodigoVerificacao>" + codVerificacao[0].InnerText + "</CodigoVerificacao>" + "<DataEmissao>" + dataEmissao + "</DataEmissao><DeclaracaoPrestacaoServico><InfDeclaracaoPrestacaoServico><Rps><IdentificacaoRps><Numero>" + identificacaoRps[0].ChildNodes[0].InnerText + "</Numero><Serie>" + serie[0].InnerText + "</Serie><Tipo>1</Tipo></IdentificacaoRps><DataEmissao>" + dataEmissao + "</DataEmissao><Status>1</Status></Rps><Competencia>" + dataEmissao + "</Competencia></InfDeclaracaoPrestacaoServico></DeclaracaoPrestacaoServico></InfNfse></Nfse></CompNfse></ListaNfse></ConsultarLoteRpsResposta>");
				}
				else
				{
					if (numero == null || numero.Count == 0)
					{
						// With no MensagemRetorno, an E999 empty-reply message comes first, and
						// Codigo and Mensagem pairs are appended after it by index, which needs at
						// least as many Mensagem as Codigo elements.
						XmlNodeList erro = doc.GetElementsByTagName("MensagemRetorno", "*");
						if (erro.Count == 0)
						{
							resp = "<MensagemRetorno><Codigo>E999</Codigo><Mensagem>Resposta da Prefeitura retornada vazia</Mensagem><Correcao>Verefique se os campos enviados estão com o número corretos de caracteres a ser enviados!</Correcao></MensagemRetorno>";
						}
						XmlNodeList codigos = doc.GetElementsByTagName("Codigo", "*");
						XmlNodeList mensagens = doc.GetElementsByTagName("Mensagem", "*");
						for (int i = 0; i < codigos.Count; i++)
						{
							resp = resp + "<MensagemRetorno><Codigo>" + codigos[i].InnerText + "</Codigo><Mensagem>" + mensagens[i].InnerText + "</Mensagem></MensagemRetorno>";
							// Situacao becomes 3 only when at least one Codigo exists; without any
							// it stays 1, so a reply with neither Numero nor Codigo gives Situacao
							// 1 carrying only the E999 message.
							status = "3";
							Log.WriteLine("RESP " + resp);
						}
					}
					else
					{
						resp = "<MensagemRetorno><Codigo>E999</Codigo><Mensagem>Lote ainda não processado.</Mensagem><Correcao>Realize a Consulta do Lote mais tarde!</Correcao></MensagemRetorno>";
						status = "2";
					}
					retorno = @"<ConsultarLoteRpsResposta xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns=""http://www.abrasf.org.br/nfse.xsd""><Situacao>" + status + "</Situacao><ListaMensagemRetorno>" + resp + "</ListaMensagemRetorno></ConsultarLoteRpsResposta>";
				}
			}
			catch (Exception ex)
			{
				Log.WriteLine("ERRO  ConverteConsultarLoteRpsResposta(): " + ex.Message);
				// As in the RPS query, the full exception text, stack trace included, goes into
				// Mensagem.
				retorno = @"<ConsultarLoteRpsResposta xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns=""http://www.abrasf.org.br/nfse.xsd""><Situacao>1</Situacao><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo><Mensagem>" + ex.ToString() + "</Mensagem><Correcao>Verficiar Log do integrador para identificar erro.</Correcao></MensagemRetorno></ListaMensagemRetorno></ConsultarLoteRpsResposta>";
			}
			return (retorno);
		}

        /// <summary>
        /// Drops the first four characters of numbers longer than nine, so 1234000567 becomes
        /// 000567, while 123456789 is returned whole; a null psnumero throws
        /// NullReferenceException.
        /// </summary>
        string FormataNumero(string psnumero)
        {
            if (psnumero.Length > 9)
            {
                return psnumero.Substring(4);
            }
            else
            {
                return psnumero;
            }
        }

        /// <summary>
        /// Formats with two decimals and the invariant culture, so the separator is always a dot:
        /// null becomes 0.00 and 1234.5 becomes 1234.50.
        /// </summary>
        private static string FormataDecimal(decimal? valor)
        {
            return valor.GetValueOrDefault().ToString("F2", CultureInfo.InvariantCulture);
        }
	}
}

// Stand-in for the city of Ipatinga's NFSe web service, whose server can't be reached here. It answers
// the SOAP requests that the plug-in's Transmite writes (SOAPAction "nfs#OPERACAO", the request XML as
// text in nfseDadosMsg) for ConsultarLoteRps, ConsultarNfsePorRps and ConsultarNfseFaixa, from a data
// file of the NFSe it has issued, with ABRASF 2.04 replies carried as escaped text in the SOAP body.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace prefeitura
{
	public static class Servidor
	{
		const string ABRASF = "http://www.abrasf.org.br/nfse.xsd";
		const string SOAP = "http://schemas.xmlsoap.org/soap/envelope/";

		public static void Main(string[] args)
		{
			if (args.Length != 2)
			{
				Console.Error.WriteLine("uso: prefeitura.exe http://127.0.0.1:8099/ws/nfs/ notas.xml");
				Environment.Exit(2);
			}
			Inicia(args[0], args[1]);
			Console.WriteLine("Prefeitura atendendo em " + args[0]);
			Thread.Sleep(Timeout.Infinite);
		}

		/// <summary>
		/// Starts listening on the loopback prefix and answers each request on a background thread,
		/// until the returned listener is stopped.
		/// </summary>
		public static HttpListener Inicia(string prefixo, string arquivoNotas)
		{
			List<XElement> notas = XDocument.Load(arquivoNotas).Root.Elements("Nfse").ToList();
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(prefixo);
			listener.Start();
			Thread atendimento = new Thread(() =>
			{
				while (listener.IsListening)
				{
					HttpListenerContext contexto;
					try
					{
						contexto = listener.GetContext();
					}
					catch (Exception)
					{
						return;
					}
					Atende(contexto, notas);
				}
			});
			atendimento.IsBackground = true;
			atendimento.Start();
			return listener;
		}

		static void Atende(HttpListenerContext contexto, List<XElement> notas)
		{
			string operacao = (contexto.Request.Headers["SOAPAction"] ?? "").Trim('"');
			operacao = operacao.Substring(operacao.IndexOf('#') + 1);
			string corpo;
			using (StreamReader leitor = new StreamReader(contexto.Request.InputStream, Encoding.UTF8))
				corpo = leitor.ReadToEnd();
			if (operacao != "ConsultarLoteRps" && operacao != "ConsultarNfsePorRps" && operacao != "ConsultarNfseFaixa")
			{
				Envia(contexto, 500, Falha("Operação desconhecida: " + operacao));
				return;
			}
			string resposta;
			try
			{
				XmlDocument envelope = new XmlDocument();
				envelope.LoadXml(corpo);
				XmlDocument pedido = new XmlDocument();
				pedido.LoadXml(envelope.GetElementsByTagName("nfseDadosMsg", "*")[0].InnerText);
				string prestador = Texto(pedido, "Cnpj") ?? Texto(pedido, "Cpf");
				List<XElement> doPrestador = notas.Where(n => (string)n.Attribute("Cnpj") == prestador).ToList();
				if (operacao == "ConsultarLoteRps")
				{
					string protocolo = Texto(pedido, "Protocolo");
					List<XElement> achadas = doPrestador.Where(n => (string)n.Attribute("Protocolo") == protocolo).ToList();
					// A protocol that is found always gives Situacao 4 with all of its notes, and
					// an unknown one gives Situacao 1 with E86. This stub never reports a lot as
					// waiting or still being processed, while a real ABRASF service answers with
					// the lot's actual state.
					resposta = achadas.Count > 0
						? Resposta("ConsultarLoteRpsResposta", new XElement(N("Situacao"), 4), new XElement(N("ListaNfse"), achadas.Select(CompNfse)))
						: Resposta("ConsultarLoteRpsResposta", new XElement(N("Situacao"), 1), Mensagem("E86", "Número do protocolo de recebimento do lote inexistente na base de dados.", "Confira o protocolo informado."));
				}
				else if (operacao == "ConsultarNfsePorRps")
				{
					string numero = Texto(pedido, "Numero"), serie = Texto(pedido, "Serie");
					XElement achada = doPrestador.FirstOrDefault(n => (string)n.Attribute("RpsNumero") == numero && (string)n.Attribute("RpsSerie") == serie);
					resposta = achada != null
						? Resposta("ConsultarNfseRpsResposta", CompNfse(achada))
						: Resposta("ConsultarNfseRpsResposta", Mensagem("E92", "RPS não encontrado na base de dados.", "Confira o número e a série do RPS."));
				}
				else
				{
					string textoInicial = Texto(pedido, "NumeroNfseInicial");
					long inicial = long.Parse(textoInicial);
					long final = long.Parse(Texto(pedido, "NumeroNfseFinal") ?? textoInicial);
					// Pagina in the request is ignored, and every match comes back in one reply;
					// the ABRASF faixa query splits large results into pages. With NumeroNfseFinal
					// absent, the range is the single number, so 15 gives 15 to 15. A missing or
					// non-numeric NumeroNfseInicial makes long.Parse throw, which ends in the 500
					// fault.
					List<XElement> achadas = doPrestador.Where(n => (long)n.Attribute("Numero") >= inicial && (long)n.Attribute("Numero") <= final).ToList();
					resposta = achadas.Count > 0
						? Resposta("ConsultarNfseFaixaResposta", new XElement(N("ListaNfse"), achadas.Select(CompNfse)))
						: Resposta("ConsultarNfseFaixaResposta", Mensagem("E90", "Nenhuma NFS-e encontrada na faixa informada.", "Confira a faixa de números informada."));
				}
			}
			catch (Exception ex)
			{
				Envia(contexto, 500, Falha("Pedido inválido: " + ex.Message));
				return;
			}
			// The reply travels as text, so the XML writer escapes it inside outputXML.
			Envia(contexto, 200, new XElement(XName.Get(operacao + "Response", "http://nfse.abrasf.org.br"), new XElement("outputXML", resposta)));
		}

		static void Envia(HttpListenerContext contexto, int status, XElement conteudo)
		{
			XElement envelope = new XElement(XName.Get("Envelope", SOAP), new XAttribute(XNamespace.Xmlns + "soap", SOAP), new XElement(XName.Get("Body", SOAP), conteudo));
			byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
			contexto.Response.StatusCode = status;
			contexto.Response.ContentType = "text/xml; charset=utf-8";
			contexto.Response.ContentLength64 = bytes.Length;
			contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
			contexto.Response.Close();
		}

		static XElement Falha(string motivo)
		{
			return new XElement(XName.Get("Fault", SOAP), new XElement("faultcode", "soap:Client"), new XElement("faultstring", motivo));
		}

		static string Texto(XmlDocument pedido, string elemento)
		{
			XmlNodeList lista = pedido.GetElementsByTagName(elemento, "*");
			return lista.Count > 0 ? lista[0].InnerText : null;
		}

		static XName N(string nome)
		{
			return XName.Get(nome, ABRASF);
		}

		static string Resposta(string raiz, params object[] conteudo)
		{
			return new XElement(N(raiz), conteudo).ToString(SaveOptions.DisableFormatting);
		}

		static XElement Mensagem(string codigo, string mensagem, string correcao)
		{
			return new XElement(N("ListaMensagemRetorno"), new XElement(N("MensagemRetorno"),
				new XElement(N("Codigo"), codigo), new XElement(N("Mensagem"), mensagem), new XElement(N("Correcao"), correcao)));
		}

		static XElement CompNfse(XElement nota)
		{
			string dataEmissao = (string)nota.Attribute("DataEmissao");
			// Status 1 and IncentivoFiscal 2 are fixed here, and Competencia and the RPS date are
			// the first ten characters of DataEmissao. A real service returns what the RPS
			// declared instead. A DataEmissao shorter than ten characters, or one that is missing,
			// throws and gives the 500 fault.
			return new XElement(N("CompNfse"), new XElement(N("Nfse"), new XAttribute("versao", "2.04"),
				new XElement(N("InfNfse"), new XAttribute("Id", "Nfse" + (string)nota.Attribute("Numero")),
					new XElement(N("Numero"), (string)nota.Attribute("Numero")),
					new XElement(N("CodigoVerificacao"), (string)nota.Attribute("CodigoVerificacao")),
					new XElement(N("DataEmissao"), dataEmissao),
					new XElement(N("DeclaracaoPrestacaoServico"), new XElement(N("InfDeclaracaoPrestacaoServico"),
						new XElement(N("Rps"),
							new XElement(N("IdentificacaoRps"),
								new XElement(N("Numero"), (string)nota.Attribute("RpsNumero")),
								new XElement(N("Serie"), (string)nota.Attribute("RpsSerie")),
								new XElement(N("Tipo"), (string)nota.Attribute("RpsTipo"))),
							new XElement(N("DataEmissao"), dataEmissao.Substring(0, 10)),
							new XElement(N("Status"), 1)),
						new XElement(N("Competencia"), dataEmissao.Substring(0, 10)),
						new XElement(N("Prestador"), new XElement(N("CpfCnpj"), new XElement(N("Cnpj"), (string)nota.Attribute("Cnpj")))),
						new XElement(N("OptanteSimplesNacional"), (string)nota.Attribute("OptanteSimplesNacional")),
						new XElement(N("IncentivoFiscal"), 2))))));
		}
	}
}

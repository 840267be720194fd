// Stand-in for the integrator's library Funcoes: only the members the plug-in calls.
using System.Xml;

namespace Funcoes
{
	public static class FunGenericas
	{
		/// <summary>
		/// The provider's setting nome from integrador_nfse.xml in the working directory: after the
		/// XML declaration, a root whose entries hold the CNPJ as first child and the settings as
		/// later siblings. "" when the provider or the setting is not there.
		/// </summary>
		public static string BuscaComplementosConfigurador(string cnpj, string nome)
		{
			XmlDocument arqConfig = new XmlDocument();
			arqConfig.Load("integrador_nfse.xml");
			foreach (XmlNode prestador in arqConfig.FirstChild.NextSibling)
			{
				if (prestador.FirstChild == null || !prestador.FirstChild.InnerText.Equals(cnpj))
					continue;
				for (XmlNode parametro = prestador.FirstChild.NextSibling; parametro != null; parametro = parametro.NextSibling)
				{
					if (parametro.LocalName.Equals(nome))
						return parametro.InnerText;
				}
			}
			return "";
		}
	}
}

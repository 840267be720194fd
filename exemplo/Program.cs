// Does the host's part and no more: exemplo.exe METODO [PEDIDO.xml | TEXTO ...] [URL]
// Creates the plug-in, calls its public method METODO with each request read from an XML file (a
// string parameter takes the argument as given; the URL is one of them), no certificate, and prints
// what comes back: each ref string, or the returned object serialized as XML.
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;

namespace exemplo
{
	static class Program
	{
		static void Main(string[] args)
		{
			plugins.plugin_sigiss_ipatinga_rtc plugin = new plugins.plugin_sigiss_ipatinga_rtc();
			MethodInfo metodo = typeof(plugins.plugin_sigiss_ipatinga_rtc).GetMethod(args[0]);
			ParameterInfo[] parametros = metodo.GetParameters();
			object[] valores = new object[parametros.Length];
			int proximo = 1;
			for (int i = 0; i < parametros.Length; i++)
			{
				Type tipo = parametros[i].ParameterType;
				if (tipo.IsByRef)
					valores[i] = "";
				else if (tipo == typeof(X509Certificate2))
					valores[i] = null;
				else if (tipo == typeof(string))
					valores[i] = args[proximo++];
				else
					using (FileStream arquivo = File.OpenRead(args[proximo++]))
						valores[i] = new XmlSerializer(tipo).Deserialize(arquivo);
			}
			object retorno = metodo.Invoke(metodo.IsStatic ? null : plugin, valores);
			if (retorno is string)
				Console.WriteLine(retorno);
			else if (retorno != null)
			{
				new XmlSerializer(retorno.GetType()).Serialize(Console.Out, retorno);
				Console.WriteLine();
			}
			for (int i = 0; i < parametros.Length; i++)
			{
				if (parametros[i].ParameterType.IsByRef)
					Console.WriteLine(valores[i]);
			}
		}
	}
}

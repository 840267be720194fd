// Stand-in for the integrator's library nfsecomum: only the members the plug-in calls.
using System;

namespace nfsecomum
{
	/// <summary>The interface that the host's plug-ins implement.</summary>
	public interface IPluginSolucao
	{
	}

	/// <summary>The host's log: each line goes to standard error.</summary>
	public static class Log
	{
		public static void WriteLine(string linha)
		{
			Console.Error.WriteLine(linha);
		}
	}
}

// Stand-in for the License Server that App.LicServerClient and App.LicenceTimestamp ask (the server named in the
// License Server config file). In-process, one per server name, no network. It grants nothing: every client's
// option is Unlicensed and the time it grants is 0 s. Its update marker moves each time its licences are updated.
namespace App
{
	using System.Collections.Generic;

	public sealed class LicenceServer
	{
		private static readonly Dictionary<string, LicenceServer> s_servers = new Dictionary<string, LicenceServer>();

		public static LicenceServer Connect(string name)
		{
			lock (s_servers)
			{
				LicenceServer server;
				if (!s_servers.TryGetValue(name, out server))
					s_servers[name] = server = new LicenceServer();
				return server;
			}
		}

		public uint Marker { get; private set; }

		public int TimeLimit { get { return 0; } }

		public OptionKind GetStatus()
		{
			return OptionKind.Unlicensed;
		}

		public void Update()
		{
			Marker++;
		}
	}
}

// Stand-in for the server of the injection-pulse variant library that DialogHost loads (its LAN addresses are never
// called: the settings AppSettings4.ACBIPAddress and ACBNetPort point DialogState.Load at 127.0.0.1 and this port).
// It keeps the library's variants; "LOAD" is answered "OK n" (n variants) when the library holds any, else "ERR";
// then the server sends the lines the bench pushes (a sample to pick: "SAMPLE n Passed|Failed|NotTested|NotProduced|
// Doubtful text", "NAME Name|Code|NameAndCode", "TITLE") to every loaded client.
namespace App
{
	using System.Collections.Generic;
	using System.IO;
	using System.Net;
	using System.Net.Sockets;
	using System.Threading;

	internal sealed class PulseLibraryServer
	{
		readonly TcpListener listener;
		readonly List<string> variants = new List<string>();
		readonly List<StreamWriter> clients = new List<StreamWriter>();

		public PulseLibraryServer(int port)
		{
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

		/// <summary>Adds a variant (the library version it belongs to); its index is its place in the library.</summary>
		public int Add(string version)
		{
			lock (variants) { variants.Add(version); return variants.Count - 1; }
		}

		/// <summary>Sends a line to every client that loaded the library.</summary>
		public void Push(string line)
		{
			lock (clients)
				foreach (StreamWriter client in clients.ToArray())
					try { client.WriteLine(line); } catch (IOException) { clients.Remove(client); }
		}

		public void Stop() => listener.Stop();

		void Serve()
		{
			try
			{
				while (true)
				{
					TcpClient client = listener.AcceptTcpClient();
					new Thread(() => Talk(client)) { IsBackground = true }.Start();
				}
			}
			catch (SocketException) { }
		}

		void Talk(TcpClient client)
		{
			StreamReader reader = new StreamReader(client.GetStream());
			StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\n" };
			string request = reader.ReadLine();
			int count;
			lock (variants)
				count = variants.Count;
			bool known = request == "LOAD" && count > 0;
			writer.WriteLine(known ? "OK " + count : "ERR");
			if (!known)
			{
				client.Close();
				return;
			}
			lock (clients)
				clients.Add(writer);
		}
	}
}

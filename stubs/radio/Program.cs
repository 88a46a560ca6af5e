// Stand-in for the DR-1000 radio (a device): listens on UDP 127.0.0.1 and answers each datagram (one frame) with StandInRadio.
// Usage: RadioStandIn.exe [--port 10086] [--seed codeplug-file] [--key test-key.xml] [--password pwd]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

public static class RadioStandInProgram
{
	public static int Main(string[] args)
	{
		int port = 10086;
		string seed = null, password = null, keyPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-key.xml");
		for (int i = 0; i < args.Length; i += 2)
		{
			string value = i + 1 < args.Length ? args[i + 1] : null;
			switch (value == null ? null : args[i])
			{
			case "--port": port = int.Parse(value); break;
			case "--seed": seed = value; break;
			case "--key": keyPath = value; break;
			case "--password": password = value; break;
			default:
				Console.Error.WriteLine("usage: RadioStandIn.exe [--port N] [--seed codeplug-file] [--key private-key.xml] [--password pwd]");
				return 2;
			}
		}

		StandInRadio radio = new StandInRadio(File.ReadAllText(keyPath));
		if (password != null)
			radio.Password = password;
		if (seed != null)
			radio.Seed(seed);

		using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port)))
		{
			Console.WriteLine("DR-1000 radio stand-in ready on udp 127.0.0.1:" + port);
			while (true)
			{
				IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
				byte[] frame;
				try
				{
					frame = udp.Receive(ref sender);
				}
				catch (SocketException)   // e.g. the port of a previous sender is gone (ICMP unreachable)
				{
					continue;
				}
				byte[] reply = radio.Handle(frame);
				udp.Send(reply, reply.Length, sender);
			}
		}
	}
}

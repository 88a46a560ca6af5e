// Stand-in for the maker's JALBETIX.TcpUdpCommunication: datagrams to remote:port from an ephemeral local port, received on a background thread.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace JALBETIX.TcpUdpCommunication
{
	public delegate void UdpEvent(object sender, UdpEventArgs e);

	public class UdpMessage
	{
		public byte[] ReceiveMessage;
	}

	public class UdpEventArgs : EventArgs
	{
		public UdpMessage udpMsg;
	}

	public class UdpCommunication
	{
		private UdpClient udp;
		private IPEndPoint remote;
		private bool closed;

		public event UdpEvent ReceivedDatagram;

		public UdpCommunication(string localIp, int port, IPAddress remoteIp)
		{
			IPAddress local;
			udp = new UdpClient(new IPEndPoint(IPAddress.TryParse(localIp, out local) ? local : IPAddress.Any, 0));
			remote = new IPEndPoint(remoteIp, port);
			new Thread(ReceiveLoop) { IsBackground = true }.Start();
		}

		public void UdpSend(byte[] data) { udp.Send(data, data.Length, remote); }

		public void UdpClose()
		{
			closed = true;
			udp.Close();
		}

		private void ReceiveLoop()
		{
			while (!closed)
			{
				try
				{
					IPEndPoint from = null;
					byte[] data = udp.Receive(ref from);
					if (ReceivedDatagram != null) ReceivedDatagram(this, new UdpEventArgs { udpMsg = new UdpMessage { ReceiveMessage = data } });
				}
				catch (SocketException) { }
				catch (ObjectDisposedException) { }
			}
		}
	}
}

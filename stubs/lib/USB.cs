// Stand-in for the maker's USB library (JALBETIX.IO.USB, also reached as BFDX.IO.USB): the radio is a program
// listening on UDP 127.0.0.1, port DR1000_USB_PORT (else 10086); each frame travels as one datagram.
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace JALBETIX.IO.USB
{
	public class ProUSB : IDisposable
	{
		private UdpClient udp;
		private int timeout;

		public event EventHandler DeviceChange;

		public ProUSB(IntPtr hwnd, BFDX.IO.USB.DeviceInfo info, int timeoutMs, int n, bool flag)
		{
			int port;
			timeout = timeoutMs;
			udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
			udp.Connect(IPAddress.Loopback, int.TryParse(Environment.GetEnvironmentVariable("DR1000_USB_PORT"), out port) ? port : 10086);
		}

		public static bool Validation(ProUSB usb) { return usb != null && usb.udp != null; }

		public void UsbWndProc(ref Message m) { }

		public void ResetPipe()
		{
			IPEndPoint from = null;
			while (udp.Available > 0) udp.Receive(ref from);
		}

		public void Transmit(byte[] data) { udp.Send(data, data.Length); }

		public void Receive(ref byte[] buf)
		{
			IPEndPoint from = null;
			udp.Client.ReceiveTimeout = timeout;
			try { buf = udp.Receive(ref from); }
			catch (SocketException) { buf = null; }
		}

		public void Dispose()
		{
			if (udp != null) udp.Close();
			udp = null;
		}
	}
}

namespace BFDX.IO.USB
{
	public class ProUSB : JALBETIX.IO.USB.ProUSB
	{
		public ProUSB(IntPtr hwnd, DeviceInfo info, int timeoutMs, int n, bool flag) : base(hwnd, info, timeoutMs, n, flag) { }
	}

	public class DeviceInfo
	{
		public string DeviceID { get; set; }
		public Guid ClassGuid { get; set; }
		public Guid InterfaceClassGuid { get; set; }
	}
}

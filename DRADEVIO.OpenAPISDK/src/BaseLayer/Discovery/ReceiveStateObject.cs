using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
	/// <summary>
	/// State of one pending UDP receive (SSDP answer or NOTIFY).
	/// </summary>
	public class ReceiveStateObject
	{
		/// <summary>
		/// Receive buffer size
		/// </summary>
		public const int BUFFER_SIZE = 4096;

		/// <summary>
		/// Receiving socket
		/// </summary>
		public Socket Socket;
		/// <summary>
		/// Sender end point(passed by ref to EndReceiveFrom)
		/// </summary>
		public EndPoint TempRemoteEP;
		/// <summary>
		/// Report each device as soon as it answers
		/// </summary>
		public bool ImmediatelyReport;
		/// <summary>
		/// Event the receive loop waits on
		/// </summary>
		public ManualResetEvent MREvent;
		/// <summary>
		/// Receive buffer
		/// </summary>
		public byte[] Buffer = new byte[BUFFER_SIZE];
		/// <summary>
		/// Receive buffer size
		/// </summary>
		public int BufferSize = BUFFER_SIZE;
	}
}

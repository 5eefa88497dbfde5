using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Net.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap;
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
	/// <summary>
	/// HTTP(S) server that receives the device requests and reports of one port.
	/// The message name is taken from the SOAPAction header; the callback is found in DevReqList
	/// by device address (or MAC address); a DevReqHandler's DevResponse goes back in a DevRes
	/// SOAP envelope, a DevRptHandler gets an empty 200 reply.
	/// (DevReqManager)
	/// (SoapServer)&lt;-(DevReqList)
	/// </summary>
	internal class SoapServer : IDisposable
	{
		#region Member
		private const string SOAP_FAULT = "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
			"<SOAP-ENV:Body><SOAP-ENV:Fault><faultcode>SOAP-ENV:{0}</faultcode><faultstring>{1}</faultstring></SOAP-ENV:Fault></SOAP-ENV:Body></SOAP-ENV:Envelope>";
		private const string CONTENT_TYPE_XML = "text/xml; charset=\"utf-8\"";
		private const int BACKLOG = 100;

		private int m_ListeningPort;
		private DevReqDatList m_DevReqList;
		private LoggingAbstract m_Log;
		private int m_CallbackTimeout;
		private int m_KeepAliveTimeout;
		private string m_HostIpAddr;
		private bool m_ClientCertificateRequired;
		private X509Certificate2 m_Certificate;
		private SslProtocols m_SslProtocolType;
		private Thread m_Server;
		private Thread m_ServerIPv6;
		private Socket m_Listener;
		private Socket m_ListenerIPv6;
		private bool m_Disposed;
		#endregion

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="listenPort">Listening port</param>
		public SoapServer(int listenPort)
		{
			m_ListeningPort = listenPort;
			m_DevReqList = new DevReqDatList();
			m_CallbackTimeout = DevReqManager.DEFAULT_CALLBACK_TIMEOUT;
			m_KeepAliveTimeout = DevReqManager.DEFAULT_KEEPALIVE_TIMEOUT;
			m_HostIpAddr = LoggingAbstract.UNKNOWN_HOST;
			m_SslProtocolType = SslProtocols.None;
		}

		#region Property
		/// <summary>
		/// Listening port
		/// </summary>
		public int ListeningPort
		{
			get { return m_ListeningPort; }
		}

		/// <summary>
		/// Registered callbacks of this port
		/// </summary>
		public DevReqDatList DevReqList
		{
			get { return m_DevReqList; }
		}

		/// <summary>
		/// Log Utility for trace
		/// </summary>
		public LoggingAbstract Log
		{
			get { return m_Log; }
			set { m_Log = value; }
		}

		/// <summary>
		/// Time the callback may take(ms)
		/// </summary>
		public int CallbackTimeout
		{
			get { return m_CallbackTimeout; }
			set { m_CallbackTimeout = value; }
		}

		/// <summary>
		/// Time to wait for the request data(ms)
		/// </summary>
		public int KeepAliveTimeout
		{
			get { return m_KeepAliveTimeout; }
			set { m_KeepAliveTimeout = value; }
		}

		/// <summary>
		/// Own IP address(for the log)
		/// </summary>
		public string HostIpAddr
		{
			get { return m_HostIpAddr; }
			set { m_HostIpAddr = value; }
		}

		/// <summary>
		/// Whether the device must send a certificate in the SSL handshake
		/// </summary>
		public bool ClientCertificateRequired
		{
			get { return m_ClientCertificateRequired; }
			set { m_ClientCertificateRequired = value; }
		}

		/// <summary>
		/// Server certificate(null: http)
		/// </summary>
		public X509Certificate2 Certificate
		{
			get { return m_Certificate; }
			set { m_Certificate = value; }
		}

		/// <summary>
		/// The Type of ssl Protocol
		/// </summary>
		public SslProtocols SslProtocolType
		{
			get { return m_SslProtocolType; }
			set { m_SslProtocolType = value; }
		}

		/// <summary>
		/// IPv4 server thread
		/// </summary>
		public Thread Server
		{
			get { return m_Server; }
			set { m_Server = value; }
		}

		/// <summary>
		/// IPv6 server thread
		/// </summary>
		public Thread ServerIPv6
		{
			get { return m_ServerIPv6; }
			set { m_ServerIPv6 = value; }
		}
		#endregion

		#region Server threads
		/// <summary>
		/// IPv4 server thread
		/// </summary>
		public void DevReqServerThread()
		{
			if(m_Log!=null) { m_Log.Trace(m_HostIpAddr,"-> public void DevReqServerThread()"); }
			m_Listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			AcceptLoop(m_Listener, new IPEndPoint(IPAddress.Any, m_ListeningPort));
			if(m_Log!=null) { m_Log.Trace(m_HostIpAddr,"<- public void DevReqServerThread()"); }
		}

		/// <summary>
		/// IPv6 server thread
		/// When no IPv4 server thread runs (Linux, Darwin), the socket also accepts IPv4.
		/// </summary>
		public void DevReqServerIPv6Thread()
		{
			if(m_Log!=null) { m_Log.Trace(m_HostIpAddr,"-> public void DevReqServerIPv6Thread()"); }
			m_ListenerIPv6 = new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);
			m_ListenerIPv6.DualMode = (m_Server == null);
			AcceptLoop(m_ListenerIPv6, new IPEndPoint(IPAddress.IPv6Any, m_ListeningPort));
			if(m_Log!=null) { m_Log.Trace(m_HostIpAddr,"<- public void DevReqServerIPv6Thread()"); }
		}

		/// <summary>
		/// Accept connections until the server is disposed; each connection is served on the pool
		/// </summary>
		private void AcceptLoop(Socket listener, IPEndPoint endPoint)
		{
			try
			{
				listener.Bind(endPoint);
				listener.Listen(BACKLOG);
				if(m_Log!=null) { m_Log.Debug(m_HostIpAddr,"SoapServer listening [" + endPoint.ToString() + "]"); }
				while (!m_Disposed)
				{
					Socket client = listener.Accept();
					ThreadPool.QueueUserWorkItem(new WaitCallback(ServeConnection), client);
				}
			}
			catch (Exception e)
			{
				// Closing the listener in Dispose ends Accept with an exception.
				if (!m_Disposed && m_Log!=null) { m_Log.Fatal(m_HostIpAddr,"SoapServer.AcceptLoop() catch Exception [" + endPoint.ToString() + "]",e); }
			}
		}
		#endregion

		#region Request handling
		/// <summary>
		/// Serve one connection: one request, one response, then close
		/// </summary>
		private void ServeConnection(object state)
		{
			Socket client = (Socket)state;
			Stream stream = null;
			IPAddress remote = ((IPEndPoint)client.RemoteEndPoint).Address;
			if (remote.IsIPv4MappedToIPv6)
			{
				remote = remote.MapToIPv4();
			}
			else if (remote.AddressFamily == AddressFamily.InterNetworkV6)
			{
				// Registrations are stored without the scope id
				remote.ScopeId = 0;
			}
			string ipAddress = remote.ToString();
			try
			{
				client.ReceiveTimeout = m_KeepAliveTimeout;
				stream = new NetworkStream(client, true);
				if (m_Certificate != null)
				{
					SslStream ssl = new SslStream(stream, false);
					ssl.AuthenticateAsServer(m_Certificate, m_ClientCertificateRequired, m_SslProtocolType, false);
					stream = ssl;
				}

				byte[] request = ReadRequest(stream);
				if (request == null)
				{
					return;
				}
				string status;
				string contentType;
				byte[] body = HandleRequest(request, ipAddress, client.Handle.ToString(), out status, out contentType);
				WriteResponse(stream, status, contentType, body);
			}
			catch (Exception e)
			{
				if(m_Log!=null) { m_Log.Error(ipAddress,"SoapServer.ServeConnection() catch Exception",e); }
			}
			finally
			{
				if (stream != null)
				{
					stream.Close();
				}
				client.Close();
			}
		}

		/// <summary>
		/// Hand the request to its callback and build the reply body
		/// </summary>
		/// <returns>reply body(a SOAP fault with status 500 on error)</returns>
		private byte[] HandleRequest(byte[] request, string ipAddress, string socketHandle, out string status, out string contentType)
		{
			status = "200 OK";
			contentType = CONTENT_TYPE_XML;
			HttpMessage httpMessage = new HttpMessage(Encoding.UTF8.GetString(request), request);
			try
			{
				httpMessage.Parse();
			}
			catch (Exception e)
			{
				if(m_Log!=null) { m_Log.Error(ipAddress,"SoapServer request format error",e); }
				return Fault(out status, "Client", "Request message format error");
			}
			string messageName = httpMessage.GetOpenAPIMessageName();
			string macAddress = null;
			try
			{
				macAddress = httpMessage.GetMacAddress();
			}
			catch (Exception)
			{
				// DeviceInformation without DeviceID: no MAC address
			}
			if(m_Log!=null) { m_Log.OpenAPIMessage(ipAddress, "DevReq receive", messageName, null, httpMessage.GetSoapBody(), null); }

			// A device registered by MAC address is reported under its registered address.
			string registered = m_DevReqList.GetRegisteredIPAddress(messageName, ipAddress, macAddress);
			if (registered != null)
			{
				ipAddress = registered;
			}
			object callback = m_DevReqList.GetCallback(messageName, ipAddress);
			if (callback == null)
			{
				if(m_Log!=null) { m_Log.Warn(ipAddress,"SoapServer no callback for [" + messageName + "]"); }
				return Fault(out status, "Client", "Unknown message [" + messageName + "]");
			}

			DeviceNetDescription deviceInfo = new DeviceNetDescription();
			deviceInfo.IPAddress = ipAddress;
			deviceInfo.MacAddress = macAddress;
			ExVersion version = httpMessage.GetOpenAPIVersion();
			FunctionVersion functionVersion = httpMessage.GetFunctionVersion();
			DevReqCallbackArg arg = new DevReqCallbackArg(version, deviceInfo, messageName, null, functionVersion, httpMessage.AttachmentStream);
			arg.OpenAPIMessageString = httpMessage.GetOpenAPIParameter();
			arg.SocketHandle = socketHandle;

			DevResponse response = null;
			Task task;
			if (callback is DevReqHandler)
			{
				task = Task.Factory.StartNew(() => { response = ((DevReqHandler)callback)(this, arg); });
			}
			else
			{
				task = Task.Factory.StartNew(() => ((DevRptHandler)callback)(this, arg));
			}
			try
			{
				if (!task.Wait(m_CallbackTimeout))
				{
					if(m_Log!=null) { m_Log.Error(ipAddress,"SoapServer callback timeout [" + messageName + "]"); }
					return Fault(out status, "Server", "Callback timeout");
				}
			}
			catch (AggregateException e)
			{
				if(m_Log!=null) { m_Log.Error(ipAddress,"SoapServer callback exception [" + messageName + "]",e.InnerException); }
				return Fault(out status, "Server", "Callback exception");
			}

			if (callback is DevRptHandler)
			{
				return new byte[0];
			}
			if (response == null || response.OpenAPIMessage == null)
			{
				return Fault(out status, "Server", "No response");
			}

			OpenAPISoapEnvelope envelope = new OpenAPISoapEnvelope();
			envelope.OpenAPIName = response.OpenAPIMessage.DocumentElement.LocalName;
			envelope.OpenAPIVer = version;
			envelope.ApplicationID = GetApplicationID(httpMessage.GetSoapBody());
			envelope.FunctionVersion = functionVersion;
			envelope.Parameters = response.OpenAPIMessage;
			envelope.MakeXmlEnvelope();
			string reply = envelope.GetStringSoapMessage();
			if (response.AttachStream != null && !string.IsNullOrEmpty(response.ContentID))
			{
				reply = new SdkMime(ipAddress, m_Log).GetSoapBobyWithMime(reply, response.ContentID, response.AttachStream);
				contentType = SdkMime.CreateContentType(response.ContentID);
			}
			if(m_Log!=null) { m_Log.OpenAPIMessage(ipAddress, "DevRes send", envelope.OpenAPIName, null, reply, null); }
			return Encoding.UTF8.GetBytes(reply);
		}

		/// <summary>
		/// ApplicationID of the request header(0: none)
		/// </summary>
		private static int GetApplicationID(string soap)
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			xmlDoc.LoadXml(soap);
			XmlNodeList nodes = xmlDoc.GetElementsByTagName("ApplicationID");
			int applicationID;
			return (nodes.Count > 0 && int.TryParse(nodes[0].InnerText, out applicationID)) ? applicationID : 0;
		}

		/// <summary>
		/// SOAP fault to send with status 500
		/// </summary>
		private static byte[] Fault(out string status, string code, string text)
		{
			status = "500 Internal Server Error";
			return Encoding.UTF8.GetBytes(string.Format(SOAP_FAULT, code, System.Security.SecurityElement.Escape(text)));
		}

		/// <summary>
		/// Read one HTTP request(header and body, Content-Length or chunked)
		/// </summary>
		/// <returns>header + CRLF CRLF + body, or null when the connection closed at once</returns>
		private static byte[] ReadRequest(Stream stream)
		{
			MemoryStream header = new MemoryStream();
			int b;
			while ((b = stream.ReadByte()) != -1)
			{
				header.WriteByte((byte)b);
				long n = header.Length;
				if (n >= 4 && header.GetBuffer()[n - 4] == '\r' && header.GetBuffer()[n - 3] == '\n' && header.GetBuffer()[n - 2] == '\r' && header.GetBuffer()[n - 1] == '\n')
				{
					break;
				}
			}
			if (header.Length == 0)
			{
				return null;
			}
			string headerText = Encoding.ASCII.GetString(header.ToArray());
			string contentLength = GetHeaderValue(headerText, "Content-Length");
			string transferEncoding = GetHeaderValue(headerText, "Transfer-Encoding");
			string expect = GetHeaderValue(headerText, "Expect");
			if (expect != null && expect.ToLowerInvariant() == "100-continue")
			{
				byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
				stream.Write(cont, 0, cont.Length);
				stream.Flush();
			}

			MemoryStream request = new MemoryStream();
			header.WriteTo(request);
			if (transferEncoding != null && transferEncoding.ToLowerInvariant().Contains("chunked"))
			{
				int size;
				while ((size = Convert.ToInt32(ReadLine(stream).Split(';')[0].Trim(), 16)) > 0)
				{
					ReadBytes(stream, request, size);
					ReadLine(stream);
				}
				// Trailer lines up to the empty line
				while (ReadLine(stream).Length > 0)
				{
				}
			}
			else if (contentLength != null)
			{
				ReadBytes(stream, request, int.Parse(contentLength));
			}
			return request.ToArray();
		}

		/// <summary>
		/// Value of a header(null: none)
		/// </summary>
		private static string GetHeaderValue(string headerText, string name)
		{
			foreach (string line in headerText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
			{
				int colon = line.IndexOf(':');
				if (colon > 0 && string.Compare(line.Substring(0, colon).Trim(), name, StringComparison.OrdinalIgnoreCase) == 0)
				{
					return line.Substring(colon + 1).Trim();
				}
			}
			return null;
		}

		private static string ReadLine(Stream stream)
		{
			StringBuilder line = new StringBuilder();
			int b;
			while ((b = stream.ReadByte()) != -1 && b != '\n')
			{
				if (b != '\r')
				{
					line.Append((char)b);
				}
			}
			return line.ToString();
		}

		private static void ReadBytes(Stream stream, MemoryStream to, int count)
		{
			byte[] buffer = new byte[8192];
			while (count > 0)
			{
				int read = stream.Read(buffer, 0, Math.Min(buffer.Length, count));
				if (read <= 0)
				{
					throw new IOException("Connection closed before the whole body was read");
				}
				to.Write(buffer, 0, read);
				count -= read;
			}
		}

		/// <summary>
		/// Write the HTTP response and close the connection
		/// </summary>
		private static void WriteResponse(Stream stream, string status, string contentType, byte[] body)
		{
			StringBuilder header = new StringBuilder();
			header.Append("HTTP/1.1 ").Append(status).Append("\r\n");
			if (body.Length > 0)
			{
				header.Append("Content-Type: ").Append(contentType).Append("\r\n");
				if (contentType != CONTENT_TYPE_XML)
				{
					header.Append("MIME-Version: 1.0\r\n");
				}
			}
			header.Append("Content-Length: ").Append(body.Length).Append("\r\n");
			header.Append("Connection: close\r\n\r\n");
			byte[] head = Encoding.ASCII.GetBytes(header.ToString());
			stream.Write(head, 0, head.Length);
			stream.Write(body, 0, body.Length);
			stream.Flush();
		}
		#endregion

		/// <summary>
		/// IDisposable Implementation: stop listening
		/// </summary>
		public void Dispose()
		{
			if(m_Log!=null) { m_Log.Trace(m_HostIpAddr,"-> public void Dispose()"); }
			m_Disposed = true;
			if (m_Listener != null)
			{
				m_Listener.Close();
			}
			if (m_ListenerIPv6 != null)
			{
				m_ListenerIPv6.Close();
			}
			if(m_Log!=null) { m_Log.Trace(m_HostIpAddr,"<- public void Dispose()"); }
		}
	}
}

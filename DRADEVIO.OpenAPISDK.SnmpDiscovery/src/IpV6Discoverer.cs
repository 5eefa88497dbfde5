/*
 * Discovers SNMP agents over IPv6 by sending one UDP datagram to the configured address and then
 * reading replies on the same socket. Discoverer picks version 3 or version 1 from the setting
 * and, on macOS, applies a scope id. Discover stores a fresh request id in m_requestId, serialises
 * the request, sends it and then blocks in Receive. Each datagram is wrapped in MessageParams and
 * parsed by HandleMessage, and each reply whose request id matches raises AgentFound with the
 * sender's endpoint. The first receive error other than a connection reset, such as the timeout,
 * goes to ExceptionRaised and ends the loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Lextm.SharpSnmpLib;
using Lextm.SharpSnmpLib.Messaging;
using Lextm.SharpSnmpLib.Security;

namespace DRADEVIO.OpenAPISDK.SnmpDiscovery
{
	/// <summary>
	/// A SNMPv6 agent discover.
	/// </summary>
	public class IpV6Discoverer : IDiscoverer
    {
        #region Define
        private const long Active = 1;
        private const long Inactive = 0;
        private const int WSAECONNRESET = 10054;
        private const int SNMP_Maximum_Message_Size = 65507;
        #endregion

		#region Field
		/// <summary>
		/// Stays at Inactive: the only write is the compare-exchange in Receive, which stores
		/// Inactive and only when the value was Active, so that check always sees Inactive.
		/// </summary>
		private long m_active = 0;
        /// <summary>
        /// Set by Discover before sending; HandleMessage accepts only replies that carry this id.
        /// </summary>
        private int m_requestId;
        private readonly IList<Variable> m_defaultVariables;
        private GetRequestMessage m_message;
        private SnmpReceiveStateObject m_setting;
		#endregion

		#region Constructor
		/// <summary>
		/// Initialize
		/// </summary>
		/// <param name="setting"></param>
		public IpV6Discoverer(SnmpReceiveStateObject setting)
		{
			m_setting = setting;
            m_defaultVariables  = new List<Variable>();
            // In version 1 mode the only variable requested is 1.3.6.1.2.1.1.1.0, the standard
            // MIB-II sysDescr.0 object, so any agent that answers with no error counts as found.
            m_defaultVariables.Add(new Variable(new ObjectIdentifier(new uint[] { 1, 3, 6, 1, 2, 1, 1, 1, 0 })));
        }
		#endregion

		#region Event
		/// <summary>
		/// Notify that an agent is found.
		/// </summary>
		public event SnmpAgentFoundEventHandler AgentFound;

        /// <summary>
        /// Notify that an exception is raised while receiving.
        /// </summary>
        public event EventHandler<ExceptionRaisedEventArgs> ExceptionRaised;
		#endregion

		#region Method
		private void AsyncReceive(object socket)
		{
			Receive((Socket)socket);
		}       
        private void Receive(Socket socket)
        {
            do
            {
                // A fresh IPv6Any endpoint is made on each pass because ReceiveFrom overwrites it
                // with the sender's address.
                EndPoint peer = new IPEndPoint(IPAddress.IPv6Any, 0);
                try
                {
                    // Each datagram is read into a new 1024-byte buffer, and only the first count
                    // bytes are parsed.
                    byte[] buffer = new byte[1024];
                    int count = socket.ReceiveFrom(buffer, ref peer);
                    HandleMessage(new MessageParams(buffer, count, peer));
                }
                catch (SocketException ex)
                {
                    // windows platform should handle WSAECONNRESET.
                    // https://msdn.microsoft.com/en-us/library/system.net.sockets.udpclient.beginreceive(v=vs.110).aspx
                    if (ex.ErrorCode != WSAECONNRESET && Interlocked.CompareExchange(ref m_active, Inactive, Active) == Inactive)
                    {
                        HandleException(ex);
                        break;
                    }
                }
            } while (true);
        }

        private void HandleException(Exception exception)
        {
            var handler = ExceptionRaised;
            if (handler == null)
            {
                return;
            }

            handler(this, new ExceptionRaisedEventArgs(exception));
        }     

        private void HandleMessage(object o)
        {
            HandleMessage((MessageParams)o);
        }

        private void HandleMessage(MessageParams param)
        {
            // The user registry is empty, so no SNMPv3 user is known while parsing.
            UserRegistry registry = new UserRegistry(new User[0]);
            foreach (var response in MessageFactory.ParseMessages(param.Bytes, 0, param.Number, registry))
            {
                // A get-response with the matching id and NoError raises AgentFound, and the
                // continue skips the second check so it is not reported twice.
                if (response.TypeCode() == SnmpType.GetResponsePdu)
                {
                    var item = response;
                    if (item.RequestId() == m_requestId && item.Pdu().ErrorStatus.ToErrorCode() == ErrorCode.NoError)
                    {
                        SnmpAgentFoundEventHandler temp = AgentFound;
                        if (null != temp)
                        {
                            SnmpAgentFoundEventEventArgs args = new SnmpAgentFoundEventEventArgs();
                            args.Agent = param.Sender;
                            temp(this, args);
                        }
                        continue;
                    }
                }
                var v3 = response;
                // Messages that are not get-responses, such as replies to the version 3 discovery
                // message, count as found when the request id matches and the error status is
                // zero.
                if (v3.RequestId() == m_requestId && v3.Pdu().ErrorStatus.ToInt32() == 0)
                {
                    SnmpAgentFoundEventHandler temp = AgentFound;
                    if (null != temp)
                    {
                        SnmpAgentFoundEventEventArgs args = new SnmpAgentFoundEventEventArgs();
                        args.Agent = param.Sender;
                        temp(this, args);
                    }
                }
            }
        }

        #endregion
        #region Property
        /// <summary>
        /// SnmpReceiveStateObject
        /// </summary>
        public SnmpReceiveStateObject Setting
        {
            get { return m_setting; }
        }
        #endregion

		#region Method

        /// <summary>
        /// Discoverer function
        /// </summary>
        public void Discoverer()
        {
            if (m_setting != null)
            {
                IPAddress broadcastAddress = IPAddress.Parse(m_setting.BroadCastAddress);
                // The scope id is applied only on Darwin and only when ScopeIdNum is given;
                // Int64.Parse throws FormatException for text that is not a number.
                if (OperatingSystemCheck.GetOS() == OperatingSystemCheck.EnumOperatingSystem.Darwin && !string.IsNullOrEmpty(m_setting.ScopeIdNum))
                {
                    broadcastAddress.ScopeId = Int64.Parse(m_setting.ScopeIdNum);
                }

                if (m_setting.IsVerison3)
                {
                    Discover(
                       VersionCode.V3,
                       new IPEndPoint(broadcastAddress, m_setting.PortNo),
                       new OctetString(m_setting.ContextName),
                       Convert.ToInt32(m_setting.BroadCastTime));
                }
                else
                {
                    Discover(
                       VersionCode.V1,
                       new IPEndPoint(broadcastAddress, m_setting.PortNo),
                       new OctetString(m_setting.CommunityName),
                       Convert.ToInt32(m_setting.BroadCastTime));
                }
            }
        }

        /// <summary>
        /// Blocks the calling thread: after sending, it runs Receive on this same thread through
        /// AsyncReceive and returns only when Receive leaves its loop.
        /// </summary>
        private void Discover(VersionCode version, IPEndPoint broadcastAddress, OctetString community, Int32 interval)
        {
            if (broadcastAddress == null)
            {
                throw new ArgumentNullException("broadcastAddress");
            }
            // The id is taken before either message is built, so both versions carry the id that
            // HandleMessage later compares against.
            m_requestId = Messenger.NextRequestId;
            byte[] bytes;
            if (version == VersionCode.V3)
            {

                // Version 3 sends the library's Discovery message with the next message id, this
                // request id and 65536; the community argument is not used on this path.
                Discovery discovery = new Discovery(Messenger.NextMessageId, m_requestId, 65536);
                bytes = discovery.ToBytes();
            }
            else
            {
                m_message = new GetRequestMessage(
                                                  m_requestId,
                                                  version,
                                                  community,
                                                  m_defaultVariables);
                bytes = m_message.ToBytes();
            }

            Socket socket = new Socket(AddressFamily.InterNetworkV6, SocketType.Dgram, ProtocolType.Udp);

            // ReceiveTimeout is in milliseconds, so an interval of 3000 makes each ReceiveFrom
            // wait up to three seconds before the timeout SocketException ends Receive; 0 means
            // wait forever.
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, interval);
            // The Broadcast option is turned on before SendTo so the datagram may be sent to a
            // broadcast address.
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
        
            socket.SendTo(bytes, bytes.Length, SocketFlags.None, broadcastAddress);
            
            AsyncReceive(socket);
        }
        #endregion
    }
	
    /// <summary>
    /// Holds one received datagram: the buffer, the number of valid bytes in it and the sender
    /// endpoint.
    /// </summary>
    internal sealed class MessageParams
    {
        private readonly byte[] m_bytes;
        private readonly int m_number;
        private readonly IPEndPoint m_sender;

        public MessageParams(byte[] bytes, int number, EndPoint sender)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("bytes");
            }
            if (sender == null)
            {
                throw new ArgumentNullException("sender");
            }

            m_bytes = bytes;
            m_number = number;
            // The sender must be an IPEndPoint; any other EndPoint type makes this cast throw
            // InvalidCastException.
            m_sender = (IPEndPoint) sender;
        }
		
        public byte[] Bytes => m_bytes;

        public IPEndPoint Sender => m_sender;

        public int Number => m_number;
    }
}

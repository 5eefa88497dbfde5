// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// Finds agents by sending one request to a (broadcast) address and collecting the replies for a while.
    /// </summary>
    public sealed class Discoverer
    {
        private const int MaxDatagram = 65536;
        private static readonly uint[] SysDescr = { 1, 3, 6, 1, 2, 1, 1, 1, 0 };

        public event EventHandler<AgentFoundEventArgs> AgentFound;

        /// <summary>
        /// Sends a GET of sysDescr.0 (v1/v2c, with <paramref name="community"/>) or a v3 engine discovery to
        /// <paramref name="broadcastAddress"/>, then raises <see cref="AgentFound"/> for each reply to it that comes
        /// within <paramref name="interval"/> ms. Blocks until then.
        /// </summary>
        public void Discover(VersionCode version, IPEndPoint broadcastAddress, OctetString community, int interval)
        {
            if (broadcastAddress == null)
            {
                throw new ArgumentNullException("broadcastAddress");
            }
            int requestId = Messenger.NextRequestId;
            MessageBody request;
            if (version == VersionCode.V3)
            {
                request = new Discovery(Messenger.NextMessageId, requestId, MaxDatagram).Body;
            }
            else
            {
                List<Variable> variables = new List<Variable> { new Variable(new ObjectIdentifier(SysDescr)) };
                request = MessageBody.ForCommunity(version, community, new Pdu(SnmpType.GetRequestPdu, requestId, 0, 0, variables));
            }

            byte[] bytes = request.ToBytes();
            using (Socket socket = new Socket(broadcastAddress.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
            {
                if (broadcastAddress.AddressFamily == AddressFamily.InterNetwork)
                {
                    socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
                }
                socket.SendTo(bytes, broadcastAddress);

                byte[] buffer = new byte[MaxDatagram];
                Stopwatch watch = Stopwatch.StartNew();
                while (true)
                {
                    long left = interval - watch.ElapsedMilliseconds;
                    if (left <= 0 || !socket.Poll((int)Math.Min(left * 1000, int.MaxValue), SelectMode.SelectRead))
                    {
                        return;
                    }
                    EndPoint from = new IPEndPoint(broadcastAddress.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0);
                    int count;
                    try
                    {
                        count = socket.ReceiveFrom(buffer, ref from);
                    }
                    catch (SocketException)
                    {
                        continue;
                    }
                    MessageBody response;
                    try
                    {
                        response = MessageBody.Read(buffer, 0, count);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    if (response.Pdu.RequestId == requestId
                        && (response.Pdu.Type == SnmpType.GetResponsePdu || response.Pdu.Type == SnmpType.ReportPdu))
                    {
                        EventHandler<AgentFoundEventArgs> handler = AgentFound;
                        if (handler != null)
                        {
                            handler(this, new AgentFoundEventArgs((IPEndPoint)from));
                        }
                    }
                }
            }
        }
    }
}

// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// Request IDs and the UDP request/response exchange.
    /// </summary>
    public static class Messenger
    {
        private const int MaxDatagram = 65536;
        private static int s_requestId = new Random().Next(1, int.MaxValue / 2);
        private static int s_messageId = new Random().Next(1, int.MaxValue / 2);

        public static int NextRequestId
        {
            get { return Interlocked.Increment(ref s_requestId); }
        }

        public static int NextMessageId
        {
            get { return Interlocked.Increment(ref s_messageId); }
        }

        /// <summary>Sends the request and waits up to <paramref name="timeout"/> ms for its response.</summary>
        public static ISnmpMessage GetResponse(ISnmpMessage request, int timeout, IPEndPoint receiver)
        {
            return Exchange(((IMessageBody)request).Body, timeout, receiver);
        }

        /// <summary>GET of <paramref name="variables"/>; returns the response's bindings, throws on an error status.</summary>
        public static IList<Variable> Get(VersionCode version, IPEndPoint endpoint, OctetString community, IList<Variable> variables, int timeout)
        {
            ISnmpMessage response = GetResponse(new GetRequestMessage(NextRequestId, version, community, variables), timeout, endpoint);
            ISnmpPdu pdu = response.Pdu();
            if (pdu.ErrorStatus.ToInt32() != 0)
            {
                throw new InvalidOperationException("SNMP error status " + pdu.ErrorStatus.ToErrorCode() + " from " + endpoint);
            }
            return pdu.Variables;
        }

        /// <summary>
        /// Sends one datagram from a new socket and returns the first reply that answers it; other datagrams are
        /// skipped. Throws <see cref="TimeoutException"/> when none comes in time.
        /// </summary>
        internal static ISnmpMessage Exchange(MessageBody request, int timeout, IPEndPoint receiver)
        {
            if (receiver == null)
            {
                throw new ArgumentNullException("receiver");
            }
            byte[] bytes = request.ToBytes();
            using (Socket socket = new Socket(receiver.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.SendTo(bytes, receiver);
                byte[] buffer = new byte[MaxDatagram];
                Stopwatch watch = Stopwatch.StartNew();
                while (true)
                {
                    long left = timeout - watch.ElapsedMilliseconds;
                    if (left <= 0 || !socket.Poll((int)Math.Min(left * 1000, int.MaxValue), SelectMode.SelectRead))
                    {
                        throw new TimeoutException("SNMP: no response from " + receiver + " within " + timeout + " ms");
                    }
                    EndPoint from = new IPEndPoint(receiver.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0);
                    int count = socket.ReceiveFrom(buffer, ref from);
                    MessageBody response;
                    try
                    {
                        response = MessageBody.Read(buffer, 0, count);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    if (request.IsAnsweredBy(response))
                    {
                        byte[] received = new byte[count];
                        Buffer.BlockCopy(buffer, 0, received, 0, count);
                        return response.ToMessage(received);
                    }
                }
            }
        }
    }
}

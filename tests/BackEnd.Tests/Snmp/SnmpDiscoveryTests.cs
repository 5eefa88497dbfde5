/*
 * Runs IpV4Discoverer and SnmpRequestManager against TinyAgent, an SNMPv1 responder on a loopback
 * UDP port with a fixed table of OIDs. The discoverer probes the address given by Setting and
 * raises AgentFound, whose handler asks that agent for its MAC. Stored values are BER TLVs: tag 4
 * is an OCTET STRING, tag 2 an INTEGER, each followed by its length byte.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DRADEVIO.OpenAPISDK.SnmpDiscovery;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// 039's SNMP device probe (as 026's Snmp drives it) against a tiny SNMPv1 agent on 127.0.0.1.
    /// </summary>
    public class SnmpDiscoveryTests
    {
        private const string SysDescr = "1.3.6.1.2.1.1.1.0";
        private const string IfNumber = "1.3.6.1.2.1.2.1.0";
        /// <summary>
        /// Prefix only: the interface index is appended, 1 and 2 in these tests.
        /// </summary>
        private const string IfPhysAddress = "1.3.6.1.2.1.2.2.1.6.";

        [Fact]
        public void Search_FindsAgentAndReadsFirstNonEmptyMac()
        {
            // ifNumber says 2 interfaces; interface 1 has an empty address and interface 2 has
            // 00-11-22-33-44-AA, so the expected MAC is the second, written as 12 hex digits
            // without separators.
            using (TinyAgent agent = new TinyAgent(new Dictionary<string, byte[]> {
                { SysDescr, new byte[] { 4, 3, (byte)'M', (byte)'F', (byte)'P' } },
                { IfNumber, new byte[] { 2, 1, 2 } },
                { IfPhysAddress + "1", new byte[] { 4, 0 } },
                { IfPhysAddress + "2", new byte[] { 4, 6, 0x00, 0x11, 0x22, 0x33, 0x44, 0xAA } } }))
            {
                IpV4Discoverer discoverer = new IpV4Discoverer(Setting(agent.Port));
                List<string> found = new List<string>();
                // As 026's Snmp.OnDiscovererAgentFound: each agent found is asked for its MAC.
                discoverer.AgentFound += (s, e) => found.Add(e.Agent.Address + " " +
                    new SnmpRequestManager().GetMacAddress(e.Agent.Address, discoverer.Setting));
                // The assertion right after relies on Discoverer returning only after AgentFound
                // has fired.
                discoverer.Discoverer();

                Assert.Equal(new[] { "127.0.0.1 0011223344AA" }, found);
            }
        }

        [Fact]
        public void GetMacAddress_IsEmptyWhenNoInterfaceHasMacOrNoAgentAnswers()
        {
            int port;
            // No sysDescr here, and both interfaces report empty addresses, so there is no MAC to
            // return.
            using (TinyAgent agent = new TinyAgent(new Dictionary<string, byte[]> {
                { IfNumber, new byte[] { 2, 1, 2 } },
                { IfPhysAddress + "1", new byte[] { 4, 0 } },
                { IfPhysAddress + "2", new byte[] { 4, 0 } } }))
            {
                port = agent.Port;
                Assert.Equal("", new SnmpRequestManager().GetMacAddress(IPAddress.Loopback, Setting(port)));
            }
            // After Dispose closes the socket nothing answers on that port, so the request times
            // out and also yields an empty string.
            Assert.Equal("", new SnmpRequestManager().GetMacAddress(IPAddress.Loopback, Setting(port)));
        }

        private static SnmpReceiveStateObject Setting(int port)
        {
            // SessionTimeout is divided by 1000 before use: 200000 waits 200 ms per request.
            return new SnmpReceiveStateObject {
                BroadCastAddress = "127.0.0.1", PortNo = (ushort)port, CommunityName = "public",
                BroadCastTime = 500, SessionTimeout = 200000 };
        }

        /// <summary>
        /// Answers a v1 GET of one OID known to it with the request turned into a response carrying the value
        /// (a full BER TLV); stays silent for other OIDs.
        /// </summary>
        private sealed class TinyAgent : IDisposable
        {
            /// <summary>
            /// Port 0 lets the OS pick a free port, read back through Port.
            /// </summary>
            private readonly UdpClient m_udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            private readonly Dictionary<string, byte[]> m_values;

            public TinyAgent(Dictionary<string, byte[]> values)
            {
                m_values = values;
                // A background thread, so a blocked Receive never keeps the test process alive.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public int Port => ((IPEndPoint)m_udp.Client.LocalEndPoint).Port;

            private void Serve()
            {
                try
                {
                    // Runs until Dispose closes the socket, which makes Receive throw and ends the
                    // loop through the catch.
                    while (true)
                    {
                        IPEndPoint from = null;
                        byte[] answer = Answer(m_udp.Receive(ref from));
                        // Unknown OIDs get no answer, which the client sees as a timeout.
                        if (answer != null)
                        {
                            m_udp.Send(answer, answer.Length, from);
                        }
                    }
                }
                catch (Exception)
                {
                    // closed
                }
            }

            // 30 L | 02 01 00 | 04 c community | A0 L | 02 r id | 02 01 00 | 02 01 00 | 30 L | 30 L | 06 o oid | 05 00
            private byte[] Answer(byte[] q)
            {
                // q[6] is the community length c, so the PDU tag sits at 7 + c: 2 bytes of message
                // header, 3 of version, 2 of community header.
                int pdu = 7 + q[6];
                // Skips the PDU tag and length, the request ID's tag, length and its r = q[pdu+3]
                // bytes, then error status and error index at 3 bytes each, landing on the varbind
                // list tag.
                int list = pdu + 4 + q[pdu + 3] + 6;
                // Past the list header and the single varbind header: the OID tag 06.
                int oid = list + 4;
                // The first OID byte 2B stands for 1.3, so the remaining o − 1 bytes are taken one
                // per arc; for sysDescr, 2B 06 01 02 01 01 01 00 gives 1.3.6.1.2.1.1.1.0. Arcs
                // above 127 would not decode this way.
                string id = "1.3." + string.Join(".", q.Skip(oid + 3).Take(q[oid + 1] - 1));
                byte[] value;
                if (!m_values.TryGetValue(id, out value))
                {
                    return null;
                }
                // Drops the trailing NULL value 05 00 and appends the stored TLV in its place.
                byte[] a = q.Take(q.Length - 2).Concat(value).ToArray();
                // Message, PDU, varbind list and varbind lengths each grow by the value length
                // minus the two NULL bytes removed; the 8-byte MAC value adds 6 to each. All
                // lengths here are single bytes, which these small packets keep.
                foreach (int at in new[] { 1, pdu + 1, list + 1, list + 3 })
                {
                    a[at] += (byte)(value.Length - 2);
                }
                // A0 is GetRequest; A2 turns the copy into a GetResponse with the same request ID.
                a[pdu] = 0xA2;
                return a;
            }

            public void Dispose()
            {
                m_udp.Close();
            }
        }
    }
}

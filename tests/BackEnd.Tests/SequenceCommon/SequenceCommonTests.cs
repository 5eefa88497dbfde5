/*
 * Tests SearchDeviceManager and DeviceDescriptionManager against fake devices on 127.0.0.1.
 * SnmpResponder is a UDP SNMPv1 agent on a background thread. It answers two GET OIDs by rewriting
 * the request in place into a GetResponse. Search runs a range search, collects each event as a
 * string and waits for the end event. Serve answers one HTTP request with fixed XML on its own
 * thread while the description call runs, and returns the method and path it saw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// 035 SequenceCommon: SNMP range search (SearchDeviceManager) and device description
    /// (DeviceDescriptionManager), with the test playing the device on 127.0.0.1.
    /// </summary>
    public class SequenceCommonTests
    {
        internal const string Description =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><root xmlns=\"urn:schemas-upnp-org:device-1-0\">" +
            "<specVersion><major>1</major><minor>0</minor></specVersion>" +
            "<device><UDN>uuid:4509A320-0000-1000-8000-0011223344AA</UDN></device>" +
            "<Configuration><OpenApiConfiguration><Type>OpenAPI</Type><Ssl>false</Ssl><PortNo>50002</PortNo></OpenApiConfiguration>" +
            "<SupportVersionList><SupportVersion><OpenApiVersion><ProtocolVersion><Major>3</Major><Minor>0</Minor></ProtocolVersion>" +
            "<ImplementVersion><Core>3.0.1</Core><DeviceCustomize>1.0</DeviceCustomize></ImplementVersion></OpenApiVersion></SupportVersion>" +
            "</SupportVersionList></Configuration>" +
            "<External><FunctionInfoList><FunctionInfo><Type>6</Type><FunctionVersion><Major>5</Major><Minor>2</Minor></FunctionVersion></FunctionInfo>" +
            "</FunctionInfoList></External></root>";

        [Fact]
        public void SearchDevice_SnmpRangeFindsDeviceWithIpAndMac()
        {
            using (var agent = new SnmpResponder())
            {
                var events = Search(agent.Port, "127.0.0.1", "127.0.0.2");

                Assert.Equal(new[] { "127.0.0.1 0011223344AA", "end" }, events);
            }
        }

        [Fact]
        public void SearchDevice_RangeWithNothingThereEndsWithoutDevice()
        {
            using (var agent = new SnmpResponder())
            {
                Assert.Equal(new[] { "end" }, Search(agent.Port, "127.0.0.2", "127.0.0.3"));
            }
        }

        [Fact]
        public void SearchDevice_RangeWithMalformedAddressDoesNotStayBusy()
        {
            var manager = new SearchDeviceManager();
            var setting = new SearchDeviceSetting { Protocol = 2, SnmpSetting = new SnmpSetting {
                SnmpVerison = 1, SearchType = 2, Verison1Setting = new Verison1Setting { Community = "public" },
                PingSetting = new PingSetting { StartIPAddress = "192.168.1.x", EndIPAddress = "192.168.1.20" } } };

            // "192.168.1.x" cannot be parsed as an address, so SearchDevice is expected to throw.
            // The next line checks that the throw still left the manager not running.
            Assert.ThrowsAny<Exception>(() => manager.SearchDevice(setting));
            Assert.False(manager.IsSearchRunning());
        }

        [Fact]
        public void GetDeviceDescription_ReadsModelFromHttp()
        {
            var dd = new DeviceDescription();
            var manager = new DeviceDescriptionManager();
            string[] seen = Serve(Description, port =>
                Assert.Equal("1", manager.GetDeviceDescription(Setting(port), ref dd).ResultStatusInfo));

            // The device description is fetched with a POST to the path from UriPath.
            Assert.Equal(new[] { "POST", "/OpenAPI/DeviceDescription/" }, seen);
            Assert.Equal(50002, dd.Configuration.OpenApiConfiguration.PortNo);
            Assert.False(dd.Configuration.OpenApiConfiguration.Ssl);
            OpenApiVersion v = dd.Configuration.SupportVersionList.SupportVersion[0].OpenApiVersion;
            Assert.Equal("3.0 3.0.1 1.0", v.ProtocolVersion.Major + "." + v.ProtocolVersion.Minor + " " + v.ImplementVersion.Core + " " + v.ImplementVersion.DeviceCustomize);
            FunctionInfo f = dd.External.FunctionInfoList.FunctionInfo.Single();
            Assert.Equal("1 6 5.2", dd.External.FunctionInfoList.ArraySize + " " + f.Type + " " + f.FunctionVersion.Major + "." + f.FunctionVersion.Minor);
            // The UDN ends in 0011223344AA, and the expected MAC is those twelve hex digits split
            // into pairs with colons.
            Assert.Equal("00:11:22:33:44:AA", manager.UdnToMacAddress(dd.device.UDN));
        }

        [Fact]
        public void GetDeviceDescription_WrapsReplyWhoseRootIsNotRoot()
        {
            var dd = new DeviceDescription();
            // The reply's top element is Configuration, not root. The test expects it to be read
            // as if it sat under a root element, so PortNo 50003 and Ssl true still come through.
            Serve("<Configuration><OpenApiConfiguration><Ssl>true</Ssl><PortNo>50003</PortNo></OpenApiConfiguration></Configuration>", port =>
                Assert.Equal("1", new DeviceDescriptionManager().GetDeviceDescription(Setting(port), ref dd).ResultStatusInfo));

            Assert.Equal(50003, dd.Configuration.OpenApiConfiguration.PortNo);
            Assert.True(dd.Configuration.OpenApiConfiguration.Ssl);
        }

        private static DeviceDescriptionSetting Setting(int port)
        {
            return new DeviceDescriptionSetting { IPAddress = "127.0.0.1", Timeout = 5000,
                UriPath = "http://127.0.0.1:" + port + "/OpenAPI/DeviceDescription/" };
        }

        /// <summary>Serves one request with <paramref name="xml"/> while <paramref name="call"/> runs; returns its method and path.</summary>
        private static string[] Serve(string xml, Action<int> call)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                string[] seen = null;
                // The thread blocks in GetContext and serves exactly one request. It records the
                // method and path before answering with xml as UTF-8.
                var device = new Thread(() =>
                {
                    HttpListenerContext ctx = listener.GetContext();
                    seen = new[] { ctx.Request.HttpMethod, ctx.Request.Url.AbsolutePath };
                    byte[] body = Encoding.UTF8.GetBytes(xml);
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                });
                device.Start();
                call(port);
                // Waits up to 5 seconds for the device thread. If no request arrived, seen is
                // still null when it is returned.
                device.Join(5000);
                return seen;
            }
        }

        /// <summary>Runs an SNMPv1 range search as 008/043 set it up; returns "ip mac" per device found, then "end".</summary>
        private static List<string> Search(int port, string start, string end)
        {
            var events = new List<string>();
            var done = new ManualResetEvent(false);
            var manager = new SearchDeviceManager();
            manager.EventSearchDevice += (s, e) =>
            {
                // Each event is recorded as "ip mac", or as "end" for the end flag. The result is
                // an ordered list the tests compare as a whole.
                events.Add(e.EndFlg ? "end" : e.SearchDeviceInfo.IPAddress + " " + e.SearchDeviceInfo.MacAddress);
                if (e.EndFlg) done.Set();
            };
            // SessionTime is divided by 1000 in 039: 200000 waits 200 ms per request.
            var setting = new SearchDeviceSetting { Protocol = 2, SnmpSetting = new SnmpSetting {
                Port = (ushort)port, RetryCount = 0, SessionTime = 200000, SnmpVerison = 1, SearchType = 2,
                Verison1Setting = new Verison1Setting { Community = "public" },
                PingSetting = new PingSetting { StartIPAddress = start, EndIPAddress = end } } };

            // SearchDevice returns "1" once the search has started. Results come later through
            // EventSearchDevice, so the test waits up to 10 seconds for the end event.
            Assert.Equal("1", manager.SearchDevice(setting).ResultStatusInfo);
            Assert.True(done.WaitOne(10000));
            return events;
        }

        /// <summary>
        /// SNMPv1 agent on 127.0.0.1 with one interface: answers GET ifNumber.0 with 1 and GET ifPhysAddress.1
        /// with MAC 00:11:22:33:44:AA (the request turned into a GetResponse carrying the value).
        /// </summary>
        private sealed class SnmpResponder : IDisposable
        {
            private readonly UdpClient m_Udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));

            public SnmpResponder()
            {
                // A background thread keeps a blocked Receive from holding the test process open.
                // Dispose closes the socket, Receive then throws, and the catch ends the loop.
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            IPEndPoint from = null;
                            byte[] q = m_Udp.Receive(ref from);
                            // 30 L | 02 01 00 | 04 c community | A0 L | 02 r id | 02 01 00 | 02 01 00 | 30 L | 30 L | 06 o oid | 05 00
                            int pdu = 7 + q[6], list = pdu + 4 + q[pdu + 3] + 6, oid = list + 4;
                            // The OID content bytes are joined raw with dots, so the comparisons
                            // below use the encoded byte form, not the dotted OID.
                            string id = string.Join(".", q.Skip(oid + 2).Take(q[oid + 1]));
                            byte[] value = id == "43.6.1.2.1.2.1.0" ? new byte[] { 2, 1, 1 }
                                : id == "43.6.1.2.1.2.2.1.6.1" ? new byte[] { 4, 6, 0x00, 0x11, 0x22, 0x33, 0x44, 0xAA } : null;
                            // Other OIDs get no reply, so the searcher waits out its session time
                            // for them.
                            if (value == null) continue;
                            // Drops the request's trailing 05 00, a NULL value, and appends the
                            // encoded value in its place.
                            byte[] a = q.Take(q.Length - 2).Concat(value).ToArray();
                            // The message, PDU, varbind list and varbind lengths each grow by
                            // value.Length - 2. That is +1 for the 3-byte integer and +6 for the
                            // 8-byte MAC.
                            foreach (int at in new[] { 1, pdu + 1, list + 1, list + 3 }) a[at] += (byte)(value.Length - 2);
                            // In SNMP, tag A0 is GetRequest and A2 is GetResponse, so only the PDU
                            // type changes. The request id is left as it was, so the searcher can
                            // match the reply to its request.
                            a[pdu] = 0xA2;
                            m_Udp.Send(a, a.Length, from);
                        }
                    }
                    catch (Exception)
                    {
                        // closed
                    }
                }) { IsBackground = true }.Start();
            }

            /// <summary>
            /// Reads the port the OS assigned when the UdpClient was bound to port 0.
            /// </summary>
            public int Port => ((IPEndPoint)m_Udp.Client.LocalEndPoint).Port;

            public void Dispose()
            {
                m_Udp.Close();
            }
        }
    }
}

// Stand-in for the multifunction printer (MFP), for runs and tests of this project (not part of the
// product): a console program that plays the device on 127.0.0.x (device description, OpenAPI SOAP,
// WebDAV box, SNMP, SSDP), and with "send" posts the device's own requests to an application.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace Mfp
{
    internal static class Program
    {
        private const string USAGE =
            "Stand-in for the MFP (listens on 127.0.0.x only; a port of 0 leaves SNMP/SSDP off):\n" +
            "  mono Mfp.exe [--ip 127.0.0.1] [--http 8080] [--openapi-port <http>] [--snmp 16100] [--ssdp 19000]\n" +
            "               [--mac 0011223344AA] [--dav DIR] [--name \"MFP stand-in\"] [--openapi-version 3.0]\n" +
            "               [--functions 1:4.5,6:5.2] [--box-tcp 59158 [--box-dir DIR] [--box-pass PASS]\n" +
            "               [--box-exauth NAME:TYPE,...] [--box-midauth FILE]]\n" +
            "               [--admin-pass PASS]  (administrator login: AppReq*Login must give it; Set/Delete requests its AuthKey)\n" +
            "               [--group on]  (also hear SSDP multicast and SNMP broadcast on the loopback interface;\n" +
            "                              for a network namespace made for a search test)\n" +
            "Send a device request/report to an application's listener and print the reply:\n" +
            "  mono Mfp.exe send --to http://127.0.0.1:PORT/ --action DevReqExtXxx [--function-version 4.5]\n" +
            "               [--app-type 1] [--app-id 0] [--body file.xml] [--mac ...] [--openapi-version 3.0]\n" +
            "Scan a job after the panel's ConfirmSetting: upload the pages, control files and end flag by FTP, report the job:\n" +
            "  mono Mfp.exe scan --ftp ftp://USER:PASS@127.0.0.1:PORT/ --to http://127.0.0.1:PORT/ --confirm confirm.xml\n" +
            "               --job ID --file-type 1 --pages a.pdf,b.pdf [--mac ...] [--function-version 4.5]";

        private static int Main(string[] args)
        {
            try
            {
                if (args.Length > 0 && args[0] == "send")
                {
                    var send = new MfpSettings(args, 1);
                    return Send(send, send["action"], send["body"] != "" ? File.ReadAllText(send["body"]) : "");
                }
                if (args.Length > 0 && args[0] == "scan")
                {
                    return ScanJob.Run(new MfpSettings(args, 1));
                }
                if (args.Length > 0 && (args[0] == "-h" || args[0] == "--help"))
                {
                    Console.WriteLine(USAGE);
                    return 0;
                }
                var settings = new MfpSettings(args, 0);
                var dav = new DavFolder(settings["dav"] != "" ? settings["dav"] : Path.Combine(Path.GetTempPath(), "Mfp-dav-" + settings.Port("http")));
                new HttpFront(settings, dav).Start();
                Console.WriteLine("MFP {0} (MAC {1}): HTTP on port {2}, OpenAPI on port {3}, WebDAV box in {4}",
                    settings.Address, settings.Mac, settings.Port("http"), settings.OpenApiPort, dav.Root);
                if (settings.Port("box-tcp") != 0)
                {
                    string box = Path.GetFullPath(settings["box-dir"] != "" ? settings["box-dir"] : Path.Combine(Path.GetTempPath(), "Mfp-box-" + settings.Port("box-tcp")));
                    TcpBox.Start(settings, box);
                    Console.WriteLine("BOX on tcp port {0}: the documents of {1}", settings.Port("box-tcp"), box);
                }
                ServeUdp(settings, "snmp", new SnmpAgent(settings).Answer);
                ServeUdp(settings, "ssdp", new SsdpResponder(settings).Answer);
                Thread.Sleep(Timeout.Infinite);
                return 0;
            }
            catch (ArgumentException e)
            {
                Console.Error.WriteLine(e.Message + "\n" + USAGE);
                return 2;
            }
        }

        /// <summary>Answers the datagrams sent to the service's port on the stand-in's loopback address.</summary>
        private static void ServeUdp(MfpSettings settings, string service, Func<byte[], byte[]> answer)
        {
            if (settings.Port(service) == 0)
            {
                return;
            }
            var udp = new UdpClient(new IPEndPoint(settings.Address, settings.Port(service)));
            if (settings["group"] == "on")
            {
                // The search's multicast group (SSDP) or the loopback broadcast address (SNMP), heard on the loopback
                // interface only; the answer goes out of the unicast socket above.
                var group = new UdpClient();
                group.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                group.Client.Bind(new IPEndPoint(IPAddress.Parse(service == "ssdp" ? "239.255.255.250" : "127.255.255.255"), settings.Port(service)));
                if (service == "ssdp")
                {
                    group.JoinMulticastGroup(IPAddress.Parse("239.255.255.250"), settings.Address);
                }
                ServeSocket(service, group, udp, answer);
            }
            ServeSocket(service, udp, udp, answer);
            Console.WriteLine("{0} on udp port {1}", service.ToUpperInvariant(), settings.Port(service));
        }

        /// <summary>Answers each datagram that reaches the socket, through the unicast socket.</summary>
        private static void ServeSocket(string service, UdpClient listen, UdpClient udp, Func<byte[], byte[]> answer)
        {
            new Thread(() =>
            {
                while (true)
                {
                    var sender = new IPEndPoint(IPAddress.Any, 0);
                    byte[] packet = listen.Receive(ref sender);
                    try
                    {
                        byte[] reply = answer(packet);
                        if (reply != null)
                        {
                            udp.Send(reply, reply.Length, sender);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("{0} from {1}: unreadable packet ({2})", service, sender, e.Message);
                    }
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Posts a DevReq/DevRpt SOAP message as the device does: SOAPAction "…/service/ExtOpenAPI#action",
        /// the ExtOpenAPI header, and a body holding the given elements (or the children of its root when
        /// that is the message itself), with FunctionVersion and DeviceInformation/DeviceID (the MAC) added
        /// where the body has none. Prints the reply; returns 0 on HTTP 200.
        /// </summary>
        internal static int Send(MfpSettings settings, string action, string elements)
        {
            string type = Regex.Match(action, "^(Dev|App|Igc)(Req|Rpt)").Value;
            Uri to;
            if (type == "" || !Uri.TryCreate(settings["to"], UriKind.Absolute, out to) || !to.IsLoopback)
            {
                throw new ArgumentException("send needs --to http://127.0.0.x:PORT/ and --action DevReq…/DevRpt…");
            }
            XNamespace ns = "http://www.dradevio.com/service/ExtOpenAPI", headerNs = "http://www.dradevio.com/Header/ExtOpenAPI";
            var message = new XElement(ns + action, new XAttribute(XNamespace.Xmlns + "m", ns.NamespaceName));
            if (elements != "")
            {
                var body = Body(elements);
                bool whole = body.Elements().Count() == 1 && body.Elements().First().Name.LocalName == action;
                message.Add((whole ? body.Elements().First() : body).Nodes());
            }
            string[] function = (settings["function-version"] + ".0").Split('.'), version = (settings["openapi-version"] + ".0").Split('.');
            if (!message.Elements().Any(e => e.Name.LocalName == "FunctionVersion"))
            {
                message.AddFirst(new XElement("FunctionVersion", new XElement("ApplicationType", settings["app-type"]),
                    new XElement("Major", function[0]), new XElement("Minor", function[1]), new XElement("Special", "")));
            }
            XElement info = message.Descendants().FirstOrDefault(e => e.Name.LocalName == "DeviceInformation");
            if (info == null)
            {
                message.Add(info = new XElement("DeviceInformation"));
            }
            XElement id = info.Elements().FirstOrDefault(e => e.Name.LocalName == "DeviceID");
            if (id == null)
            {
                info.AddFirst(id = new XElement("DeviceID"));
            }
            if (id.Value == "")
            {
                id.Value = settings.Mac;
            }
            var header = new XElement(headerNs + type + "Header", new XAttribute(XNamespace.Xmlns + "me", headerNs.NamespaceName),
                new XElement("ApplicationID", settings["app-id"]), new XElement("UserName", ""), new XElement("Password", ""),
                new XElement("Version", new XElement("Major", version[0]), new XElement("Minor", version[1])));
            byte[] data = Encoding.UTF8.GetBytes(OpenApiDevice.Envelope(header, message));

            var request = (HttpWebRequest)WebRequest.Create(to);
            request.Method = "POST";
            request.KeepAlive = false;
            request.Proxy = null;
            request.Timeout = 150000;
            request.ContentType = "text/xml; charset=\"utf-8\"";
            request.Headers.Set("SOAPAction", string.Format("\"{0}#{1}\"", ns.NamespaceName, action));
            request.ContentLength = data.Length;
            using (Stream s = request.GetRequestStream())
            {
                s.Write(data, 0, data.Length);
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = (HttpWebResponse)e.Response;
            }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                Console.WriteLine("HTTP {0} {1}\n{2}", (int)response.StatusCode, response.ContentType, reader.ReadToEnd());
                return response.StatusCode == HttpStatusCode.OK ? 0 : 1;
            }
        }

        /// <summary>The elements of a body file (an XML declaration at its start is dropped), under one "body" root.</summary>
        internal static XElement Body(string elements)
        {
            return XElement.Parse("<body>" + Regex.Replace(elements, @"^\s*<\?xml[^>]*\?>", "") + "</body>");
        }
    }
}

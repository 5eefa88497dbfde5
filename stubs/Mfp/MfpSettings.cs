// Stand-in for the multifunction printer (MFP), for runs and tests of this project (not part of the
// product): the device's settings taken from the command line, and the device description it serves.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Mfp
{
    /// <summary>"--name value" pairs over the defaults below; a port of 0 leaves that service off.</summary>
    internal class MfpSettings
    {
        private readonly Dictionary<string, string> m_Values = new Dictionary<string, string>
        {
            { "ip", "127.0.0.1" }, { "http", "8080" }, { "openapi-port", "0" }, { "snmp", "16100" }, { "ssdp", "19000" },
            { "mac", "0011223344AA" }, { "dav", "" }, { "name", "MFP stand-in" }, { "openapi-version", "3.0" },
            { "functions", "1:4.5,6:5.2" }, { "box-tcp", "0" }, { "box-dir", "" }, { "box-pass", "" }, { "box-exauth", "" }, { "box-midauth", "" }, { "group", "off" }, { "admin-pass", "" },
            // send
            { "to", "" }, { "action", "" }, { "function-version", "4.5" }, { "app-type", "1" }, { "app-id", "0" }, { "body", "" },
            // scan
            { "ftp", "" }, { "confirm", "" }, { "job", "" }, { "file-type", "" }, { "pages", "" },
        };

        public MfpSettings(string[] args, int start)
        {
            for (int i = start; i < args.Length; i += 2)
            {
                string key = args[i].StartsWith("--") ? args[i].Substring(2) : "";
                if (!m_Values.ContainsKey(key) || i + 1 >= args.Length)
                {
                    throw new ArgumentException("unknown option or missing value: " + args[i]);
                }
                m_Values[key] = args[i + 1];
            }
            Address = IPAddress.Parse(this["ip"]);
            if (!IPAddress.IsLoopback(Address))
            {
                throw new ArgumentException("--ip must be a loopback address (127.0.0.0/8)");
            }
            Mac = this["mac"].Replace(":", "").Replace("-", "").ToUpperInvariant();
            if (Mac.Length != 12)
            {
                throw new ArgumentException("--mac must hold 12 hex digits");
            }
        }

        public string this[string key] => m_Values[key];

        public IPAddress Address { get; }

        /// <summary>12 upper-case hex digits</summary>
        public string Mac { get; }

        public byte[] MacBytes => Enumerable.Range(0, 6).Select(i => Convert.ToByte(Mac.Substring(i * 2, 2), 16)).ToArray();

        public int Port(string key) => int.Parse(this[key]);

        /// <summary>The port the OpenAPI SOAP service is announced on (the HTTP port unless given)</summary>
        public int OpenApiPort => Port("openapi-port") != 0 ? Port("openapi-port") : Port("http");

        /// <summary>A version-1 UUID whose node part is the MAC address, as the SDK reads it back.</summary>
        public string Udn => "uuid:00000000-0000-1000-8000-" + Mac;

        public string ServiceType => "http://www.dradevio.com/service/OpenAPI-" + this["openapi-version"].Replace('.', '-');

        /// <summary>
        /// The device description (root "root", no namespace) in the shape the SDK's DeviceDescriptionNS
        /// model reads: UDN, OpenAPI port and protocol version, and the application function versions of
        /// "--functions" ("type:major.minor,...", type 1 = scan, 6 = setup).
        /// </summary>
        public string DeviceDescription()
        {
            string[] version = this["openapi-version"].Split('.');
            var functions = this["functions"].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(f => f.Split(':', '.'))
                .Select(f => new XElement("FunctionInfo", new XElement("Type", f[0]),
                    new XElement("FunctionVersion", new XElement("Major", f[1]), new XElement("Minor", f[2])))).ToList();
            var root = new XElement("root",
                new XElement("specVersion", new XElement("major", 1), new XElement("minor", 0)),
                new XElement("device",
                    new XElement("friendlyName", this["name"]),
                    new XElement("UDN", Udn),
                    new XElement("serviceList", new XElement("service",
                        new XElement("serviceType", ServiceType), new XElement("serviceId", ServiceType), new XElement("controlURL", "/OpenAPI")))),
                new XElement("Configuration",
                    new XElement("OpenApiConfiguration", new XElement("Ssl", "false"), new XElement("PortNo", OpenApiPort)),
                    new XElement("SupportVersionList", new XElement("ArraySize", 1),
                        new XElement("SupportVersion", new XElement("OpenApiVersion",
                            new XElement("ProtocolVersion", new XElement("Major", version[0]), new XElement("Minor", version[1])),
                            new XElement("ImplementVersion", new XElement("Core", this["openapi-version"]), new XElement("DeviceCustomize", "0")))))),
                new XElement("External",
                    new XElement("FunctionInfoList", new XElement("ArraySize", functions.Count), functions)));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" + root;
        }
    }
}

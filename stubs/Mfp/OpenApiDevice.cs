// Stand-in for the multifunction printer (MFP), for runs and tests of this project (not part of the
// product): answers the OpenAPI SOAP requests an application sends to the device (POST /OpenAPI),
// building each reply from the request, from what earlier requests stored and, for ExecuteConnect,
// from trying the servers they named.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Mfp
{
    /// <summary>
    /// Replies "AppRes…" to "AppReq…" (the name comes from SOAPAction, after "#"). The verb after
    /// AppReq[Ext] decides what is done with the family named after it: Set/Register/Add store the
    /// request with the file it carries, keyed by the No (or ID) of its first structured element (a No is
    /// handed out when none is sent) or as Key names it; Get…List lists the family's stored items; other Gets
    /// return what was stored under the No/ID asked for (or the last one), with its file; Delete/Remove drop
    /// it; ExecuteConnect tries the application's servers; anything else is echoed. Every reply carries the
    /// request's FunctionVersion and a Result (ResultInfo 1, or 2 with ErrorInfo).
    /// </summary>
    internal class OpenApiDevice
    {
        public static readonly XNamespace SoapEnv = "http://schemas.xmlsoap.org/soap/envelope/";

        private static readonly string[] NotItems = { "FunctionVersion", "OperatorInfo", "DeviceInformation" };

        /// <summary>Signature algorithm OIDs in the order of their OpenAPI codes (1, 2, …; 5 is DSA); others are 255</summary>
        private static readonly string[] SignatureOids = { "1.2.840.113549.1.1.2", "1.2.840.113549.1.1.4", "1.2.840.113549.1.1.5",
            "1.2.840.10040.4.3", "", "1.2.840.113549.1.1.11", "1.2.840.113549.1.1.12", "1.2.840.113549.1.1.13", "1.2.840.113549.1.1.14",
            "1.2.840.10045.4.1", "1.2.840.10045.4.3.1", "1.2.840.10045.4.3.2", "1.2.840.10045.4.3.3", "1.2.840.10045.4.3.4",
            "1.2.840.113549.1.1.15", "1.2.840.113549.1.1.16", "2.16.840.1.101.3.4.3.1", "2.16.840.1.101.3.4.3.2", "2.16.840.1.101.3.4.3.3",
            "2.16.840.1.101.3.4.3.4" };

        private readonly object m_Lock = new object();

        /// <summary>family → stored requests, oldest first</summary>
        private readonly Dictionary<string, List<Stored>> m_Store = new Dictionary<string, List<Stored>>();

        /// <summary>family → element name its items came under (names the list)</summary>
        private readonly Dictionary<string, string> m_ItemNames = new Dictionary<string, string>();

        /// <summary>keys handed out by a Login with the administrator password (--admin-pass)</summary>
        private readonly HashSet<string> m_AuthKeys = new HashSet<string>();

        /// <summary>--admin-pass: when set, a Login must give it and each changing request the key it answered</summary>
        public string AdminPass { get; set; } = "";

        /// <summary>--mac and --name: what GetDeviceInfo answers as DeviceID and ProductName</summary>
        public string Mac { get; set; } = "";

        public string ProductName { get; set; } = "";

        private class Stored
        {
            public string No, ID;
            public XElement Item;
            public List<XElement> Content;
            public byte[] File;
        }

        /// <summary>Builds the reply envelope and the file sent beside it (or null); fault is set when the request could not be read.</summary>
        public string Answer(string soapAction, string requestText, byte[] file, out bool fault, out string name, out byte[] replyFile)
        {
            name = null;
            replyFile = null;
            fault = true;
            XElement envelope, request;
            try
            {
                Match m = Regex.Match(requestText, @"<([\w.-]+:)?Envelope[\s>][\s\S]*</([\w.-]+:)?Envelope>");
                envelope = XElement.Parse(m.Success ? m.Value : requestText);
                request = envelope.Element(SoapEnv + "Body").Elements().First();
            }
            catch (Exception e)
            {
                return Envelope(null, new XElement(SoapEnv + "Fault", new XElement("faultcode", "SOAP-ENV:Client"), new XElement("faultstring", e.Message)));
            }
            fault = false;
            // name and service namespace from SOAPAction "…/service/ExtOpenAPI#AppReqExtXxx"
            string action = (soapAction ?? "").Trim().Trim('"');
            int hash = action.IndexOf('#');
            name = hash >= 0 ? action.Substring(hash + 1) : request.Name.LocalName;
            XNamespace ns = Normalize(hash >= 0 ? action.Substring(0, hash) : request.Name.NamespaceName);

            // children keep the namespace they came in (normalized); new ones take the first child's
            List<XElement> content = request.Elements().Select(Copy).ToList();
            XNamespace childNs = content.Count > 0 ? content[0].Name.Namespace : XNamespace.None;
            XElement functionVersion = content.FirstOrDefault(e => e.Name.LocalName == "FunctionVersion");
            content.Remove(functionVersion);

            List<XElement> data = content;
            string error = AdminPass != "" ? Authenticate(name, content, childNs, out data) : null;
            if (error == null && (AdminPass == "" || !name.EndsWith("Login")))
            {
                error = Handle(name, content, functionVersion, childNs, file, out data, out replyFile);
            }
            var result = new XElement(childNs + "Result", new XElement(childNs + "ResultInfo", error == null ? "1" : "2"),
                error == null ? null : new XElement(childNs + "ErrorInfo", new XElement(childNs + "Code", "1"), new XElement(childNs + "Description", error)));
            var reply = new XElement(ns + ResName(name), new XAttribute(XNamespace.Xmlns + "m", ns.NamespaceName), functionVersion, result, data);

            // header: the request's renamed (AppReqHeader → AppResHeader), with its ApplicationID and Version
            XElement header = envelope.Element(SoapEnv + "Header")?.Elements().FirstOrDefault();
            if (header != null)
            {
                XNamespace hns = Normalize(header.Name.NamespaceName);
                header = new XElement(hns + ResName(header.Name.LocalName), new XAttribute(XNamespace.Xmlns + "me", hns.NamespaceName),
                    header.Elements().Where(e => e.Name.LocalName == "ApplicationID" || e.Name.LocalName == "Version").Select(Copy));
            }
            return Envelope(header, reply);
        }

        /// <summary>A SOAP envelope around a header element (or none) and a body element.</summary>
        public static string Envelope(XElement header, XElement body)
        {
            var env = new XElement(SoapEnv + "Envelope",
                new XAttribute(XNamespace.Xmlns + "SOAP-ENV", SoapEnv.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/"),
                new XAttribute(XNamespace.Xmlns + "xsi", "http://www.w3.org/2001/XMLSchema-instance"),
                new XAttribute(XNamespace.Xmlns + "xsd", "http://www.w3.org/2001/XMLSchema"),
                header == null ? null : new XElement(SoapEnv + "Header", header),
                new XElement(SoapEnv + "Body", body));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + env.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>Does what the message's verb asks; returns the error text or null, and the reply's data and file.</summary>
        private string Handle(string name, List<XElement> content, XElement functionVersion, XNamespace childNs, byte[] file, out List<XElement> data, out byte[] replyFile)
        {
            data = content;
            replyFile = null;
            string bare = Regex.Replace(name, "^(App|Igc|Dev)(Req|Rpt)(Ext)?", "");
            Match verb = Regex.Match(bare, "^(Set|Register|Add|Get|Delete|Remove)(.*)$");
            if (bare == "ExecuteConnect")
            {
                return Connect(content, childNs, out data);
            }
            if (!verb.Success)
            {
                return null;
            }
            string family = verb.Groups[2].Value;
            XElement item = content.FirstOrDefault(e => e.Name.LocalName == "ApplicationRegistration" && family == "ApplicationDetails")
                ?? content.FirstOrDefault(e => e.HasElements && !NotItems.Contains(e.Name.LocalName));
            string key = Key(family, content);
            string no = key ?? Child(item, "No"), id = key == null ? Child(item, "ID") : null;
            bool keyed = !string.IsNullOrEmpty(no) || !string.IsNullOrEmpty(id);
            string missing = string.Format("No {0} is registered under No={1} ID={2}", family, no, id);
            lock (m_Lock)
            {
                List<Stored> list = Family(family);
                switch (verb.Groups[1].Value)
                {
                    case "Get":
                        if (family.EndsWith("List"))
                        {
                            // Get<Family>List: <ItemName>List with ArraySize and every stored item; before
                            // anything was stored the items are named as OpenAPI names registrations
                            string listed = family.Substring(0, family.Length - 4);
                            var items = m_Store.ContainsKey(listed) ? m_Store[listed].Where(s => s.Item != null).Select(s => s.Item).ToList() : new List<XElement>();
                            string itemName = m_ItemNames.ContainsKey(listed) ? m_ItemNames[listed] : listed + "Registration";
                            data = new List<XElement> { new XElement(childNs + itemName + "List", new XElement(childNs + "ArraySize", items.Count), items) };
                            return null;
                        }
                        Stored found = keyed ? Find(list, no, id) : list.LastOrDefault();
                        if (family == "ApplicationDetails")
                        {
                            // the application as SetApplication registered it, with the DetailSetting last set for it
                            Stored application = Find(Family("Application"), no, id);
                            data = application == null ? null : new List<XElement> { application.Item, new[] { found, application }.Where(s => s != null)
                                .SelectMany(s => s.Content).FirstOrDefault(e => e.Name.LocalName == "DetailSetting") ?? new XElement(childNs + "DetailSetting") };
                            return application == null ? missing : null;
                        }
                        if (found == null && keyed)
                        {
                            return missing;
                        }
                        data = found?.Content ?? (family == "DeviceInfo" ? new List<XElement> { new XElement(childNs + "DeviceInformation",
                            new XElement(childNs + "DeviceID", Mac), new XElement(childNs + "ProductName", ProductName)) } : content);
                        replyFile = found?.File;
                        if (family == "Icon" && replyFile != null)
                        {
                            // the format a device reads from the icon file: 1 BMP, 2 PNG, 4 SVG
                            string head = Encoding.ASCII.GetString(replyFile, 0, Math.Min(replyFile.Length, 256));
                            string format = head.StartsWith("BM") ? "1" : head.Length > 3 && head.Substring(1, 3) == "PNG" ? "2" : head.Contains("<svg") ? "4" : null;
                            data = data.Concat(new[] { format == null ? null : new XElement(childNs + "IconFormat", format) }).ToList();
                        }
                        return null;

                    case "Delete":
                    case "Remove":
                        // drops the item from its family and from the families named after it (…Details)
                        int removed = m_Store.Where(p => p.Key.StartsWith(family))
                            .Sum(p => p.Value.RemoveAll(s => item == null && key == null ? s.Item == null : Matches(s, no, id)));
                        return removed > 0 ? null : missing;

                    default:
                        if (family == "BrowserApplicationCertificate" && file == null && Top(content, "Password")?.Value == "")
                        {
                            // a Set with no certificate and an empty password removes the application's certificate
                            list.RemoveAll(s => Matches(s, no, id));
                            return null;
                        }
                        if (no != null && no.EndsWith("/"))
                        {
                            // a common or group icon, or a certificate, sent without its number gets the next one
                            string prefix = no;
                            no += list.Where(s => s.No.StartsWith(prefix)).Select(s => int.TryParse(s.No.Substring(prefix.Length), out int n) ? n : 0).DefaultIfEmpty(0).Max() + 1;
                        }
                        if (family == "BrowserCertificate")
                        {
                            item = Certificate(childNs, no.Substring(1), file, Top(content, "Password")?.Value);
                        }
                        // an item replaces the one stored under its No/ID, a request without one the last such request
                        Stored old = item == null && key == null ? list.LastOrDefault(s => s.Item == null) : Find(list, no, id);
                        if (item != null && string.IsNullOrEmpty(no))
                        {
                            no = old?.No ?? (list.Select(s => int.TryParse(s.No, out int n) ? n : 0).DefaultIfEmpty(0).Max() + 1).ToString();
                            item.Elements().Where(e => e.Name.LocalName == "No").Remove();
                            item.AddFirst(new XElement(item.Name.Namespace + "No", no));
                        }
                        if (item != null && functionVersion != null && Child(item, "FunctionVersion") == null && key == null)
                        {
                            // an item without its own FunctionVersion is registered under the request's
                            item.AddFirst(new XElement(item.Name.Namespace + "FunctionVersion", functionVersion.Elements()));
                        }
                        list.Remove(old);
                        list.Add(new Stored { No = no, ID = id, Item = item, Content = content, File = file });
                        if (item != null)
                        {
                            m_ItemNames[family] = item.Name.LocalName;
                            data = new List<XElement> { item };
                        }
                        if (family == "Icon" || family == "BrowserCertificate")
                        {
                            // the number the caller reads back: Icon/No of a common or group icon, a certificate's CertificateID
                            string number = no.Substring(no.LastIndexOf('/') + 1);
                            data = number == "" ? new List<XElement>() : new List<XElement> { family == "Icon"
                                ? new XElement(childNs + "Icon", new XElement(childNs + "No", number)) : new XElement(childNs + "CertificateID", number) };
                        }
                        return null;
                }
            }
        }

        /// <summary>
        /// The key a device files these families under, instead of the No/ID of the request's first structured
        /// element: a device setting by SettingType, language data by SpecifiedLanguage, a browser certificate by
        /// "/" + CertificateID, an icon by IconType + ":" + the application's No/ID (none for group icons) and, for
        /// common and group icons, "/" + Icon/No (or GroupNo). A key ending in "/" asks for the next number.
        /// </summary>
        private static string Key(string family, List<XElement> content)
        {
            XElement application = Top(content, "ApplicationRegistration");
            string type = Top(content, "IconType")?.Value, applicationKey = string.IsNullOrEmpty(Child(application, "No")) ? Child(application, "ID") : Child(application, "No");
            var all = content.SelectMany(e => e.DescendantsAndSelf()).ToList();
            string iconNo = all.Where(e => e.Name.LocalName == "Icon").Select(e => Child(e, "No")).FirstOrDefault(n => n != null) ?? all.FirstOrDefault(e => e.Name.LocalName == "GroupNo")?.Value;
            switch (family)
            {
                case "DeviceSetting": return Top(content, "SettingType")?.Value;
                case "LanguageData": return Top(content, "SpecifiedLanguage")?.Value;
                case "BrowserCertificate": return "/" + Top(content, "CertificateID")?.Value;
                case "Icon": return type + ":" + (type == "4" ? "" : applicationKey) + (type == "2" || type == "4" ? "/" + iconNo : "");
                default: return null;
            }
        }

        /// <summary>
        /// BrowserCertificateDetails read from a certificate file (DER or PEM, or PKCS#12 with its password):
        /// CertificateID, Enable (2, on), IssuerDN/SubjectDN, SerialNumber, Validity (its end) and SignatureAlgorithm.
        /// </summary>
        private static XElement Certificate(XNamespace ns, string certificateId, byte[] file, string password)
        {
            var certificate = new X509Certificate2(file, password);
            Func<X500DistinguishedName, string, XElement> name = (dn, tag) =>
            {
                var parts = dn.Decode(X500DistinguishedNameFlags.UseNewLines | X500DistinguishedNameFlags.DoNotUseQuotes).Split('\n')
                    .Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2).ToLookup(p => p[0].Trim(), p => p[1].Trim());
                return new XElement(ns + tag, new[] { "CN:CommonName", "C:Country", "O:Organization", "OU:OrganizationalUnit" }.Select(f => f.Split(':'))
                    .SelectMany(f => parts[f[0]].Take(1).Select(v => new XElement(ns + f[1], v))));
            };
            DateTime end = certificate.NotAfter;
            return new XElement(ns + "BrowserCertificateDetails", new XElement(ns + "CertificateID", certificateId), new XElement(ns + "Enable", "2"),
                name(certificate.IssuerName, "IssuerDN"), name(certificate.SubjectName, "SubjectDN"), new XElement(ns + "SerialNumber", certificate.SerialNumber),
                new XElement(ns + "Validity", new XElement(ns + "Year", end.Year), new XElement(ns + "Month", end.Month), new XElement(ns + "Day", end.Day),
                    new XElement(ns + "Hour", end.Hour), new XElement(ns + "Minute", end.Minute), new XElement(ns + "Second", end.Second)),
                new XElement(ns + "SignatureAlgorithm", Array.IndexOf(SignatureOids, certificate.SignatureAlgorithm.Value) is int i && i >= 0 ? i + 1 : 255));
        }

        /// <summary>
        /// ExecuteConnect: a ConnectionResult for each server of the registered application that the request's
        /// ConnectionPattern asks for (2, on), found by a TCP connection to its address: the application server
        /// (Primary/SecondarySetting outside JobNotifySetting), the job status server (JobNotifySetting's PrimarySetting)
        /// and the web contents server (Primary/SecondaryURL). A server the application names no address for is left out.
        /// </summary>
        private string Connect(List<XElement> content, XNamespace ns, out List<XElement> data)
        {
            XElement application = Top(content, "ApplicationRegistration");
            string no = Child(application, "No"), id = Child(application, "ID");
            List<XElement> settings;
            lock (m_Lock)
            {
                Stored registered = Find(Family("Application"), no, id), details = Find(Family("ApplicationDetails"), no, id);
                settings = new[] { registered, details }.Where(s => s != null).SelectMany(s => s.Content).Where(e => e.Name.LocalName == "DetailSetting").SelectMany(e => e.Descendants()).ToList();
                data = new List<XElement>();
                if (registered == null)
                {
                    return string.Format("No Application is registered under No={0} ID={1}", no, id);
                }
            }
            string[] servers = { "ApplicationServerTesting", "JobStatusNotificationServerTesting", "WebContentsServerTesting" };
            var result = new XElement(ns + "ConnectionResult");
            foreach (XElement testing in content.SelectMany(e => e.Descendants()).Where(e => servers.Contains(e.Name.LocalName)))
            {
                int type = Array.IndexOf(servers, testing.Name.LocalName) + 1;
                var tested = new XElement(ns + testing.Name.LocalName);
                foreach (XElement side in testing.Elements().Where(e => e.Value == "2"))
                {
                    string which = side.Name.LocalName.Replace("Address", "");
                    XElement server = settings.FirstOrDefault(e => e.Name.LocalName == which + (type == 3 ? "URL" : "Setting")
                        && (type == 2) == e.Ancestors().Any(a => a.Name.LocalName == "JobNotifySetting"));
                    Uri url = null;
                    bool isUrl = type == 3 && Uri.TryCreate(server?.Value, UriKind.Absolute, out url);
                    string host = isUrl ? url.Host : Child(server, "Address");
                    int.TryParse(Child(server, "PortNo"), out int port);
                    if (!string.IsNullOrEmpty(host))
                    {
                        tested.Add(new XElement(ns + side.Name.LocalName + "CommunicationResult", TryServer(ns, type, host, isUrl ? url.Port : port)));
                    }
                }
                result.Add(tested);
            }
            data.Add(result);
            return null;
        }

        /// <summary>
        /// CommunicationConfirmationResultInfo of one TCP connection to a server: result 1 (success) or 8 (other
        /// error) with the error's description. Like the stand-in itself, it reaches loopback addresses only.
        /// </summary>
        private static XElement TryServer(XNamespace ns, int type, string host, int port)
        {
            string error = null;
            try
            {
                IPAddress address = Dns.GetHostAddresses(host).FirstOrDefault(IPAddress.IsLoopback) ?? throw new ArgumentException(host + " is not a loopback address: not tried");
                using (var tcp = new TcpClient(address.AddressFamily))
                {
                    tcp.Connect(address, port);
                }
            }
            catch (Exception e)
            {
                error = e.Message;
            }
            return new XElement(ns + "CommunicationConfirmationResultInfo", new XElement(ns + "FinalConnectionServerType", type),
                new XElement(ns + "FinalConnectionServerResult", error == null ? 1 : 8), error == null ? null : new XElement(ns + "ErrorDescription", error));
        }

        /// <summary>
        /// With --admin-pass: a Login answers a new AuthKey when its OperatorInfo/UserPassword is the password;
        /// a request that changes the device (Set/Register/Add/Delete/Remove) must carry such a key in
        /// OperatorInfo/AuthKey. Returns the error text or null.
        /// </summary>
        private string Authenticate(string name, List<XElement> content, XNamespace childNs, out List<XElement> data)
        {
            data = content;
            XElement operatorInfo = content.FirstOrDefault(e => e.Name.LocalName == "OperatorInfo");
            lock (m_Lock)
            {
                if (name.EndsWith("Login"))
                {
                    if (Child(operatorInfo, "UserPassword") != AdminPass)
                    {
                        return "Login refused: wrong administrator password";
                    }
                    string key = Guid.NewGuid().ToString("N");
                    m_AuthKeys.Add(key);
                    data = new List<XElement> { new XElement(childNs + "OperatorInfo", new XElement(childNs + "AuthKey", key)) };
                    return null;
                }
                string authKey = Child(operatorInfo, "AuthKey");
                bool changes = Regex.IsMatch(Regex.Replace(name, "^(App|Igc|Dev)(Req|Rpt)(Ext)?", ""), "^(Set|Register|Add|Delete|Remove)");
                return !changes || (authKey != null && m_AuthKeys.Contains(authKey)) ? null : "Administrator login required";
            }
        }

        private List<Stored> Family(string family) => m_Store.ContainsKey(family) ? m_Store[family] : (m_Store[family] = new List<Stored>());

        private static Stored Find(List<Stored> list, string no, string id) => list.LastOrDefault(s => Matches(s, no, id));

        private static bool Matches(Stored s, string no, string id) => !string.IsNullOrEmpty(no) ? s.No == no : !string.IsNullOrEmpty(id) && s.ID == id;

        private static XElement Top(List<XElement> content, string localName) => content.FirstOrDefault(e => e.Name.LocalName == localName);

        private static string Child(XElement parent, string localName) => parent?.Elements().FirstOrDefault(e => e.Name.LocalName == localName)?.Value;

        private static string ResName(string name) => Regex.Replace(name, "^(App|Igc|Dev)Req", "$1Res");

        private static string Normalize(string ns) => ns.Replace("www.dradevio.example/", "www.dradevio.com/");

        /// <summary>Deep copy with "dradevio.example" namespaces turned into "dradevio.com".</summary>
        private static XElement Copy(XElement source)
        {
            var copy = new XElement(source);
            foreach (XElement e in copy.DescendantsAndSelf())
            {
                e.Name = XNamespace.Get(Normalize(e.Name.NamespaceName)) + e.Name.LocalName;
                e.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
            }
            return copy;
        }
    }
}

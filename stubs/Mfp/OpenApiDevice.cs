// Stand-in for the multifunction printer (MFP), for runs and tests of this project (not part of the
// product): answers the OpenAPI SOAP requests an application sends to the device (POST /OpenAPI),
// building each reply from the request and from what earlier requests stored.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Mfp
{
    /// <summary>
    /// Replies "AppRes…" to "AppReq…" (the name comes from SOAPAction, after "#"). The verb after
    /// AppReq[Ext] decides what is done with the family named after it: Set/Register/Add store the
    /// request, keyed by the No (or ID) of its first structured element (a No is handed out when none is
    /// sent); Get…List lists the family's stored items; other Gets return what was stored under the No/ID
    /// asked for (or the last one); Delete/Remove drop it; anything else is echoed. Every reply carries
    /// the request's FunctionVersion and a Result (ResultInfo 1, or 2 with ErrorInfo).
    /// </summary>
    internal class OpenApiDevice
    {
        public static readonly XNamespace SoapEnv = "http://schemas.xmlsoap.org/soap/envelope/";

        private static readonly string[] NotItems = { "FunctionVersion", "OperatorInfo", "DeviceInformation" };

        private readonly object m_Lock = new object();

        /// <summary>family → stored requests, oldest first</summary>
        private readonly Dictionary<string, List<Stored>> m_Store = new Dictionary<string, List<Stored>>();

        /// <summary>family → element name its items came under (names the list)</summary>
        private readonly Dictionary<string, string> m_ItemNames = new Dictionary<string, string>();

        /// <summary>keys handed out by a Login with the administrator password (--admin-pass)</summary>
        private readonly HashSet<string> m_AuthKeys = new HashSet<string>();

        /// <summary>--admin-pass: when set, a Login must give it and each changing request the key it answered</summary>
        public string AdminPass { get; set; } = "";

        private class Stored
        {
            public string No, ID;
            public XElement Item;
            public List<XElement> Content;
        }

        /// <summary>Builds the reply envelope; fault is set when the request could not be read.</summary>
        public string Answer(string soapAction, string requestText, out bool fault, out string name)
        {
            name = null;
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
                error = Handle(name, content, functionVersion, childNs, out data);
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

        /// <summary>Does what the message's verb asks; returns the error text or null, and the reply's data.</summary>
        private string Handle(string name, List<XElement> content, XElement functionVersion, XNamespace childNs, out List<XElement> data)
        {
            data = content;
            Match verb = Regex.Match(Regex.Replace(name, "^(App|Igc|Dev)(Req|Rpt)(Ext)?", ""), "^(Set|Register|Add|Get|Delete|Remove)(.*)$");
            if (!verb.Success)
            {
                return null;
            }
            string family = verb.Groups[2].Value;
            XElement item = content.FirstOrDefault(e => e.HasElements && !NotItems.Contains(e.Name.LocalName));
            string no = Child(item, "No"), id = Child(item, "ID");
            bool keyed = !string.IsNullOrEmpty(no) || !string.IsNullOrEmpty(id);
            string missing = string.Format("No {0} is registered under No={1} ID={2}", family, no, id);
            lock (m_Lock)
            {
                List<Stored> list = m_Store.ContainsKey(family) ? m_Store[family] : (m_Store[family] = new List<Stored>());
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
                        if (found == null && keyed)
                        {
                            return missing;
                        }
                        data = found?.Content ?? content;
                        return null;

                    case "Delete":
                    case "Remove":
                        // drops the item from its family and from the families named after it (…Details)
                        int removed = m_Store.Where(p => p.Key.StartsWith(family))
                            .Sum(p => p.Value.RemoveAll(s => item == null ? s.Item == null : Matches(s, no, id)));
                        return removed > 0 ? null : missing;

                    default:
                        // an item replaces the one stored under its No/ID, a request without one the last such request
                        Stored old = item == null ? list.LastOrDefault(s => s.Item == null) : Find(list, no, id);
                        if (item != null && string.IsNullOrEmpty(no))
                        {
                            no = old?.No ?? (list.Select(s => int.TryParse(s.No, out int n) ? n : 0).DefaultIfEmpty(0).Max() + 1).ToString();
                            item.Elements().Where(e => e.Name.LocalName == "No").Remove();
                            item.AddFirst(new XElement(item.Name.Namespace + "No", no));
                        }
                        if (item != null && functionVersion != null && Child(item, "FunctionVersion") == null)
                        {
                            // an item without its own FunctionVersion is registered under the request's
                            item.AddFirst(new XElement(item.Name.Namespace + "FunctionVersion", functionVersion.Elements()));
                        }
                        list.Remove(old);
                        list.Add(new Stored { No = no, ID = id, Item = item, Content = content });
                        if (item != null)
                        {
                            m_ItemNames[family] = item.Name.LocalName;
                            data = new List<XElement> { item };
                        }
                        return null;
                }
            }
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

        private static Stored Find(List<Stored> list, string no, string id) => list.LastOrDefault(s => Matches(s, no, id));

        private static bool Matches(Stored s, string no, string id) => !string.IsNullOrEmpty(no) ? s.No == no : !string.IsNullOrEmpty(id) && s.ID == id;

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

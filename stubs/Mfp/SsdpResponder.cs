// Stand-in for the multifunction printer (MFP), for runs and tests of this project (not part of the
// product): answers SSDP M-SEARCH datagrams sent to its UDP port on 127.0.0.x (served by Program,
// which binds the loopback address only and joins no multicast group).
using System;
using System.Linq;
using System.Text;

namespace Mfp
{
    /// <summary>
    /// Replies (unicast, to the sender) to an M-SEARCH whose ST is ssdp:all, upnp:rootdevice, the
    /// device's UDN or an OpenAPI service type, with LOCATION (the device description) and
    /// USN "uuid:…-&lt;MAC&gt;::&lt;ST&gt;".
    /// </summary>
    internal class SsdpResponder
    {
        private readonly MfpSettings m_Settings;

        public SsdpResponder(MfpSettings settings)
        {
            m_Settings = settings;
        }

        /// <summary>The reply to an M-SEARCH for this device, or null.</summary>
        public byte[] Answer(byte[] packet)
        {
            string[] lines = Encoding.ASCII.GetString(packet).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            string st = lines.Where(l => l.StartsWith("ST:", StringComparison.OrdinalIgnoreCase)).Select(l => l.Substring(3).Trim()).FirstOrDefault();
            st = st == "ssdp:all" ? m_Settings.ServiceType : st;
            bool answered = lines[0].StartsWith("M-SEARCH", StringComparison.OrdinalIgnoreCase) && st != null
                && (st == "upnp:rootdevice" || st == m_Settings.Udn || st.StartsWith("http://www.dradevio.com/service/"));
            Console.WriteLine("ssdp {0} for '{1}': {2}", lines[0], st, answered ? "answered" : "not answered");
            return !answered ? null : Encoding.ASCII.GetBytes(string.Format("HTTP/1.1 200 OK\r\nCACHE-CONTROL: max-age=1800\r\nEXT:\r\n" +
                "LOCATION: http://{0}:{1}/OpenAPI/DeviceDescription/\r\nSERVER: Linux UPnP/1.0 Mfp/1.0\r\nST: {2}\r\nUSN: {3}::{2}\r\n\r\n",
                m_Settings.Address, m_Settings.Port("http"), st, m_Settings.Udn));
        }
    }
}

/*
 * Helpers that read device discovery text and share no state. GetTagValue pulls one header value
 * out of a multi-line message. UrlToIpaddress cuts a device description URL down to its host part.
 * UsnToMacAddress turns a USN uuid string into six dot-separated character pairs. Each method
 * returns null for null input.
 */
namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    using System;
    using System.Text.RegularExpressions;

    internal class HttpMethods
    {

        /// <summary>
        /// Parse the specified value from a text message
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static string GetTagValue(string tag, string msg)
        {
            if (msg != null)
            {
                string header = null;

                //split the message into lines
                string[] lines = msg.Split(new char[] { '\r', '\n' });

                foreach (string line in lines)
                {

                    // The first line that starts with the tag wins, and the match is
                    // case-sensitive.
                    if (line.StartsWith(tag))
                    {

                        header = line;
                        break;
                    }

                }

                if (header == null || header == "")
                {
                    return null;
                }

                char[] dummy = (tag + ":").ToCharArray(0, tag.Length + 1);
                // TrimStart removes any leading run of the characters of tag plus ':', not the
                // exact prefix. For tag "ST" and line "ST: ssdp:all" it leaves " ssdp:all", and
                // Trim then gives "ssdp:all".
                header = header.TrimStart(dummy);
                if (header != null)
                {
                    return header.Trim();
                }
            }

            return null;
        }

        public static string UrlToIpaddress(string url)
        {
            if (url == null)
            {
                return null;
            }

            int index;
            string ipaddress = url;

            ipaddress = ipaddress.Replace("OpenAPI", "");
            ipaddress = ipaddress.Replace("DeviceDescription", "");
            index = ipaddress.IndexOf("://");
            if (index >= 0)
            {
                ipaddress = ipaddress.Substring(index + 3);
            }
            ipaddress = ipaddress.Replace("/", "");

            index = ipaddress.IndexOf(":");
            // index > 0 leaves a string that starts with a colon unchanged.
            if (index > 0)
            {
                ipaddress = ipaddress.Remove(index, ipaddress.Length - index);
            }

            ipaddress = ipaddress.Trim();

            return ipaddress;
        }

        public static string UsnToMacAddress(string usn)
        {
            if (usn == null)
            {
                return null;
            }
            // regex1 takes the first part of a two-part uuid followed by "::". regex2 takes the
            // fifth part of a five-part uuid. Only digits and upper-case letters match, and any
            // other form returns null.
            Regex regex1 = new Regex(@"^uuid:(?<group1>[0-9A-Z]*)-(?<group2>[0-9A-Z]*)::.+$");
            Regex regex2 = new Regex(@"^uuid:(?<group1>[0-9A-Z]*)-(?<group2>[0-9A-Z]*)-(?<group3>[0-9A-Z]*)-(?<group4>[0-9A-Z]*)-(?<group5>[0-9A-Z]*)::.*?");
            if (regex1.IsMatch(usn))
            {
                usn = regex1.Match(usn).Groups["group1"].Value;
            }
            else if (regex2.IsMatch(usn))
            {
                usn = regex2.Match(usn).Groups["group5"].Value;
            }
            else
            {
                return null;
            }

            // Both patterns allow empty groups, so an empty capture ends here with null.
            if (usn == null || usn.Length == 0)
            {
                return null;
            }
            string mac = null;
            string c = null;


            // The captured part must hold at least 12 characters, otherwise Substring throws. Only
            // the first 12 are used, as six pairs joined by dots: "0011AABBCCDD" gives
            // "00.11.AA.BB.CC.DD".
            for (int cnt = 0; cnt < 12; cnt += 2)
            {
                c = usn.Substring(cnt, 2);
                mac += (c + ".");
            }

            // TrimEnd drops the dot added after the last pair.
            return mac.TrimEnd(new char[] { '.' });

        }
    }

}

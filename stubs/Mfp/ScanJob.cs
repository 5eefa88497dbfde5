// Stand-in for the multifunction printer (MFP), for runs and tests of this project (not part of the
// product): the device's part of a scan job after the panel's ConfirmSetting: the pages, the two control
// files and the end flag uploaded to the application's FTP server, then the job reported to its job-notify port.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Mfp
{
    internal static class ScanJob
    {
        /// <summary>
        /// Uploads (FTP, passive, the URL's user and password) the pages as &lt;MAC&gt;_&lt;job&gt;_&lt;name&gt;, then
        /// &lt;MAC&gt;_&lt;job&gt;_1.kmcf (the job's IDs), _2.kmcf (the session, registration, category node, job ticket
        /// and custom values of the ConfirmSetting body, the job's IDs and file type) and &lt;MAC&gt;_&lt;job&gt;.end, and
        /// reports DevRptExtJobStatus started (1) and ended (2) to --to. Returns 0 when every step succeeded.
        /// </summary>
        public static int Run(MfpSettings settings)
        {
            Uri ftp;
            if (!Uri.TryCreate(settings["ftp"], UriKind.Absolute, out ftp) || ftp.Scheme != "ftp" || !ftp.IsLoopback
                || new[] { "confirm", "job", "file-type", "pages" }.Any(k => settings[k] == ""))
            {
                throw new ArgumentException("scan needs --ftp ftp://USER:PASS@127.0.0.x:PORT/, --to, --confirm, --job, --file-type and --pages");
            }
            XElement confirm = Program.Body(File.ReadAllText(settings["confirm"]));
            Func<string, XElement> sent = name => confirm.Descendants(name).FirstOrDefault();
            XElement registration = new XElement("ApplicationRegistration", sent("ApplicationRegistration").Element("Node"), sent("ApplicationRegistration").Element("No"));
            string jcf = settings.Mac + "_" + settings["job"];
            var job = new XElement("JobInformation", new XElement("BasicInformation", new XElement("JobID", settings["job"]), new XElement("JcfJobID", jcf)));
            // The panel's values (ID and Value list) in the control file's form: one element named by the ID per value.
            var custom = new XElement("CustomValue", new XElement("ValueListList", confirm.Descendants("ValueList").Select(v =>
                new XElement("ValueList", v.Element("ID"), v.Elements("Value").Select(value => new XElement(v.Element("ID").Value, value.Value))))));
            var control2 = new XElement("ControlFile2", sent("Session"), registration, job, sent("CategoryNode"),
                new XElement("JobTicket", sent("JobTicket").Element("ID")),
                new XElement("ScanSetting", new XElement("FileTypeSetting", new XElement("Value", settings["file-type"]))), custom);

            var uploads = settings["pages"].Split(',').Select(page => Tuple.Create(jcf + "_" + Path.GetFileName(page), File.ReadAllBytes(page))).ToList();
            uploads.Add(Tuple.Create(jcf + "_1.kmcf", Encoding.UTF8.GetBytes(new XElement("ControlFile1", job).ToString())));
            uploads.Add(Tuple.Create(jcf + "_2.kmcf", Encoding.UTF8.GetBytes(control2.ToString())));
            uploads.Add(Tuple.Create(jcf + ".end", new byte[0]));
            string[] user = Uri.UnescapeDataString(ftp.UserInfo).Split(new[] { ':' }, 2);
            foreach (var upload in uploads)
            {
                var request = (FtpWebRequest)WebRequest.Create(new UriBuilder(ftp.Scheme, ftp.Host, ftp.Port, ftp.AbsolutePath.TrimEnd('/') + "/" + upload.Item1).Uri);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.UsePassive = true;
                request.Proxy = null;
                request.Credentials = new NetworkCredential(user[0], user.Length > 1 ? user[1] : "");
                using (Stream s = request.GetRequestStream())
                {
                    s.Write(upload.Item2, 0, upload.Item2.Length);
                }
                using (var response = (FtpWebResponse)request.GetResponse())
                {
                    Console.WriteLine("FTP {0}: {1}", upload.Item1, response.StatusDescription.Trim());
                }
            }

            foreach (string status in new[] { "1", "2" })
            {
                var report = new XElement("body", sent("Session"), registration,
                    new XElement("JobInformation", job.Element("BasicInformation"), new XElement("Configuration", new XElement("Status", status))));
                if (Program.Send(settings, "DevRptExtJobStatus", string.Concat(report.Nodes())) != 0)
                {
                    return 1;
                }
            }
            return 0;
        }
    }
}

// Stand-in for the multifunction printer (MFP), for runs and tests of this project (not part of the
// product): the HDD box over TCP as SD_TCP (part 025) talks to it, holding the files of a folder as the
// box's documents.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace Mfp
{
    /// <summary>
    /// Packets: a 12-byte header (signature, size, id; little-endian) and a body. WDAT (id 1) carries a
    /// command ESC*&lt;group&gt;&lt;parameters&gt;&lt;upper-case terminator&gt;[data]; RREQ (id 2, no body) asks for up
    /// to "size" bytes of the answer waiting, sent as RDAT (0x80000001), or NDAT (0x80000003) when none
    /// waits. An answer reads ESC*s&lt;id&gt;:&lt;value&gt;W[data], value N for a refused request.
    /// The box speaks interface version 3.0: challenge/response (the box password as MD5 of challenge and
    /// password), no user or account authentication, the external authentication servers of "box-exauth"
    /// and the intermediate-authentication screen info held in the file "box-midauth", the document list GetDocumentInfo3 (341-byte
    /// records, one per file of the folder, sorted by name), the document's data whole after
    /// InquirePageDataSize, DeleteDocument removing the file. A refused box login sets error number 1.
    /// </summary>
    internal class TcpBox
    {
        private const uint WDAT = 1, RREQ = 2, RDAT = 0x80000001, NDAT = 0x80000003;
        private const string ESC = "\u001b";

        private readonly string m_Root, m_Password, m_Name;
        private readonly MfpSettings m_Settings;
        private readonly Queue<byte[]> m_Answers = new Queue<byte[]>();
        private readonly Dictionary<string, string> m_Documents = new Dictionary<string, string>();
        private int m_Sent, m_Error;
        private byte[] m_Challenge = new byte[0];
        private bool m_BoxLogin;
        private string m_Document;

        private TcpBox(MfpSettings settings, string root, string password, string name)
        {
            m_Settings = settings;
            m_Root = root;
            m_Password = password;
            m_Name = name;
        }

        /// <summary>Listens on the stand-in's address and the "box-tcp" port; one session per connection.</summary>
        public static void Start(MfpSettings settings, string root)
        {
            Directory.CreateDirectory(root);
            var listener = new TcpListener(settings.Address, settings.Port("box-tcp"));
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    var box = new TcpBox(settings, root, settings["box-pass"], settings["name"]);
                    new Thread(() => box.Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream s = client.GetStream();
                try
                {
                    byte[] header;
                    while ((header = Read(s, 12)) != null)
                    {
                        uint signature = BitConverter.ToUInt32(header, 0), size = BitConverter.ToUInt32(header, 4), id = BitConverter.ToUInt32(header, 8);
                        if (id == WDAT)
                        {
                            byte[] body = Read(s, (int)size);
                            Command(body);
                        }
                        else if (id == RREQ)
                        {
                            Send(s, signature, (int)size);
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        private static byte[] Read(Stream s, int length)
        {
            var data = new byte[length];
            for (int read = 0, n; read < length; read += n)
            {
                if ((n = s.Read(data, read, length - read)) <= 0)
                {
                    return null;
                }
            }
            return data;
        }

        /// <summary>Sends up to "size" bytes of the first answer waiting (RDAT), or NDAT.</summary>
        private void Send(Stream s, uint signature, int size)
        {
            byte[] data = new byte[0];
            uint id = NDAT;
            if (m_Answers.Count > 0)
            {
                byte[] answer = m_Answers.Peek();
                data = answer.Skip(m_Sent).Take(size).ToArray();
                m_Sent += data.Length;
                if (m_Sent >= answer.Length)
                {
                    m_Answers.Dequeue();
                    m_Sent = 0;
                }
                id = RDAT;
            }
            byte[] packet = BitConverter.GetBytes(signature).Concat(BitConverter.GetBytes((uint)data.Length)).Concat(BitConverter.GetBytes(id)).Concat(data).ToArray();
            s.Write(packet, 0, packet.Length);
        }

        private void Answer(string id, string value, byte[] data = null)
        {
            m_Answers.Enqueue(Encoding.ASCII.GetBytes(ESC + "*s" + id + ":" + value + "W").Concat(data ?? new byte[0]).ToArray());
        }

        /// <summary>Queues the answer to one command and notes it on the console.</summary>
        private void Command(byte[] body)
        {
            string text = Encoding.GetEncoding(28591).GetString(body);
            int end = text.Length < 3 || !text.StartsWith(ESC + "*") ? -1 : text.IndexOfAny("ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray(), 3);
            string note = end < 0 ? Refuse("0") : Answer(text, end, body.Skip(end + 1).ToArray());
            Console.WriteLine("box {0} -> {1}", (end < 0 ? "?" : text.Substring(0, end + 1)).Replace(ESC, "ESC"), note);
        }

        /// <summary>Queues the answer to ESC*&lt;group&gt;&lt;parameters&gt;&lt;terminator at "end"&gt;; returns a note.</summary>
        private string Answer(string text, int end, byte[] data)
        {
            string parameters = text.Substring(3, end - 3);
            if (text[2] == 'h')
            {
                return BoxLogin(parameters, data);
            }
            string id = parameters.Split(':')[0], value = parameters.Contains(':') ? parameters.Substring(parameters.IndexOf(':') + 1) : "";
            switch (text[2] + id + text[end])
            {
                case "s21004E": Answer(id, "3"); return "major version 3";
                case "s21005E": Answer(id, "0"); return "minor version 0";
                case "s261U":
                    m_Challenge = Guid.NewGuid().ToByteArray();
                    Answer(id, m_Challenge.Length.ToString(), m_Challenge);
                    return "challenge";
                case "s259U":
                case "s264U":
                    byte[] info = new byte[42 + 81];
                    Encoding.ASCII.GetBytes(m_Name.Length > 80 ? m_Name.Substring(0, 80) : m_Name).CopyTo(info, 42);
                    Answer(id, info.Length.ToString(), info);
                    return "device name";
                case "s20002E":
                case "s20003E":
                case "s20004E":
                case "s20005E":
                case "s20008E":
                    Answer(id, "0");
                    return "no user/account authentication";
                case "s276U": return m_BoxLogin ? DocumentList(id) : Refuse(id);
                case "s21101E":
                    if (!m_BoxLogin || !m_Documents.ContainsKey(value))
                    {
                        return Refuse(id);
                    }
                    m_Document = value;
                    Answer(id, "1");
                    return "document " + Path.GetFileName(m_Documents[value]);
                case "s21108E": Answer(id, "1"); return "file format " + value;
                case "s21001E":
                    if (m_Document == null || !File.Exists(m_Documents[m_Document]))
                    {
                        return Refuse(id);
                    }
                    byte[] file = File.ReadAllBytes(m_Documents[m_Document]);
                    Answer(id, file.Length.ToString());
                    if (file.Length > 0)
                    {
                        m_Answers.Enqueue(file);
                    }
                    return file.Length + " bytes";
                case "s21109E":
                    m_Answers.Clear();
                    m_Sent = 0;
                    Answer(id, "1");
                    return "transfer aborted";
                case "s21107E":
                    if (!m_BoxLogin || !m_Documents.ContainsKey(value) || !File.Exists(m_Documents[value]))
                    {
                        return Refuse(id);
                    }
                    File.Delete(m_Documents[value]);
                    Answer(id, "1");
                    return "deleted " + Path.GetFileName(m_Documents[value]);
                case "s259E": Answer(id, m_Error.ToString()); return "error number " + m_Error;
                case "s20114E": m_Error = 0; Answer(id, "1"); return "errors cleared";
                case "s267U": return ExAuthServers(id);
                case "s269U":
                    if (m_Settings["box-midauth"] == "" || !File.Exists(m_Settings["box-midauth"]))
                    {
                        return Refuse(id);
                    }
                    byte[] screen = File.ReadAllBytes(m_Settings["box-midauth"]);
                    Answer(id, screen.Length.ToString(), screen);
                    return "intermediate authentication screen info, " + screen.Length + " bytes";
                default: return Refuse(id);
            }
        }

        /// <summary>"box-exauth" NAME:TYPE,...: the count, then per server a 33-byte name, its type (1 Active Directory ... 5 LDAP) and the default flag (the first).</summary>
        private string ExAuthServers(string id)
        {
            string[] servers = m_Settings["box-exauth"].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var data = new List<byte>(BitConverter.GetBytes(servers.Length));
            for (int i = 0; i < servers.Length; i++)
            {
                string[] server = servers[i].Split(':');
                var r = new byte[35];
                Encoding.ASCII.GetBytes(server[0]).Take(32).ToArray().CopyTo(r, 0);
                r[33] = byte.Parse(server.Length > 1 ? server[1] : "1");
                r[34] = (byte)(i == 0 ? 1 : 0);
                data.AddRange(r);
            }
            Answer(id, data.Count.ToString(), data.ToArray());
            return servers.Length + " external authentication servers";
        }

        private string Refuse(string id)
        {
            Answer(id, "N");
            return "refused";
        }

        /// <summary>ESC*h&lt;box&gt;p&lt;length&gt;B&lt;MD5 of challenge and password&gt; (length 0 when no password)</summary>
        private string BoxLogin(string parameters, byte[] data)
        {
            int length;
            int.TryParse(parameters.Substring(parameters.IndexOf('p') + 1), out length);
            byte[] expected = m_Password == "" ? new byte[0] : MD5.Create().ComputeHash(m_Challenge.Concat(Encoding.UTF8.GetBytes(m_Password)).ToArray());
            m_BoxLogin = length == expected.Length && data.Take(length).SequenceEqual(expected);
            m_Error = m_BoxLogin ? 0 : 1;
            Answer("21100", m_BoxLogin ? "1" : "0");
            return "box " + parameters.Split('p')[0] + (m_BoxLogin ? " login" : " login refused");
        }

        /// <summary>One 341-byte record per file: name, scan mode, 1 page, time, 600 dpi, black and white, format by extension.</summary>
        private string DocumentList(string id)
        {
            string[] files = Directory.GetFiles(m_Root).OrderBy(f => f, StringComparer.Ordinal).ToArray();
            m_Documents.Clear();
            var records = new List<byte>();
            for (int i = 0; i < files.Length; i++)
            {
                uint docId = (uint)i + 1;
                m_Documents[docId.ToString()] = files[i];
                var r = new byte[341];
                BitConverter.GetBytes(docId).CopyTo(r, 0);
                Encoding.ASCII.GetBytes("box").CopyTo(r, 4);
                r[197] = 3;
                byte[] name = Encoding.UTF8.GetBytes(Path.GetFileNameWithoutExtension(files[i]));
                Array.Copy(name, 0, r, 198, Math.Min(90, name.Length));
                BitConverter.GetBytes((ushort)1).CopyTo(r, 289);
                BitConverter.GetBytes((ushort)1).CopyTo(r, 291);
                Encoding.ASCII.GetBytes(File.GetLastWriteTime(files[i]).ToString("yyyy/MM/dd HH:mm:ss")).CopyTo(r, 293);
                BitConverter.GetBytes((ushort)600).CopyTo(r, 313);
                BitConverter.GetBytes((ushort)600).CopyTo(r, 315);
                BitConverter.GetBytes((ushort)1).CopyTo(r, 323);
                r[332] = 0x40;
                string ext = Path.GetExtension(files[i]).ToLowerInvariant();
                BitConverter.GetBytes((ushort)(ext == ".pdf" ? 2 : ext == ".tif" || ext == ".tiff" ? 1 : ext == ".xps" ? 5 : ext == ".pptx" ? 7 : 0)).CopyTo(r, 333);
                BitConverter.GetBytes(docId).CopyTo(r, 335);
                records.AddRange(r);
            }
            Answer(id, records.Count + ":" + files.Length + "/" + files.Length, records.ToArray());
            return files.Length + " documents";
        }
    }
}

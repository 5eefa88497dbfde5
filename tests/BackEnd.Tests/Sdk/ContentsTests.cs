using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DRADEVIO.OpenAPISDK.DeviceContentsLibrary;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>Device contents (028 DeviceContentsManager): the test plays the device's WebDAV folder with an HttpListener on 127.0.0.1.</summary>
    public class ContentsTests
    {
        private const string FolderId = "F01";
        private const string AppId = "APP-1";

        /// <summary>Serves GET (the device's contents list, or one file), PUT and DELETE under /DAV/Browser/Application/F01/; user = folder ID, password = application ID.</summary>
        private static async Task Serve(HttpListener listener, Dictionary<string, byte[]> files)
        {
            // The loop runs until the test closes the listener. GetContextAsync then throws, and
            // the catch returns, which ends the server task.
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await listener.GetContextAsync(); } catch (Exception) { return; }
                // With AuthenticationSchemes.Basic set on the listener, the user identity is an
                // HttpListenerBasicIdentity, so the password can be read here.
                var id = (HttpListenerBasicIdentity)ctx.User.Identity;
                // The file name is the path after the folder prefix. A request for the folder URL
                // with a trailing slash leaves an empty name, and that selects the listing branch
                // below.
                string name = ctx.Request.Url.AbsolutePath.Substring(("/DAV/Browser/Application/" + FolderId + "/").Length);
                byte[] answer = new byte[0];
                // The device folder takes the folder ID as its user name and the application ID as
                // its password. Any other pair gets 401 and an empty body.
                if (id.Name != FolderId || id.Password != AppId) ctx.Response.StatusCode = 401;
                else if (ctx.Request.HttpMethod == "PUT")
                {
                    var ms = new MemoryStream();
                    ctx.Request.InputStream.CopyTo(ms);
                    // A PUT to an existing name overwrites the stored bytes.
                    files[name] = ms.ToArray();
                    ctx.Response.StatusCode = 201;
                }
                else if (ctx.Request.HttpMethod == "DELETE") ctx.Response.StatusCode = files.Remove(name) ? 204 : 404;
                else if (name == "")
                {
                    var xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><response><version>1.0</version><freespace>1000</freespace>");
                    // Each size is the stored byte count. A file holding "hello" lists as 5, while
                    // freespace is fixed at 1000.
                    foreach (var f in files) xml.AppendFormat("<file><name>{0}</name><size>{1}</size><modified>2024-01-02T03:04:05</modified></file>", f.Key, f.Value.Length);
                    answer = Encoding.UTF8.GetBytes(xml.Append("</response>").ToString());
                }
                else if (!files.TryGetValue(name, out answer)) { ctx.Response.StatusCode = 404; answer = new byte[0]; }
                ctx.Response.ContentLength64 = answer.Length;
                ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                ctx.Response.Close();
            }
        }

        [Fact]
        public void UploadListDownloadDelete_OnTheDeviceFolder()
        {
            // Binding a TcpListener to port 0 makes the OS pick a free port. Stopping it frees the
            // port again so the HttpListener can take it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string folderUrl = "http://127.0.0.1:" + port + "/DAV/Browser/Application/" + FolderId;
            string tempFile = Path.Combine(Path.GetTempPath(), "contents-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(tempFile, "hello");
            var listener = new HttpListener { AuthenticationSchemes = AuthenticationSchemes.Basic };
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/DAV/Browser/Application/");
            listener.Start();
            // The server task is not awaited. It ends when the finally block closes the listener.
            Task server = Serve(listener, new Dictionary<string, byte[]>());
            try
            {
                var manager = new DeviceContentsManager(5000);
                string fileName = Path.GetFileName(tempFile);

                HttpResultInfo upload = manager.UploadContent(AppId, folderUrl, tempFile);
                Assert.True(upload.TotalStatus);
                Assert.Equal("HTTP/1.1 201 Created", upload.HttpResponse);

                var list = new ContentsList();
                // The trailing slash gives Serve an empty file name, which returns the XML
                // listing.
                Assert.True(manager.GetContentsList(AppId, folderUrl + "/", ref list).TotalStatus);
                Assert.Equal(1000u, list.FreeSpace);
                ContentsProperty entry = Assert.Single(list.ContentsPropertyList);
                Assert.Equal(fileName, entry.Name);
                Assert.Equal(5u, entry.Size);

                Stream download = null;
                // GetJobLog takes the full file URL first and then the folder ID and application
                // ID, unlike the other calls, which take only the application ID and a URL.
                Assert.True(manager.GetJobLog(folderUrl + "/" + fileName, FolderId, AppId, ref download).TotalStatus);
                using (var reader = new StreamReader(download)) Assert.Equal("hello", reader.ReadToEnd());

                Assert.True(manager.DeleteContent(AppId, folderUrl + "/" + fileName).TotalStatus);
                list = new ContentsList();
                manager.GetContentsList(AppId, folderUrl + "/", ref list);
                Assert.Empty(list.ContentsPropertyList);

                // The file is already gone, so the fake answers 404. The test expects the manager
                // to turn that into TotalStatus false with the not-found message.
                HttpResultInfo again = manager.DeleteContent(AppId, folderUrl + "/" + fileName);
                Assert.False(again.TotalStatus);
                Assert.Equal("Error: The specified folder/file is not found.", again.ErrorInfomation.ErrorMessage);
            }
            finally
            {
                listener.Close();
                File.Delete(tempFile);
            }
        }

        [Fact]
        public void UploadContent_FromAStreamPastItsStart_SendsTheRestOnly()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string folderUrl = "http://127.0.0.1:" + port + "/DAV/Browser/Application/" + FolderId;
            var listener = new HttpListener { AuthenticationSchemes = AuthenticationSchemes.Basic };
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/DAV/Browser/Application/");
            listener.Start();
            var files = new Dictionary<string, byte[]>();
            Task server = Serve(listener, files);
            try
            {
                // "skip:" is 5 bytes, so position 5 is the start of "hello". The upload should
                // send only those last 5 bytes.
                var body = new MemoryStream(Encoding.ASCII.GetBytes("skip:hello"));
                body.Position = 5;

                Assert.True(new DeviceContentsManager(5000).UploadContent(AppId, folderUrl, "a.txt", body).TotalStatus);
                Assert.Equal("hello", Encoding.ASCII.GetString(files["a.txt"]));
            }
            finally
            {
                listener.Close();
            }
        }
    }
}

/*
 * Runs the licence tool's Main in process and compares its return code with EnumMsgRet values. One
 * test replaces the SOAP client factory with one aimed at a local HttpListener that refuses every
 * key and records which operations are called. Another runs the initialise command and reads the
 * registry store back through LisenceCommon, and the third covers malformed arguments and the
 * install ID format.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DRADEVIO.CommonControl.Access;
using LicenseManagement;
using Microsoft.Win32;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// 016 LicenseManagement: its Main against a licence service on 127.0.0.1 that knows no key.
    /// </summary>
    // The licence key is shared with the SortManager (042) tests, which are in this collection for the FTP key.
    [Collection("FTP registry")]
    public class LicenseManagementTests
    {
        /// <summary>
        /// Passed as the first argument for the initialise runs below; used as given.
        /// </summary>
        private const string InitializeToken = "e932dc4cf1fdb191a354d204a460bb77fa6da663";

        [Fact]
        public void CheckRegisterUnregister_RefusedKeyEndsWithNoLicenseKey()
        {
            int port;
            // Binding port 0 lets the OS pick a free port, read back and then released for the
            // HttpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var calls = new List<string>();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // Answers every call as a service that has no such key: ResultCode 2, detail 3001.
            Task.Run(() => {
                while (listener.IsListening)
                {
                    HttpListenerContext c;
                    // GetContext throws once the listener is closed in finally, which ends the
                    // loop.
                    try { c = listener.GetContext(); } catch { return; }
                    string op = c.Request.Headers["SOAPAction"].Trim('"').Substring("http://tempuri.org/".Length);
                    // Locked because this thread writes the list that the test thread reads.
                    lock (calls) calls.Add(op);
                    // Element names are built from op, so one template answers any operation.
                    byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                        "<" + op + "Response xmlns=\"http://tempuri.org/\"><" + op + "Result><ResultCode>2</ResultCode><ErrDetails>3001</ErrDetails></" + op + "Result></" + op + "Response></s:Body></s:Envelope>");
                    c.Response.ContentType = "text/xml; charset=utf-8";
                    c.Response.OutputStream.Write(body, 0, body.Length);
                    c.Response.Close();
                }
            });
            try
            {
                // Static hook: each client Main creates from here on targets the local listener.
                LMSConnector.CreateDlkEnabler = () => new com.dradevio.lms_enabler.DLKEnabler { Url = "http://127.0.0.1:" + port + "/DLKEnabler.asmx" };

                // Each "IN" call asks GetAppLicenseInfo and the "UN" call asks
                // ValidateAppLicenseKey, as the call list checks; all end in NoLicenseKey.
                Assert.Equal((int)EnumMsgRet.NoLicenseKey, Program.Main(new[] { "KEY-1", "IN", "1" }));
                Assert.Equal((int)EnumMsgRet.NoLicenseKey, Program.Main(new[] { "KEY-1", "IN", "2" }));
                Assert.Equal((int)EnumMsgRet.NoLicenseKey, Program.Main(new[] { "KEY-1", "UN", "0" }));
                Assert.Equal(new[] { "GetAppLicenseInfo", "GetAppLicenseInfo", "ValidateAppLicenseKey" }, calls);
            }
            finally
            {
                listener.Close();
            }
        }

        [Fact]
        public void InitializeInstall_StoresProductAndKeepsTheFirstInstallDate()
        {
            // LisenceCommon's key (HKLM: under MONO_REGISTRY_PATH on Mono), removed before and after.
            const string key = @"Software\SYVOZA JALNEVO\SYVOZA JALNEVO 仕分け名人";
            // false: no exception when the key does not exist yet.
            Registry.LocalMachine.DeleteSubKeyTree(key, false);
            var store = new LisenceCommon();
            try
            {
                // With "1", "1" Main stores product FAX, an install date, and an install code
                // equal to the application ID.
                Assert.Equal((int)EnumMsgRet.Success, Program.Main(new[] { InitializeToken, "1", "1" }));
                DateTime? first = store.InstallDate;
                Assert.Equal(EnumApplicationProduct.FAX, store.GetApplicationProduct());
                Assert.Equal(store.GetApplicationId(), store.InstallCode);

                // A second run with "0", "0" switches to SORTER and leaves the first install date
                // unchanged.
                Assert.Equal((int)EnumMsgRet.Success, Program.Main(new[] { InitializeToken, "0", "0" }));
                Assert.Equal(EnumApplicationProduct.SORTER, store.GetApplicationProduct());
                Assert.Equal(first, store.InstallDate);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(key, false);
            }
        }

        [Fact]
        public void ArgumentErrorsAndInstallId()
        {
            // Two arguments instead of three, or a blank second argument, give InternalError.
            Assert.Equal((int)EnumMsgRet.InternalError, Program.Main(new[] { "KEY-1", "IN" }));
            Assert.Equal((int)EnumMsgRet.InternalError, Program.Main(new[] { "KEY-1", " ", "2" }));
            // The hardware install ID is also made where there is no WMI (Linux).
            Assert.Matches("^[0-9A-F]{40}$", Utility.GenerateInstallID());
        }
    }
}

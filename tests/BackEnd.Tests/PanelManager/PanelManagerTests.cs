/*
 * Runs the panel manager service in process and drives it over HTTP as the MFP would.
 * PanelManagerService is an xUnit class fixture. Its constructor creates a unique temp sort root,
 * points the copied settings at that root and a free port, starts a loopback TcpListener as the
 * FTP server, writes the FTP settings to the registry, and only then starts the service; Dispose
 * stops the service and deletes what was created. PanelManagerTests share this one instance. Post
 * wraps a device message in a SOAP envelope and returns the raw reply text, which the helpers
 * search with regular expressions. Tests follow the device order: connect for a session, get a
 * screen, get its data, confirm, disconnect.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DRADEVIO.CommonControl.Access;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CustomValueNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.ScanMfpPanelManager;
using DRADEVIO.ScanMfpPanelManager.Control;
using DRADEVIO.SortDataModels.Panel;
using Microsoft.Win32;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// 024's service started through OnStart with its shipped settings (copied beside the tests), the sort root
    /// and the receive port pointed at a temp folder and a free port; the test plays the MFP on 127.0.0.1.
    /// </summary>
    public class PanelManagerService : IDisposable
    {
        /// <summary>
        /// Exposes the protected OnStart and OnStop so the fixture can run the service without
        /// installing it.
        /// </summary>
        class Service : ScanMfpPanelManagerService
        {
            public void Start() { OnStart(new string[0]); }
            public void Halt() { OnStop(); }
        }

        /// <summary>
        /// Base is the test output folder holding the shipped settings; Root gets a GUID suffix, so
        /// each fixture instance has its own sort tree.
        /// </summary>
        public readonly string Base = AppDomain.CurrentDomain.BaseDirectory, Root = Path.Combine(Path.GetTempPath(), "sort-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The port the service receives device messages on, written into its settings below.
        /// </summary>
        public readonly int Port = AppRequestTests.FreePort();
        /// <summary>
        /// Port 0 lets the OS choose; the real port is read from LocalEndpoint once the listener
        /// has started.
        /// </summary>
        public readonly TcpListener Ftp = new TcpListener(IPAddress.Loopback, 0);
        readonly Service service = new Service();

        /// <summary>
        /// Replaces the text of the first element with the given name and saves in place. First
        /// throws if there is no such element, and the copied file in the output folder stays
        /// changed afterwards.
        /// </summary>
        static void Set(string file, string element, string value)
        {
            XDocument x = XDocument.Load(file);
            x.Descendants(element).First().Value = value;
            x.Save(file);
        }

        public PanelManagerService()
        {
            // Accounting gets two subfolders so a second folder layer exists; Legal and Sales have
            // none.
            foreach (string d in new[] { "Accounting/2023", "Accounting/2024", "Legal", "Sales" }) Directory.CreateDirectory(Path.Combine(Root, d));
            // Confirming a setting writes its category path file here, as the confirm test reads
            // back.
            Directory.CreateDirectory(Path.Combine(Base, "CategoryPath"));
            Set(Path.Combine(Base, "SetupApplicationSetting.xml"), "ServerPortNo", Port.ToString());
            Set(Path.Combine(Base, "Setting/SortSetting.xml"), "LocalPath", Root);
            // Started before the registry port is written, because LocalEndpoint only holds the
            // assigned port after Start.
            Ftp.Start();
            var reg = new RegCommon();
            // Initialization must succeed before the setters are used; writing under
            // HKEY_LOCAL_MACHINE generally needs administrator rights.
            Assert.True(reg.RegInitialize());
            reg.SetAnonymous(false);
            reg.SetPortNo(((IPEndPoint)Ftp.LocalEndpoint).Port.ToString());
            reg.SetRootFolder(Root);
            reg.SetUserName("scan");
            reg.SetPassword("pw1");
            // The FTP address is written with the generic setter, pointing at loopback where Ftp
            // listens.
            reg.SetRegistryData(Registry.LocalMachine, @"SOFTWARE\SYVOZA JALNEVO\SortExpert\FTP", "FTPAddress", "127.0.0.1", RegistryValueKind.String);
            // Started last, after the folders, settings files and registry values it is pointed at
            // are in place.
            service.Start();
        }

        public void Dispose()
        {
            // The service is halted before the folders it uses are removed. Study is produced
            // during the tests (the disconnect test reads it); Directory.Delete throws if it is
            // absent.
            service.Halt();
            Ftp.Stop();
            Directory.Delete(Root, true);
            Directory.Delete(Path.Combine(Base, "CategoryPath"), true);
            Directory.Delete(Path.Combine(Base, "Study"), true);
        }
    }

    /// <summary>
    /// xUnit does not run tests of one collection in parallel, and the FTP registry values are
    /// machine-wide.
    /// </summary>
    [Collection("FTP registry")]
    public class PanelManagerTests : IClassFixture<PanelManagerService>
    {
        /// <summary>
        /// Node is the device node used both in the registration and as DeviceID; it also appears
        /// in the names of the category path files.
        /// </summary>
        const string Ns = "http://www.dradevio.com/service/ExtOpenAPI", Node = "0011223344AA";
        /// <summary>
        /// Registration with application number 1; Connect and the refusal test swap in other
        /// numbers.
        /// </summary>
        const string Reg = "<ApplicationRegistration><Node>" + Node + "</Node><No>1</No></ApplicationRegistration>";
        readonly PanelManagerService svc;

        /// <summary>
        /// xUnit injects the one shared fixture, so state left by one test is visible to the next.
        /// </summary>
        public PanelManagerTests(PanelManagerService svc) { this.svc = svc; }

        string Post(string action, string inner)
        {
            var req = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + svc.Port + "/");
            req.Method = "POST";
            // With no proxy the loopback request goes straight to the service.
            req.Proxy = null;
            req.ContentType = "text/xml; charset=\"utf-8\"";
            req.Headers.Set("SOAPAction", "\"" + Ns + "#" + action + "\"");
            // Every message carries function version 1/4/5 with an empty Special, ahead of the
            // message-specific content.
            byte[] body = Encoding.UTF8.GetBytes(string.Format(AppRequestTests.Envelope, "<m:" + action + " xmlns:m=\"" + Ns + "\"><FunctionVersion><ApplicationType>1</ApplicationType>" +
                "<Major>4</Major><Minor>5</Minor><Special></Special></FunctionVersion>" + inner + "</m:" + action + ">"));
            using (var s = req.GetRequestStream()) s.Write(body, 0, body.Length);
            // The reply is returned as text; callers parse it with regular expressions, not as
            // XML.
            using (var r = new StreamReader(req.GetResponse().GetResponseStream(), Encoding.UTF8)) return r.ReadToEnd();
        }

        /// <summary>
        /// Returns the first session ID in the reply, or "" when there is none, because a failed
        /// match's group Value is empty; the first test relies on that.
        /// </summary>
        string Connect(string no = "1") =>
            Regex.Match(Post("DevReqExtConnect", Reg.Replace("<No>1<", "<No>" + no + "<") + "<DeviceInformation><DeviceID>" + Node + "</DeviceID></DeviceInformation><Langcode>2</Langcode>"),
                "<Session><ID>([^<]+)</ID>").Groups[1].Value;

        static string Sess(string s) => "<Session><ID>" + s + "</ID></Session>";

        /// <summary>
        /// Type 1 is sent with an empty screen and source for the first screen; type 3 carries the
        /// current screen and the chosen item's ID.
        /// </summary>
        string Screen(string s, string type, string from, string source) => Post("DevReqExtGetScreen", Reg + "<Langcode>2</Langcode>" + Sess(s) +
            "<EventInfo><Type>" + type + "</Type><Screen><ID>" + from + "</ID></Screen><Source><ID>" + source + "</ID></Source></EventInfo>");

        /// <summary>
        /// Asks for items 1 to 20 of the given screen.
        /// </summary>
        string Data(string s, string screen) => Post("DevReqExtGetData", Sess(s) + "<Screen><ID>" + screen + "</ID></Screen><ObtainCondition><Start>1</Start><Length>20</Length></ObtainCondition>");

        /// <summary>
        /// CategoryNode is a comma-joined list of folder node IDs forming a path, for example
        /// Accounting's ID then 2024's ID for Accounting\2024; any1 goes into the custom value
        /// CTL_RENFILE_ANY1.
        /// </summary>
        string Confirm(string s, string node, string ticket, string any1) => Post("DevReqExtConfirmSetting", Reg + "<CategoryNode>" + node + "</CategoryNode><JobTicket><ID>" + ticket +
            "</ID></JobTicket>" + Sess(s) + "<CustomValue><ValueListList><ValueList><ID>CTL_RENFILE_ANY1</ID><Value>" + any1 + "</Value></ValueList></ValueListList></CustomValue>");

        /// <summary>
        /// Takes the ID immediately before a Name with the given text:
        /// "&lt;ID&gt;X&lt;/ID&gt;&lt;Name&gt;Legal&lt;" gives "X" for "Legal". It relies on ID and
        /// Name being adjacent and gives "" if none match.
        /// </summary>
        static string Id(string reply, string name) => Regex.Match(reply, "<ID>([^<]+)</ID><Name>" + name + "<").Groups[1].Value;

        /// <summary>
        /// Texts of all elements with that name in document order; [^&lt;]* lets empty elements
        /// match too.
        /// </summary>
        static string[] All(string reply, string element) => Regex.Matches(reply, "<" + element + ">([^<]*)<").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();

        [Fact]
        public void Connect_RegisteredApplicationGetsSession_UnregisteredIsRefused()
        {
            Assert.NotEqual("", Connect());
            // Application number 7 is not registered, so the connect is refused with ResultInfo 2
            // and a message.
            string refused = Post("DevReqExtConnect", Reg.Replace("<No>1<", "<No>7<") + "<Langcode>2</Langcode>");
            Assert.Contains("<ResultInfo>2</ResultInfo>", refused);
            Assert.Contains("This application is not registered.", refused);
        }

        [Fact]
        public void Screens_FoldersThenSubfoldersThenUseButtonsThenRenameControls()
        {
            string s = Connect();
            Assert.Contains("<ID>CAT_01_00</ID>", Screen(s, "1", "", ""));
            string folders = Data(s, "CAT_01_00");
            // The first ID and Name belong to an entry ahead of the folders, so Skip(1) leaves the
            // folder names, sorted because their order is not asserted.
            Assert.Equal("CATFIN_01_00", All(folders, "ID")[0]);
            Assert.Equal(new[] { "Accounting", "Legal", "Sales" }, All(folders, "Name").Skip(1).OrderBy(n => n));

            // The second layer's screen ID is "CAT_02_" plus the folder ID after its first 10
            // characters: an ID ending in "_07" after those 10 characters gives "CAT_02_07".
            string accounting = Id(folders, "Accounting"), layer2 = "CAT_02_" + accounting.Substring(10);
            Assert.Contains("<ID>" + layer2 + "</ID>", Screen(s, "3", "CAT_01_00", accounting));
            Assert.Equal(new[] { "2023", "2024" }, All(Data(s, layer2), "Name").Skip(1).OrderBy(n => n));

            // Source "CATFIN" + layer2.Substring(3) turns "CAT_02_07" into "CATFIN_02_07"; the
            // regex takes the Screen ID that precedes Type 1 in the reply.
            string jobScreen = Regex.Match(Screen(s, "3", layer2, "CATFIN" + layer2.Substring(3)), "<Screen><ID>([^<]+)</ID>.*<Type>1</Type>").Groups[1].Value;
            string tickets = Data(s, jobScreen);
            // The "File and folder names" entry is dropped so only the job tickets are compared.
            Assert.Equal(new[] { "Contract", "Invoice", "Memo" }, All(tickets, "Name").Where(n => n != "File and folder names").OrderBy(n => n));

            // Choosing ticket "001" opens screen CST_001 with the rename controls.
            Assert.Contains("<ID>CST_001</ID>", Screen(s, "3", jobScreen, "001"));
            string[] ids = All(Data(s, "CST_001"), "ID");
            Assert.Contains("CTL_RENFILE", ids);
            Assert.Contains("CTL_RENFLD5_ANY1", ids);
        }

        [Fact]
        public void ConfirmSetting_WritesCategoryPathFile_MissingFolderGivesError()
        {
            string s = Connect();
            Screen(s, "1", "", "");
            string folders = Data(s, "CAT_01_00"), accounting = Id(folders, "Accounting"), layer2 = "CAT_02_" + accounting.Substring(10);
            Screen(s, "3", "CAT_01_00", accounting);
            string y2024 = Id(Data(s, layer2), "2024");
            // Selecting 2024 under Accounting yields a Type 1 screen.
            Assert.Contains("<Type>1</Type>", Screen(s, "3", layer2, y2024));
            Assert.Contains("<ResultInfo>1</ResultInfo>", Confirm(s, accounting + "," + y2024, "001", "abc"));
            // Single throws unless exactly one file matches; the session prefix keeps files from
            // other tests apart.
            string file = Directory.GetFiles(Path.Combine(svc.Base, "CategoryPath"), s + "_" + Node + "_*").Single();
            // The file stores the chosen path relative to the sort root, joined with a backslash.
            Assert.Equal("Accounting\\2024", XDocument.Load(file).Root.Element("CategoryPath").Value);

            // Sales is deleted after its ID was read, so the confirm refers to a missing folder;
            // it is recreated before the assert, so a failing assert does not leave it missing for
            // later tests.
            Directory.Delete(Path.Combine(svc.Root, "Sales"));
            string refused = Confirm(s, Id(folders, "Sales"), "001", "abc");
            Directory.CreateDirectory(Path.Combine(svc.Root, "Sales"));
            Assert.Contains("The sort folder does not exist.", refused);
        }

        [Fact]
        public void JobTickets_PageEndingAtTheLastTicketIsTheLastPage()
        {
            string s = Connect();
            Screen(s, "1", "", "");
            string legal = Id(Data(s, "CAT_01_00"), "Legal");
            Screen(s, "3", "CAT_01_00", legal);
            // For Legal the folder ID also serves as the data screen ID; TotalItem gives the
            // ticket count.
            string total = Regex.Match(Data(s, legal), "<TotalItem>([^<]+)<").Groups[1].Value;
            // Requests exactly TotalItem tickets from 1: with a total of 3, Start 1 and Length 3
            // should return 3 tickets and end the list.
            string page = Post("DevReqExtGetData", Sess(s) + "<Screen><ID>" + legal + "</ID></Screen><ObtainCondition><Start>1</Start><Length>" + total + "</Length></ObtainCondition>");
            Assert.Equal(int.Parse(total), Regex.Matches(page, "<JobTicket>").Count);
            Assert.Contains("<EndFlag>1</EndFlag>", page);
        }

        [Fact]
        public void GetApplicationConfiguration_ReturnsFtpServerFromRegistry_NoFtpListeningGivesError()
        {
            string reply = Post("DevReqExtGetApplicationConfiguration", Sess(Connect()));
            // Address, port, user and password come from the registry values the fixture wrote,
            // with the port being Ftp's.
            Assert.Contains("<Address>127.0.0.1</Address><PortNo>" + ((IPEndPoint)svc.Ftp.LocalEndpoint).Port + "</PortNo><User>scan</User><Password>pw1</Password>", reply);

            // With nothing accepting on that port the configuration request fails; the listener
            // stays stopped for the rest of this fixture.
            svc.Ftp.Stop();
            string refused = Post("DevReqExtGetApplicationConfiguration", Sess(Connect()));
            Assert.Contains("<ResultInfo>2</ResultInfo>", refused);
            Assert.Contains("The file transfer address could not be obtained.", refused);
        }

        [Fact]
        public void Disconnect_SavesLearningDataAndPanelSetting_RemovesSession()
        {
            string panel = Path.Combine(svc.Base, "PANEL/PanelSetting.xml");
            // Reads Memo's count from the saved panel setting: 0 when there is no Memo entry, and
            // SingleOrDefault throws if there are several.
            Func<int> memoCount = () => XDocument.Load(panel).Descendants("StudyData").Where(d => d.Element("DataID").Value == "Memo").Select(d => int.Parse(d.Element("Count").Value)).SingleOrDefault();
            int before = memoCount();
            string s = Connect();
            Screen(s, "1", "", "");
            string legal = Id(Data(s, "CAT_01_00"), "Legal");
            Screen(s, "3", "CAT_01_00", legal);
            // Confirms Legal with Memo's ticket ID and empty custom text, which counts as one use
            // of Memo.
            Assert.Contains("<ResultInfo>1</ResultInfo>", Confirm(s, legal, Id(Data(s, legal), "Memo"), ""));

            // A report rather than a request; the assertions below check its effects on disk and
            // on the session.
            Post("DevRptExtDisconnect", Sess(s));
            // Disconnect raised Memo's saved count by exactly one.
            Assert.Equal(before + 1, memoCount());
            Assert.Contains("<FolderName>Legal</FolderName>", File.ReadAllText(Directory.GetFiles(Path.Combine(svc.Base, "Study"), "*_CategoryStudy.xml").Single()));
            // After disconnect the session ID is rejected.
            Assert.Contains("A session is not established", Data(s, "CAT_01_00"));
        }

        [Fact]
        public void UseButtonOrder_MostUsedFirst_TiesByName()
        {
            var list = new ArrayList();
            // Counts 2, 2, 0, 0 in an order unlike the expected one, so both the count and the
            // name rule are exercised.
            foreach (var d in new[] { ("Memo", 0), ("Invoice", 2), ("Contract", 2), ("Audit", 0) }) list.Add(new StudyData { DataID = d.Item1, Count = d.Item2 });
            list.Sort(new InternalDataControl.UseButtonStudyCountCompare());
            // Higher count first and equal counts by name ascending: Contract and Invoice (2),
            // then Audit and Memo (0).
            Assert.Equal(new[] { "Contract", "Invoice", "Audit", "Memo" }, list.Cast<StudyData>().Select(d => d.DataID));
        }

        [Theory]
        [InlineData("CTL_RENFLD3_ANY1", 61, true)]
        [InlineData("CTL_RENFILE_ANY2", 62, false)]
        [InlineData("CTL_RENFILE", 62, true)]
        public void CustomValue_AnyTextUpTo61Characters(string id, int length, bool ok)
        {
            // Calls the check directly, without the service, on a request holding one value list.
            var e = new ConfirmSettingEventArgs { Request = new ReqConfirmSetting { CustomValue = new CustomValue { ValueListList = new ValueListList() } } };
            e.Request.CustomValue.ValueListList.Add(new ValueList { ID = id, Value = new[] { new string('x', length) } });
            // The rows pass ANY text of 61 characters and reject 62, while CTL_RENFILE with 62 is
            // accepted.
            Assert.Equal(ok, new SortScreenManager().CheckCustomValue(e));
        }
    }
}

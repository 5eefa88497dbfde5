using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Threading;
using DRADEVIO.BestDataModels;
using DRADEVIO.CommonControl.Access;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobInformationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.SortDataControls.DataAccess;
using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataModels.Notice;
using DRADEVIO.SortDataModels.Panel;
using DRADEVIO.SortDataModels.Professional;
using DRADEVIO.SortDataModels.ReName;
using DRADEVIO.SortDataModels.Sort;
using DRADEVIO.SortManager.Controls;
using DRADEVIO.SortManager.DataModels;
using Microsoft.Win32;
using Xunit;
using ScanSettingIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace BackEnd.Tests
{
    /// <summary>
    /// 042 SortManager started by mono-service from a copy of its bin folder. The trial is started the way
    /// LicenseManagement (016) does it, through LisenceCommon; the MFP's job status reports are posted to the
    /// service's job-notify port; the scanned files are put in the FTP root as the MFP uploads them.
    /// </summary>
    [Collection("FTP registry")]
    public class SortManagerTests
    {
        const string Mac = "0011223344AA";

        [Fact]
        public void NoTrialAndNoKey_TheServiceDoesNotStart()
        {
            using (var host = new SortManagerHost())
            {
                Registry.LocalMachine.DeleteSubKeyTree(SortManagerHost.LicenceKey, false);
                Assert.False(host.Start());
                Assert.Contains("ライセンスが登録されていません。", host.ApLog);
            }
        }

        [Fact]
        public void LicenceGate_TrialRunsFromTheInstallDateUntilItIsOver()
        {
            var store = new LisenceCommon();
            try
            {
                store.InstallDate = DateTime.Now.AddDays(-29);
                new LisenceControl().ValidateLisence();
                store.InstallDate = DateTime.Now.AddDays(-31);
                Assert.Throws<OutOfDateTrialException>(() => new LisenceControl().ValidateLisence());
                // a start date in the future does not extend the trial
                store.InstallDate = DateTime.Now.AddDays(1);
                Assert.Throws<InvalidLisenceException>(() => new LisenceControl().ValidateLisence());
                // the install code alone (016's setup flag 1) is no licence
                store.InstallDate = null;
                store.InstallCode = store.GetApplicationId();
                Assert.Throws<InvalidLisenceException>(() => new LisenceControl().ValidateLisence());
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(SortManagerHost.LicenceKey, false);
            }
        }

        [Fact]
        public void BoxAndFaxSortSettingsMissing_TheServiceRunsOnceTheirDefaultsAreWritten()
        {
            using (var host = new SortManagerHost())
            {
                new LisenceCommon().InstallDate = DateTime.Now;
                foreach (string f in new[] { "BOXSortSetting.xml", "FAXTSISortSetting.xml", "FAXTransferSortSetting.xml" })
                {
                    File.Delete(Path.Combine(host.Exe, "Setting", f));
                }
                // a start that finds them missing writes their defaults and stops; the next one runs
                Assert.True(host.Start() || host.Start(), host.ApLog);
            }
        }

        /// <summary>The sort settings of one MFP with one use button whose files go to a local folder, renamed by rule R1.</summary>
        static void WriteScanSort(SortManagerHost host)
        {
            var panel = new PanelSetting();
            var mfp = new MFPInfo { MFPName = "MFP1", IPAddress = "127.0.0.1", MACAddress = Mac, DeviceID = "DEV1" };
            mfp.RegistrationList.Add(new RegistrationInfo { MACAddress = Mac, APID = "SORT", APNo = 3, UseButtonList = new List<string> { "Invoice" } });
            panel.MFPList.Add(mfp);
            panel.UseButtonList.Add(new UseButton { ScanBtnName = "Invoice", SortInfoID = "S1", ReNameIDFile = "R1" });
            host.Write(Path.Combine(host.Exe, "PANEL/PanelSetting.xml"), panel);
            var scan = new ScanSortSetting();
            scan.ScanSortList.Add(new ScanSortInfo { DeviceID = "DEV1", SortInfoID = "S1" });
            host.Write(Path.Combine(host.Exe, "Setting/ScanSortSetting.xml"), scan);
            var sort = new SortSetting();
            sort.SortList.Add(new SortInfo { ID = "S1", SortName = "Target", ProtocolType = 0, LocalPath = host.Target });
            host.Write(Path.Combine(host.Exe, "Setting/SortSetting.xml"), sort);
            var rename = new ReNameSetting();
            var rule = new ReNameList { ID = "R1", ReName = "Rule1", FileNameDelimiter = 1 };
            rule.FileReNameList.Add(new CombinationElement { No = 0 });   // free string A
            rule.FileReNameList.Add(new CombinationElement { No = 6 });   // job ID
            rename.ReNameSettingList.Add(rule);
            host.Write(Path.Combine(host.Exe, "Setting/ReNameSetting.xml"), rename);
            var pro = new ProfessionalSetting();
            pro.BackupInfo.ErrorPath = Path.Combine(host.Dir, "error");
            host.Write(Path.Combine(host.Exe, "Conf/ProfessionalSetting.xml"), pro);
        }

        /// <summary>What the MFP uploads for one job (control files, a scanned page, the end flag), and the category-path file 024 wrote.</summary>
        static void Upload(SortManagerHost host, string jobId)
        {
            string jcf = Mac + "_" + jobId;
            var job = new JobInformation { BasicInformation = new BasicInformation { JobID = jobId, JcfJobID = jcf } };
            host.Write(Path.Combine(host.Ftp, jcf + "_1.kmcf"), new ControlFile1 { JobInformation = job });
            host.Write(Path.Combine(host.Ftp, jcf + "_2.kmcf"), new DRADEVIO.SortDataModels.Sort.ControlFile2
            {
                Session = new Session { ID = "S100" },
                ApplicationRegistration = new ApplicationRegistration { No = "3", Node = Mac },
                JobInformation = job,
                CategoryNode = "CAT_01_00_03",
                JobTicket = new JobTicket { ID = "1" },
                ScanSetting = new ScanSettingIF.ScanSetting { FileTypeSetting = new ScanSettingIF.FileTypeSetting { Value = "1" } },
                CustomValue = new SortCustomValue { ValueListList = new ValueListList { ValueList = new[] {
                    new ValueList { CTL_RENFILE = new[] { "0", "6" } }, new ValueList { CTL_RENFILE_ANY1 = "Invoice" } } } },
            });
            File.WriteAllText(Path.Combine(host.Ftp, jcf + "_scan.pdf"), "%PDF-1.4 page " + jobId);
            File.WriteAllText(Path.Combine(host.Ftp, jcf + ".end"), "");
            host.Write(Path.Combine(host.Exe, "CategoryPath/S100_" + Mac + "_03_Category.xml"), new CategoryDataAccess { CategoryPath = @"Customers\ACME\" });
        }

        [Fact]
        public void ScanJob_EndSortsTheRenamedFileIntoTheCategoryFolder_ErrorEndRemovesTheFiles()
        {
            using (var host = new SortManagerHost())
            {
                new LisenceCommon().InstallDate = DateTime.Now;
                WriteScanSort(host);
                // the category folders are the sort target's own sub-folders (024 lists them on the panel)
                Directory.CreateDirectory(Path.Combine(host.Target, "Customers/ACME"));
                Assert.True(host.Start(), host.ApLog);

                Upload(host, "42");
                host.JobStatus("42", 1);
                host.JobStatus("42", 2);
                string sorted = Path.Combine(host.Target, "Customers/ACME/Invoice_42.pdf");
                Assert.True(SortManagerHost.WaitFor(() => File.Exists(sorted)), host.ApLog);
                Assert.Equal("%PDF-1.4 page 42", File.ReadAllText(sorted));
                Assert.Empty(Directory.GetFiles(host.Ftp));
                Assert.Contains("\"" + Mac + "_42_scan.pdf\",\"Invoice_42.pdf\",\"\",\"0\",\"MFP1(127.0.0.1)\"", host.SortLog);

                Upload(host, "43");
                host.JobStatus("43", 1);
                host.JobStatus("43", 3);
                Assert.True(SortManagerHost.WaitFor(() => Directory.GetFiles(host.Ftp).Length == 0), host.ApLog);
                Assert.Contains("\"\",\"\",\"\",\"1\",\"MFP1(127.0.0.1)\"", host.SortLog);
                Assert.False(File.Exists(Path.Combine(host.Target, "Customers/ACME/Invoice_43.pdf")));
            }
        }

        [Fact]
        public void ScanJob_ErrorEndOrAnEndWithoutItsFilesUnlocksTheCategoryPathFile()
        {
            using (var host = new SortManagerHost())
            {
                new LisenceCommon().InstallDate = DateTime.Now;
                WriteScanSort(host);
                Assert.True(host.Start(), host.ApLog);
                string category = Path.Combine(host.Exe, "CategoryPath/S100_" + Mac + "_03_Category.xml");

                Upload(host, "44");
                host.JobStatus("44", 1);
                Assert.True(SortManagerHost.WaitFor(() => !File.Exists(category)), host.ApLog);   // JobStart renamed it to lck01_...
                host.JobStatus("44", 3);
                Assert.True(SortManagerHost.WaitFor(() => File.Exists(category)), host.ApLog);

                // the files of job 45 never reach the FTP root
                host.JobStatus("45", 1);
                Assert.True(SortManagerHost.WaitFor(() => !File.Exists(category)), host.ApLog);
                host.JobStatus("45", 2);
                Assert.True(SortManagerHost.WaitFor(() => File.Exists(category)), host.ApLog);
            }
        }

        [Fact]
        public void ScanJobToAnFtpTarget_ThePopupOfTheCategoryFolderCarriesTheFtpLogin()
        {
            using (var host = new SortManagerHost())
            {
                new LisenceCommon().InstallDate = DateTime.Now;
                WriteScanSort(host);
                int ftpPort = AppRequestTests.FreePort();
                Assert.True(new RegCommon().SetAnonymous(false) && new RegCommon().SetPortNo(ftpPort.ToString()) && new RegCommon().SetUserName("scan") && new RegCommon().SetPassword("pw1"));
                // the sort target is the FTP service (its root is the scan drop folder), with a login
                var sort = new SortSetting();
                sort.SortList.Add(new SortInfo { ID = "S1", SortName = "Target", ProtocolType = 2,
                    FTPInfo = new FTPInfo { HostName = "127.0.0.1", PortNo = ftpPort, IsPassive = true, UserName = "scan", Password = PasswordCryptAccess.RegSetStrCrypto("pw1") } });
                host.Write(Path.Combine(host.Exe, "Setting/SortSetting.xml"), sort);
                var panel = new PanelSetting();
                var mfp = new MFPInfo { MFPName = "MFP1", IPAddress = "127.0.0.1", MACAddress = Mac, DeviceID = "DEV1" };
                mfp.ScanSetting.IsNoticeEnable = true;
                mfp.RegistrationList.Add(new RegistrationInfo { MACAddress = Mac, APID = "SORT", APNo = 3, UseButtonList = new List<string> { "Invoice" } });
                panel.MFPList.Add(mfp);
                panel.UseButtonList.Add(new UseButton { ScanBtnName = "Invoice", SortInfoID = "S1", ReNameIDFile = "R1" });
                host.Write(Path.Combine(host.Exe, "PANEL/PanelSetting.xml"), panel);
                // a popup for the category folder Customers/ACME to a listener of this test
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                var notice = new NoticeSetting();
                notice.NoticeGroupList.Add(new NoticeGroupInfo { GroupID = "G1", Port = ((IPEndPoint)listener.LocalEndpoint).Port, PopupList = new List<string> { "127.0.0.1" } });
                notice.NoticeList.Add(new NoticeFolderSetting { NoticeInfoID = "N1", MessageTitle = "Sorted", GroupIDList = new List<string> { "G1" } });
                host.Write(Path.Combine(host.Exe, "SettingFolder/NoticeSetting.xml"), notice);
                var scan = new ScanSortSetting();
                scan.ScanSortList.Add(new ScanSortInfo { DeviceID = "DEV1", SortInfoID = "S1" });
                scan.ScanSortList[0].NoticeList.Add(new NoticeInfo { FolderPath = "ftp://127.0.0.1:" + ftpPort + "/Customers/ACME", NoticeInfoID = "N1" });
                host.Write(Path.Combine(host.Exe, "Setting/ScanSortSetting.xml"), scan);
                Directory.CreateDirectory(Path.Combine(host.Ftp, "Customers/ACME"));
                var ftp = new FtpServiceTests.Service();
                ftp.Start();
                try
                {
                    Assert.True(host.Start(), host.ApLog);
                    Upload(host, "46");
                    host.JobStatus("46", 1);
                    host.JobStatus("46", 2);
                    var popup = listener.AcceptTcpClientAsync();
                    Assert.True(popup.Wait(30000), host.ApLog);
                    using (var reader = new StreamReader(popup.Result.GetStream()))
                    {
                        // title, folder, file names, user, password
                        string[] lines = reader.ReadToEnd().Split(new[] { "\r\n" }, StringSplitOptions.None);
                        Assert.Equal(new[] { "Sorted", "Invoice_46.pdf", "scan", "pw1" }, lines.Where((line, i) => i != 1));
                    }
                }
                finally
                {
                    ftp.Halt();
                    listener.Stop();
                }
            }
        }

        [Fact]
        public void ScanJobOfTheMfp_PagesUploadedToTheFtpServiceAreSortedRenamedIntoTheChosenFolder()
        {
            using (var host = new SortManagerHost())
            {
                new LisenceCommon().InstallDate = DateTime.Now;
                WriteScanSort(host);
                Directory.CreateDirectory(Path.Combine(host.Target, "Customers/ACME"));
                int ftpPort = AppRequestTests.FreePort();
                var reg = new RegCommon();
                Assert.True(reg.SetAnonymous(false) && reg.SetPortNo(ftpPort.ToString()) && reg.SetUserName("scan") && reg.SetPassword("pw1") &&
                    reg.SetRegistryData(Registry.LocalMachine, @"SOFTWARE\SYVOZA JALNEVO\SortExpert\FTP", "FTPAddress", "127.0.0.1", RegistryValueKind.String));
                var ftp = new FtpServiceTests.Service();
                ftp.Start();
                try
                {
                    Assert.True(host.Start(), host.ApLog);
                    // what 024 wrote and the MFP sent at ConfirmSetting
                    host.Write(Path.Combine(host.Exe, "CategoryPath/S100_" + Mac + "_03_Category.xml"), new CategoryDataAccess { CategoryPath = @"Customers\ACME\" });
                    File.WriteAllText(Path.Combine(host.Dir, "confirm.xml"), "<ApplicationRegistration><Node>" + Mac + "</Node><No>3</No></ApplicationRegistration>" +
                        "<CategoryNode>CAT_01_00_03</CategoryNode><JobTicket><ID>1</ID></JobTicket><Session><ID>S100</ID></Session><CustomValue><ValueListList>" +
                        "<ValueList><ID>CTL_RENFILE</ID><Value>0</Value><Value>6</Value></ValueList><ValueList><ID>CTL_RENFILE_ANY1</ID><Value>Invoice</Value></ValueList></ValueListList></CustomValue>");
                    File.WriteAllText(Path.Combine(host.Dir, "p1.pdf"), "%PDF page 1");
                    File.WriteAllText(Path.Combine(host.Dir, "p2.pdf"), "%PDF page 2");
                    var scan = Process.Start(new ProcessStartInfo("mono", string.Format("Mfp.exe scan --ftp ftp://scan:pw1@127.0.0.1:{0}/ --to http://127.0.0.1:{1}/ --confirm \"{2}\" --job 42 --file-type 1 --pages \"{3}\",\"{4}\"",
                        ftpPort, host.Port, Path.Combine(host.Dir, "confirm.xml"), Path.Combine(host.Dir, "p1.pdf"), Path.Combine(host.Dir, "p2.pdf")))
                    { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                    string said = scan.StandardOutput.ReadToEnd() + scan.StandardError.ReadToEnd();
                    Assert.True(scan.WaitForExit(60000) && scan.ExitCode == 0, said);

                    string folder = Path.Combine(host.Target, "Customers/ACME");
                    Assert.True(SortManagerHost.WaitFor(() => Directory.GetFiles(folder).Length == 2), host.ApLog);
                    Assert.Equal(new[] { "%PDF page 1", "%PDF page 2" }, new[] { "Invoice_42_0001.pdf", "Invoice_42_0002.pdf" }.Select(f => File.ReadAllText(Path.Combine(folder, f))));
                    Assert.Empty(Directory.GetFiles(host.Ftp));
                    Assert.Contains("\"" + Mac + "_42_p1.pdf\",\"Invoice_42_0001.pdf", host.SortLog);
                }
                finally
                {
                    ftp.Halt();
                }
            }
        }

        [Fact]
        public void BoxJob_FilesOfTheBoxAreRenamedSortedAndLoggedInTheLogStore()
        {
            using (var host = new SortManagerHost())
            {
                new LisenceCommon().InstallDate = DateTime.Now;
                WriteScanSort(host);
                var panel = new PanelSetting();
                var mfp = new MFPInfo { MFPName = "MFP1", IPAddress = "127.0.0.1", MACAddress = Mac, DeviceID = "DEV1" };
                mfp.BOXList.Add(new BOXInfo { BOXNo = 1, BOXUsed = 0 });
                panel.MFPList.Add(mfp);
                host.Write(Path.Combine(host.Exe, "PANEL/PanelSetting.xml"), panel);
                var boxSort = new BoxSortSetting();
                boxSort.BoxSortList.Add(new BoxSortInfo { DeviceID = "DEV1", BoxNo = 1, SortInfoID = "S1", ReNameIDFile = "RB" });
                host.Write(Path.Combine(host.Exe, "Setting/BOXSortSetting.xml"), boxSort);
                var rename = new ReNameSetting();
                var rule = new ReNameList { ID = "RB", FileNameDelimiter = 1 };
                rule.FileReNameList.Add(new CombinationElement { No = 8, IsChecked = true });   // file name
                rule.FileReNameList.Add(new CombinationElement { No = 7, IsChecked = true });   // MFP name
                rename.ReNameSettingList.Add(rule);
                host.Write(Path.Combine(host.Exe, "Setting/ReNameSetting.xml"), rename);
                string temp = Path.Combine(host.Dir, "boxtemp");
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\SYVOZA JALNEVO\SortExpert\BoxConnector\SYSTEM")) key.SetValue("TempFileRootPath", temp);
                var service = host.StartInProcess();
                try
                {
                    // 002 BoxConnector downloads the box's files to <root>/<MFP>/<box>/ and then signals the box's event
                    Directory.CreateDirectory(Path.Combine(temp, "127.0.0.1/1"));
                    File.WriteAllText(Path.Combine(temp, "127.0.0.1/1/boxdoc.pdf"), "%PDF box");
                    var security = new EventWaitHandleSecurity();
                    security.AddAccessRule(new EventWaitHandleAccessRule("Everyone", EventWaitHandleRights.FullControl, AccessControlType.Allow));
                    using (var done = new EventWaitHandle(false, EventResetMode.ManualReset, @"Global\SMC_127.0.0.1_1", out bool created, security)) done.Set();

                    string sorted = Path.Combine(host.Target, "boxdoc_MFP1.pdf");
                    Assert.True(SortManagerHost.WaitFor(() => File.Exists(sorted)), host.ApLog);
                    Assert.Contains("\"3\",\"\",\"" + host.Target + "\",\"boxdoc.pdf\",\"boxdoc_MFP1.pdf\",\"\",\"0\"", host.SortLog);
                    // the row goes through the log server the service hosts (.NET Remoting) into DB/smc.db
                    string row = null;
                    Assert.True(SortManagerHost.WaitFor(() => (row = service.Scalar(Path.Combine(host.Exe, "DB/smc.db"),
                        "SELECT MfpIPAddress || '|' || BoxNo || '|' || FileName || '|' || Result || '|' || SaveFilename FROM BoxLog")) != null), host.ApLog);
                    Assert.Equal("127.0.0.1|1|boxdoc.pdf|Success|" + sorted, row);
                }
                finally
                {
                    service.Stop();
                }
            }
        }

        [Fact]
        public void LocalSend_WithoutSubFolders_SkipsTheSlotOfAFileWhoseRenameFailedAndSendsTheOthers()
        {
            string dir = Path.Combine(Path.GetTempPath(), "send-" + Guid.NewGuid().ToString("N"));
            string work = Path.Combine(dir, "work"), target = Path.Combine(dir, "target");
            Directory.CreateDirectory(work);
            Directory.CreateDirectory(target);
            try
            {
                // file renaming on, folder renaming off: the rename of a.pdf failed (empty slot), b.pdf became b_x.pdf
                File.WriteAllText(Path.Combine(work, "a.pdf"), "a");
                File.WriteAllText(Path.Combine(work, "b_x.pdf"), "b");
                WatchFilesInfo info = new WatchFilesInfoOther { WatchType = EnumCheckFolderType.Other, WorkFolderPath = work };
                info.FileList.AddRange(new[] { "a.pdf", "b.pdf" });
                info.RenameFileList = new List<string> { "", "b_x.pdf" };
                info.BaseRenameList = new List<string> { "", "b_x.pdf" };

                Assert.True(new SortFolderControl().LocalSMBSend(ref info, new List<string>(), target, new ReNameList(), (int)EnumProtocolType.Local, true,
                    "", "", new LogSetting { IsLogFunction = false }, new BackupInfo(), null, null));
                Assert.Equal("b", File.ReadAllText(Path.Combine(target, "b_x.pdf")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DuplicateNames_GetANumberInBracketsOrASequenceNumber()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string src = Path.Combine(dir, "scan.pdf");
                File.WriteAllText(src, "x");
                string to = Path.Combine(dir, "out");
                Directory.CreateDirectory(to);
                var rename = new RenameControl();
                Assert.Equal("scan.pdf", rename.RenameCopy(src, Path.Combine(to, "scan.pdf")));
                Assert.Equal("scan(0).pdf", rename.RenameCopy(src, Path.Combine(to, "scan.pdf")));
                Assert.Equal("scan(1).pdf", rename.RenameCopy(src, Path.Combine(to, "scan.pdf")));
                Assert.True(File.Exists(Path.Combine(to, "scan(1).pdf")));

                var rule = new ReNameList { DuplicationStartNo = 1, DuplicationDelimiter = 1 };
                Assert.Equal("scan_0002.pdf", rename.GetDuplicationName("scan.pdf", new List<string> { "scan.pdf", "scan_0001.pdf" }, rule));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}

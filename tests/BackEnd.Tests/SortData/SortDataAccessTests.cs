/*
 * Tests the panel, sort and category data-access classes against files in a temporary folder
 * removed after each test. Panel settings are saved and reloaded to check password encryption on
 * disk, memo cleanup and the move of an old single folder-rename ID into list form; saves to
 * /dev/full check that a failed write leaves passwords plain in memory; Clone is checked for
 * independence; and category paths are built from a session's category data.
 */
using System;
using System.IO;
using System.Xml;
using DRADEVIO.BestControls;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.SortDataControls.DataAccess;
using DRADEVIO.SortDataModels.Panel;
using DRADEVIO.SortDataModels.Sort;
using Xunit;

namespace BackEnd.Tests
{
    public class SortDataAccessTests : IDisposable
    {
        readonly string m_Dir = Path.Combine(Path.GetTempPath(), "sortdata-" + Guid.NewGuid().ToString("N"));

        public SortDataAccessTests() { Directory.CreateDirectory(m_Dir); }

        public void Dispose() { Directory.Delete(m_Dir, true); }

        [Fact]
        public void PanelSetting_SavedAndLoaded_KeepsPasswordEncryptedOnDiskAndUpgradesOldEntries()
        {
            string path = Path.Combine(m_Dir, "PanelSetting.xml");
            var save = new PanelControlDataAccess();
            var mfp = new MFPInfo { MFPName = "mfp1", AdminPass = "secret", MFPDeviceID = "MFP1", DeviceID = "DEV_1" };
            mfp.BOXList.Add(new BOXInfo { Memo = "a\r\nb" });
            save.PanelSetting.MFPList.Add(mfp);
            save.PanelSetting.UseButtonList.Add(new UseButton { ScanBtnName = "btn", ReNameIDFolder = "REN_1" });

            // Only the file gets the encrypted form: the in-memory AdminPass is still "secret"
            // after the save.
            Assert.True(save.PanelDataSave(path));
            Assert.Equal("secret", mfp.AdminPass);
            var doc = new XmlDocument();
            doc.Load(path);
            string stored = doc.SelectSingleNode("//MFPInfo/AdminPass").InnerText;
            Assert.NotEqual("secret", stored);

            var load = new PanelControlDataAccess();
            Assert.True(load.Initialize(path));
            MFPInfo loaded = load.GetMFPList()[0];
            // Loading decrypts the password and drops the CR LF from the memo, so "a\r\nb" comes
            // back as "ab".
            Assert.Equal("secret", loaded.AdminPass);
            Assert.Equal("ab", loaded.BOXList[0].Memo);
            // GetDeviceID maps an MFPDeviceID to its DeviceID.
            Assert.Equal("DEV_1", load.GetDeviceID("MFP1"));
            UseButton button = load.SelectUseButtonInfo("btn");
            // The old single ReNameIDFolder is cleared and its value moved into
            // ReNameIDFolderList2.
            Assert.Equal("", button.ReNameIDFolder);
            Assert.Equal(new[] { "REN_1" }, button.ReNameIDFolderList2);

            var missing = new PanelControlDataAccess();
            // A missing file makes Initialize return false and leaves an empty MFP list.
            Assert.False(missing.Initialize(Path.Combine(m_Dir, "none.xml")));
            Assert.Empty(missing.GetMFPList());
        }

        [Fact]
        public void SettingsSave_DiskFull_KeepsThePlainPasswordsInMemory()
        {
            var panel = new PanelControlDataAccess();
            var mfp = new MFPInfo { MFPName = "mfp1", AdminPass = "secret" };
            panel.PanelSetting.MFPList.Add(mfp);
            var sort = new SortDataAccess();
            var target = new SortInfo { ID = "S1" };
            target.FTPInfo.Password = "ftppw";
            sort.SortSetting.SortList.Add(target);

            // /dev/full: every write fails as on a full disk, so Serialize throws
            Assert.False(panel.PanelDataSave("/dev/full"));
            Assert.False(sort.SortDataSave("/dev/full"));
            // /dev/full exists on Linux-like systems only, so this test assumes one.
            Assert.Equal("secret", mfp.AdminPass);
            Assert.Equal("ftppw", target.FTPInfo.Password);
        }

        [Fact]
        public void PanelClone_EditsToTheCopyLeaveTheOriginalAlone()
        {
            var panel = new PanelControlDataAccess();
            panel.PanelSetting.MFPList.Add(new MFPInfo { MFPName = "mfp1", AdminPass = "secret" });

            // Clone must copy deeply: neither the MFP entry nor the button list may be shared with
            // the original.
            var copy = (PanelControlDataAccess)panel.Clone();
            copy.GetMFPList()[0].MFPName = "mfp2";
            copy.PanelSetting.UseButtonList.Add(new UseButton { ScanBtnName = "btn" });

            Assert.Equal("mfp1", panel.GetMFPList()[0].MFPName);
            Assert.Empty(panel.PanelSetting.UseButtonList);
            // The copy holds the plain password, not an encrypted form.
            Assert.Equal("secret", copy.GetMFPList()[0].AdminPass);
        }

        [Fact]
        public void CategoryPath_JoinsTheChosenFolderNamesAndIds()
        {
            // A session with no connection and an empty connect request is enough to hold category
            // data.
            var session = new SessionInfo(null, new ConnectEventArgs { Request = new ReqConnect() });
            foreach (var c in new[] { new[] { "CAT_01_00_03", "Sales" }, new[] { "CAT_02_03_01", "2024" }, new[] { "CATFIN_03_01", "Finish" } })
            {
                var data = new SortCategoryData();
                data.Category.ID = c[0];
                data.Category.Name = c[1];
                session.AddCategoryData(data);
            }
            var access = new CategoryDataAccess();
            // Comma-separated category IDs, with a trailing comma.
            string node = "CAT_01_00_03,CAT_02_03_01,CATFIN_03_01,";

            // Names of the CAT_ entries are joined, each followed by a backslash; the CATFIN_
            // entry adds no folder.
            Assert.Equal("Sales\\2024\\", access.GetCategoryPath(node, session));
            // An ID with no category data in the session adds nothing to the path.
            Assert.Equal("Sales\\", access.GetCategoryPath("CAT_01_00_03,CAT_09_09_09", session));
            Assert.Equal("", access.GetCategoryPath(null, session));
            // The expected IDs equal the part of the CATFIN_03_01 entry after its prefix.
            Assert.Equal("03_01", access.GetCategoryPathIDs(node));
            // Null input gives an empty path but a null ID string.
            Assert.Null(access.GetCategoryPathIDs(null));
        }
    }
}

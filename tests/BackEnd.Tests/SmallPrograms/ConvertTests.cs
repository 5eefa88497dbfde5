/*
 * Tests the data-folder conversion program on a temporary folder seeded with the old-format XML
 * files in OldFiles. The constructor writes the files, each test converts the folder in place
 * through either Program.Main or SMConvertor.Invoke, and Text reads single values back by XPath.
 * Dispose removes both the temporary folder and the Data.old backup that conversion leaves beside
 * the test executable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using DRADEVIO.Convert;
using Xunit;

namespace BackEnd.Tests
{
    public class ConvertTests : IDisposable
    {
        /// <summary>
        /// New for each test, so one test's in-place conversion never affects another.
        /// </summary>
        readonly string m_Dir = Path.Combine(Path.GetTempPath(), "smconv-" + Guid.NewGuid().ToString("N"));

        // A v1.3.0.0 data folder: one MFP, one button renaming by REN_1, one other entry keeping the file name.
        static readonly Dictionary<string, string> OldFiles = new Dictionary<string, string>
        {
            ["ReNameSetting.xml"] = "<ReNameSetting><IsReNameFunction>true</IsReNameFunction><ReNameSettingList><ReNameList><Id>REN_1</Id><ReName>r</ReName><ReNameType>0</ReNameType><FileReNameList /></ReNameList></ReNameSettingList><ScanRenameElementList /><OtherRenameElementList /></ReNameSetting>",
            ["NoticeSetting.xml"] = "<NoticeSetting><IsNoticeEnable>false</IsNoticeEnable></NoticeSetting>",
            ["SortSetting.xml"] = "<SortSetting><SortList><SortInfo><ID>S1</ID><ProtocolType>0</ProtocolType><LocalPath>/srv/scan</LocalPath><NoticeID>N1</NoticeID></SortInfo></SortList></SortSetting>",
            ["PanelSetting.xml"] = "<PanelSetting><MFPList><MFPInfo><DeviceID>MFP1</DeviceID><Type>1</Type></MFPInfo></MFPList><UseButtonList><UseButton><SortInfoID>S1</SortInfoID><IsReNameFile>true</IsReNameFile><IsReNameFolder>false</IsReNameFolder><ReNameIDFile>REN_1</ReNameIDFile><ReNameIDFolder /></UseButton></UseButtonList></PanelSetting>",
            ["OtherSortSetting.xml"] = "<OtherSortSetting><OtherFileList><OtherFileinfo><SortInfoID>S9</SortInfoID><IsReNameFile>true</IsReNameFile><IsReNameFolder>false</IsReNameFolder><ReNameIDFile /><ReNameIDFolder /></OtherFileinfo></OtherFileList></OtherSortSetting>",
            ["ScanSortSetting.xml"] = "<ScanSortSetting><ScanSortDisplay>0</ScanSortDisplay><SortInfoID>S1</SortInfoID><NoticeInfoID>N1</NoticeInfoID></ScanSortSetting>",
            ["ProfessionalSetting.xml"] = "<ProfessionalSetting><APButtonInfo><APButtonName /></APButtonInfo></ProfessionalSetting>",
        };

        public ConvertTests()
        {
            Directory.CreateDirectory(m_Dir);
            foreach (var f in OldFiles) File.WriteAllText(Path.Combine(m_Dir, f.Key), f.Value);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
            string backup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.old");
            if (Directory.Exists(backup)) Directory.Delete(backup, true);
        }

        /// <summary>
        /// Reloads the file on each call so checks see what conversion wrote; returns null when the
        /// XPath matches nothing, which the NotNull checks use to test that new elements exist.
        /// </summary>
        string Text(string file, string xpath)
        {
            var doc = new XmlDocument();
            doc.Load(Path.Combine(m_Dir, file));
            return doc.SelectSingleNode(xpath)?.InnerText;
        }

        [Fact]
        public void Main_ConvertsAnOldFolderToTheNewFormat()
        {
            // Exit code 0 means success; a copy of the old files is expected under Data.old beside
            // the executable.
            Assert.Equal(0, Program.Main(new[] { m_Dir }));

            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.old", "PanelSetting.xml")));
            // The old DeviceID value moves to MFPDeviceID, and DeviceID gets a new generated value
            // beginning DEV_, which ScanSortSetting must reference too.
            Assert.Equal("MFP1", Text("PanelSetting.xml", "//MFPInfo/MFPDeviceID"));
            string deviceId = Text("PanelSetting.xml", "//MFPInfo/DeviceID");
            Assert.StartsWith("DEV_", deviceId);
            // Type 1 in the old file is expected as 0 after conversion.
            Assert.Equal("0", Text("PanelSetting.xml", "//MFPInfo/Type"));
            // The button's notice ID comes from its sort entry: S1's NoticeID N1.
            Assert.Equal("N1", Text("PanelSetting.xml", "//UseButton/NoticeInfoID"));
            // The other entry points at S9, which has no sort entry, and gets NOTICE_NON.
            Assert.Equal("NOTICE_NON", Text("OtherSortSetting.xml", "//OtherFileinfo/NoticeInfoID"));
            Assert.Equal(deviceId, Text("ScanSortSetting.xml", "//ScanSortInfo/DeviceID"));
            // S1's LocalPath /srv/scan becomes the notice folder path.
            Assert.Equal("/srv/scan", Text("ScanSortSetting.xml", "//ScanSortInfo/NoticeList/NoticeInfo/FolderPath"));
            // The old Id element is expected under the name ID.
            Assert.Equal("REN_1", Text("ReNameSetting.xml", "//ReNameList/ID"));
            // The other entry asks for a file rename but names no rename ID, so it is given
            // REN_ORIGINALFILENAME0.
            Assert.Equal("REN_ORIGINALFILENAME0", Text("OtherSortSetting.xml", "//OtherFileinfo/ReNameIDFile"));
            Assert.NotNull(Text("ReNameSetting.xml", "/ReNameSetting/FAXTransferRenameEelementList"));
            // The empty button name in ProfessionalSetting is filled with a fixed default text.
            Assert.Equal("仕分け名人", Text("ProfessionalSetting.xml", "//APButtonName"));
            Assert.NotNull(Text("ProfessionalSetting.xml", "/ProfessionalSetting/MFPIconSetting/MFPIconList"));
        }

        [Fact]
        public void ButtonWithTheNewerFolderFlagTag_KeepsItsFolderFlagInTheRelation()
        {
            // This panel uses IsReNameIDFile and IsReNameIDFolder instead of IsReNameFile and
            // IsReNameFolder; the folder flag must still be read from it.
            File.WriteAllText(Path.Combine(m_Dir, "PanelSetting.xml"), "<PanelSetting><MFPList /><UseButtonList><UseButton><SortInfoID>S1</SortInfoID><IsReNameIDFile>true</IsReNameIDFile><IsReNameIDFolder>true</IsReNameIDFolder><ReNameIDFile>REN_1</ReNameIDFile><ReNameIDFolder>REN_1</ReNameIDFolder></UseButton></UseButtonList></PanelSetting>");

            new SMConvertor().Invoke(m_Dir);

            Assert.Equal("true", Text("ReNameSetting.xml", "//RenameRelation[ReNameFileID='REN_1']/IsReNameFolder"));
        }

        [Fact]
        public void MissingInputFile_FailsTheConversion()
        {
            File.Delete(Path.Combine(m_Dir, "ScanSortSetting.xml"));
            // The missing file surfaces as ConvertFailedException with the FileNotFoundException
            // as its inner exception.
            var e = Assert.Throws<ConvertFailedException>(() => new SMConvertor().Invoke(m_Dir));
            Assert.IsType<FileNotFoundException>(e.InnerException);
        }
    }
}

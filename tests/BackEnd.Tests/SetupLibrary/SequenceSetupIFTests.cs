using System;
using System.IO;
using System.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// 038 SequenceSetupLibrary IF: MainControlManager writes every request, response and setting to the trace
    /// through XmlSerialize before it talks to the device, so a type the XmlSerializer refuses stops the job.
    /// </summary>
    public class SequenceSetupIFTests
    {
        [Fact]
        public void EveryRequestResponseAndSettingSerialisesForTheTrace()
        {
            var roots = typeof(ReqSetIcon).Assembly.GetTypes()
                .Where(t => t.Namespace != null && t.Namespace.StartsWith("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.")
                    && typeof(DataModelsBase).IsAssignableFrom(t) && !t.IsAbstract)
                .ToList();
            var failed = roots.Where(t =>
            {
                try { t.GetMethod("XmlSerialize", Type.EmptyTypes).Invoke(Activator.CreateInstance(t), null); return false; }
                catch (Exception) { return true; }
            }).Select(t => t.FullName).ToList();

            Assert.True(roots.Count > 40);
            Assert.Empty(failed);

            // The icon request carries the icon file as a stream: it is handed on, not written to the trace.
            var req = new ReqSetIcon
            {
                ApplicationRegistration = new ApplicationRegistration { No = "3", ID = "app" },
                ApplicationLogoIcon = new ApplicationLogoIcon { Icon = new Icon { No = "1", Width = "48" } },
                FileStream = new MemoryStream(new byte[] { 1, 2, 3 }),
            };
            string xml = req.XmlSerialize();
            Assert.Contains("<No>3</No>", xml);
            Assert.Contains("<Width>48</Width>", xml);
            Assert.DoesNotContain("FileStream", xml);
        }

        [Fact]
        public void MultipleSelectionComesBackWithItsChoicesSelected()
        {
            var choice = new StaticMultipleSelectionControl("ms", "Pick", "Pick some");
            choice.MultipleSelections.Add(new Selection("a", "A"));
            choice.MultipleSelections.Add(new Selection("b", "B") { Selected = true });
            var custom = new StaticCustomSetting("Custom");
            custom.InputControls.Add(choice);
            var setting = new ScanTypeSApplicationSetting { ImageTransfer = new FtpImageTransferSetting() };
            setting.StaticCustomSettingScreen.StaticCustomSettings.Add(custom);

            var back = new ScanTypeSApplicationSetting();
            back.Parse(setting.ToDetailSetting());
            var read = (StaticMultipleSelectionControl)back.StaticCustomSettingScreen.StaticCustomSettings[0].InputControls[0];
            Assert.False(read.MultipleSelections["a"].Selected);
            Assert.True(read.MultipleSelections["b"].Selected);
        }

        [Fact]
        public void ScanTypeSWithoutCustomButtonsIsReadBack()
        {
            var setting = new ScanTypeSApplicationSetting { ImageTransfer = new FtpImageTransferSetting() };
            setting.StaticCustomSettingScreen.Message = "Scan";

            var back = new ScanTypeSApplicationSetting();
            back.Parse(setting.ToDetailSetting());
            Assert.Equal("Scan", back.StaticCustomSettingScreen.Message);
            Assert.Empty(back.StaticCustomSettingScreen.StaticCustomSettings);
        }

        [Fact]
        public void SettingBuiltWithoutProxyOrHardKeyReadsThemBack()
        {
            var typeSSource = new ScanTypeSApplicationSetting { ImageTransfer = new FtpImageTransferSetting() };
            typeSSource.ApplicationProxy.UseProxy = true;
            var typeS = new ScanTypeSApplicationSetting("app", "id", "node", ScanTypeSFunctionVersionType.v2_0, new ScanTypeSFunctionSetting(),
                new ScanSetting(), new FtpImageTransferSetting(), new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.StaticCustomSettingScreen("Screen"));
            typeS.Parse(typeSSource.ToDetailSetting());
            Assert.True(typeS.ApplicationProxy.UseProxy);

            var browserSource = new ScanBrowserApplicationSetting();
            browserSource.ApplicationProxy.UseProxy = true;
            browserSource.BrowserHardKey.Start = BrowserHardKeyOperationType.ContentsOperation;
            var browser = new ScanBrowserApplicationSetting("app", "id", "node", ScanBrowserFunctionVersionType.v1_0, new ServerSetting(),
                new ScanBrowserFunctionSetting(), new BrowserInfoSetting());
            browser.Parse(browserSource.ToDetailSetting());
            Assert.True(browser.ApplicationProxy.UseProxy);
            Assert.Equal(BrowserHardKeyOperationType.ContentsOperation, browser.BrowserHardKey.Start);

            var generalSource = new GeneralBrowserApplicationSetting();
            generalSource.ApplicationProxy.UseProxy = true;
            generalSource.BrowserHardKey.Start = BrowserHardKeyOperationType.ContentsOperation;
            var general = new GeneralBrowserApplicationSetting("app", "id", "node", GeneralBrowserFunctionVersionType.v4_0, new ServerSetting(),
                new GeneralBrowserFunctionSetting(), new BrowserInfoSetting(), null, null);
            general.Parse(generalSource.ToDetailSetting());
            Assert.True(general.ApplicationProxy.UseProxy);
            Assert.Equal(BrowserHardKeyOperationType.ContentsOperation, general.BrowserHardKey.Start);
        }
    }
}

using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResChangeScreenNS.ResChangeScreen: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AppResExtChangeScreen : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result Result { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new AppResExtChangeScreen XmlDeserialize(string s)
        {
            return (AppResExtChangeScreen)base.XmlDeserialize(s);
        }

        public AppResExtChangeScreen Clone()
        {
            AppResExtChangeScreen copied = (AppResExtChangeScreen)MemberwiseClone();
            copied.Result = Result == null ? null : Result.Clone();
            return copied;
        }
    }
}

using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseApplicationNS.ResCloseApplication: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AppResExtCloseApplication : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result Result { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new AppResExtCloseApplication XmlDeserialize(string s)
        {
            return (AppResExtCloseApplication)base.XmlDeserialize(s);
        }

        public AppResExtCloseApplication Clone()
        {
            AppResExtCloseApplication copied = (AppResExtCloseApplication)MemberwiseClone();
            copied.Result = Result == null ? null : Result.Clone();
            return copied;
        }
    }
}

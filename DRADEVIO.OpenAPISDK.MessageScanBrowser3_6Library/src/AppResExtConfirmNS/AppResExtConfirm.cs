using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AppResExtConfirm : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result Result { get; set; }
        public string Item { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new AppResExtConfirm XmlDeserialize(string s)
        {
            return (AppResExtConfirm)base.XmlDeserialize(s);
        }

        public AppResExtConfirm Clone()
        {
            AppResExtConfirm copied = (AppResExtConfirm)MemberwiseClone();
            copied.Result = Result == null ? null : Result.Clone();
            return copied;
        }
    }
}

using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class CommonLibrarySetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public LogInfo LogInfo { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new CommonLibrarySetting XmlDeserialize(string s)
        {
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }

        public CommonLibrarySetting Clone()
        {
            CommonLibrarySetting copied = (CommonLibrarySetting)MemberwiseClone();
            copied.LogInfo = LogInfo == null ? null : LogInfo.Clone();
            return copied;
        }
    }
}

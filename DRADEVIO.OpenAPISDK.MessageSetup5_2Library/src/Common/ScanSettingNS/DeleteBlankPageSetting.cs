// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS.DeleteBlankPageSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Delete blank page setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DeleteBlankPageSetting
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DeleteBlankPageSetting Clone()
        {
            DeleteBlankPageSetting value = (DeleteBlankPageSetting)MemberwiseClone();
            return value;
        }
    }
}

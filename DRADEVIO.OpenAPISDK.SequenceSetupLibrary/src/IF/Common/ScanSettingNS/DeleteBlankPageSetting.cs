using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Delete Blank Page Setting (setup data shared by several requests and responses).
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

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS.FileTypeSelectionItem).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// File type selection item (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FileTypeSelectionItem
    {
        public FileTypeList FileTypeList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FileTypeSelectionItem Clone()
        {
            FileTypeSelectionItem value = (FileTypeSelectionItem)MemberwiseClone();
            if (FileTypeList != null) value.FileTypeList = FileTypeList.Clone();
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// File Type Selection Item (setup data shared by several requests and responses).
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

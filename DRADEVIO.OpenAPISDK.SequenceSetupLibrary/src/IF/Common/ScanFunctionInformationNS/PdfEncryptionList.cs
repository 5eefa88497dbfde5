/*
 * Collects seven PDF encryption lists as nested objects for XML serialization: change permission
 * levels, enable values, encryption levels, targets, type settings, extraction and printing
 * allowed levels. ScanFunctionInformation holds one of these, and its own Clone calls the Clone
 * here. This Clone starts from a memberwise copy and swaps each non-null list for its own Clone
 * result, so the copy shares none of these list objects with the source.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Pdf Encryption List (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PdfEncryptionList
    {
        public ChangePermissionLevelList ChangePermissionLevelList { get; set; }

        public EnableList EnableList { get; set; }

        public EncryptionLevelList EncryptionLevelList { get; set; }

        public EncryptionTargetList EncryptionTargetList { get; set; }

        public EncryptionTypeSettingList EncryptionTypeSettingList { get; set; }

        public ExtractionList ExtractionList { get; set; }

        public PrintingAllowedLevelList PrintingAllowedLevelList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PdfEncryptionList Clone()
        {
            // Without the lines after this one, editing a list through the copy would also change
            // the source, because both would hold the same reference.
            PdfEncryptionList value = (PdfEncryptionList)MemberwiseClone();
            if (ChangePermissionLevelList != null) value.ChangePermissionLevelList = ChangePermissionLevelList.Clone();
            if (EnableList != null) value.EnableList = EnableList.Clone();
            if (EncryptionLevelList != null) value.EncryptionLevelList = EncryptionLevelList.Clone();
            if (EncryptionTargetList != null) value.EncryptionTargetList = EncryptionTargetList.Clone();
            if (EncryptionTypeSettingList != null) value.EncryptionTypeSettingList = EncryptionTypeSettingList.Clone();
            if (ExtractionList != null) value.ExtractionList = ExtractionList.Clone();
            if (PrintingAllowedLevelList != null) value.PrintingAllowedLevelList = PrintingAllowedLevelList.Clone();
            return value;
        }
    }
}

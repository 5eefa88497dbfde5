// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PdfEncryptionList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Pdf encryption list (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PdfEncryptionList
    {
        /// <summary>
        /// XmlSerializer writes each of these public properties as a child element named after it;
        /// a property left null is not written, and Clone keeps it null.
        /// </summary>
        public Common.ScanFunctionInformationNS.ChangePermissionLevelList ChangePermissionLevelList { get; set; }

        public Common.ScanFunctionInformationNS.EnableList EnableList { get; set; }

        public Common.ScanFunctionInformationNS.EncryptionLevelList EncryptionLevelList { get; set; }

        public Common.ScanFunctionInformationNS.EncryptionTargetList EncryptionTargetList { get; set; }

        public Common.ScanFunctionInformationNS.EncryptionTypeSettingList EncryptionTypeSettingList { get; set; }

        public Common.ScanFunctionInformationNS.ExtractionList ExtractionList { get; set; }

        public Common.ScanFunctionInformationNS.PrintingAllowedLevelList PrintingAllowedLevelList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PdfEncryptionList Clone()
        {
            // MemberwiseClone copies every property reference as is, so at this point the copy
            // still shares each nested list object with the original.
            PdfEncryptionList value = (PdfEncryptionList)MemberwiseClone();
            // Each set part is swapped for its own Clone so that changing the copy leaves the
            // original's part alone; a null part is skipped and stays null from the shallow copy.
            if (ChangePermissionLevelList != null) value.ChangePermissionLevelList = ChangePermissionLevelList.Clone();
            if (EnableList != null) value.EnableList = EnableList.Clone();
            if (EncryptionLevelList != null) value.EncryptionLevelList = EncryptionLevelList.Clone();
            if (EncryptionTargetList != null) value.EncryptionTargetList = EncryptionTargetList.Clone();
            if (EncryptionTypeSettingList != null) value.EncryptionTypeSettingList = EncryptionTypeSettingList.Clone();
            if (ExtractionList != null) value.ExtractionList = ExtractionList.Clone();
            // A new property added to the class needs its own line here, or the copy will share
            // that part with the original.
            if (PrintingAllowedLevelList != null) value.PrintingAllowedLevelList = PrintingAllowedLevelList.Clone();
            return value;
        }
    }
}

/*
 * Holds a PDF encryption setting as two strings and six nested setting objects; Clone makes a copy
 * whose nested objects are their own clones instead of being shared with the source.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PdfEncryption: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class PdfEncryption
    {
        /// <summary>
        /// These strings reach a copy through MemberwiseClone alone, and sharing them is harmless
        /// because strings are immutable.
        /// </summary>
        public string Value { get; set; }
        public string Protect { get; set; }
        public EncryptionLevelSetting EncryptionLevelSetting { get; set; }
        public PrintingAllowedLevelSetting PrintingAllowedLevelSetting { get; set; }
        public EncryptionTarget EncryptionTarget { get; set; }
        public Extraction Extraction { get; set; }
        public ChangePermissionLevelSetting ChangePermissionLevelSetting { get; set; }
        public EncryptionType EncryptionType { get; set; }

        public PdfEncryption Clone()
        {
            // The shallow copy comes first so both strings arrive. The lines after it only
            // overwrite the six reference properties, and a null one stays null. A class-typed
            // property left off this list stays shared with the source.
            PdfEncryption copied = (PdfEncryption)MemberwiseClone();
            copied.EncryptionLevelSetting = EncryptionLevelSetting == null ? null : EncryptionLevelSetting.Clone();
            copied.PrintingAllowedLevelSetting = PrintingAllowedLevelSetting == null ? null : PrintingAllowedLevelSetting.Clone();
            copied.EncryptionTarget = EncryptionTarget == null ? null : EncryptionTarget.Clone();
            copied.Extraction = Extraction == null ? null : Extraction.Clone();
            copied.ChangePermissionLevelSetting = ChangePermissionLevelSetting == null ? null : ChangePermissionLevelSetting.Clone();
            copied.EncryptionType = EncryptionType == null ? null : EncryptionType.Clone();
            return copied;
        }
    }
}

using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.EncryptionLevelSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class EncryptionLevelSelectionItem
    {
        public EncryptionLevelList EncryptionLevelList { get; set; }

        public EncryptionLevelSelectionItem Clone()
        {
            EncryptionLevelSelectionItem copied = (EncryptionLevelSelectionItem)MemberwiseClone();
            copied.EncryptionLevelList = EncryptionLevelList == null ? null : EncryptionLevelList.Clone();
            return copied;
        }
    }
}

using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.Duplex: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Duplex
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public DuplexSelectionItem DuplexSelectionItem { get; set; }

        public Duplex Clone()
        {
            Duplex copied = (Duplex)MemberwiseClone();
            copied.DuplexSelectionItem = DuplexSelectionItem == null ? null : DuplexSelectionItem.Clone();
            return copied;
        }
    }
}

using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.FrameErase: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class FrameErase
    {
        public string Value { get; set; }
        public string FrameEraseType { get; set; }
        public EntireFrame EntireFrame { get; set; }
        public Separate Separate { get; set; }

        public FrameErase Clone()
        {
            FrameErase copied = (FrameErase)MemberwiseClone();
            copied.EntireFrame = EntireFrame == null ? null : EntireFrame.Clone();
            copied.Separate = Separate == null ? null : Separate.Clone();
            return copied;
        }
    }
}

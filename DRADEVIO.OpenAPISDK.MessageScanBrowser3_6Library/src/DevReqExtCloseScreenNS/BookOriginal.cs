using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.BookOriginal: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class BookOriginal
    {
        public string Value { get; set; }
        public string OutputMethod { get; set; }
        public string OpeningMethod { get; set; }
        public FrameErase FrameErase { get; set; }
        public CenterErase CenterErase { get; set; }

        public BookOriginal Clone()
        {
            BookOriginal copied = (BookOriginal)MemberwiseClone();
            copied.FrameErase = FrameErase == null ? null : FrameErase.Clone();
            copied.CenterErase = CenterErase == null ? null : CenterErase.Clone();
            return copied;
        }
    }
}

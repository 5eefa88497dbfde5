using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.Separate: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Separate
    {
        public Top Top { get; set; }
        public Bottom Bottom { get; set; }
        public Left Left { get; set; }
        public Right Right { get; set; }

        public Separate Clone()
        {
            Separate copied = (Separate)MemberwiseClone();
            copied.Top = Top == null ? null : Top.Clone();
            copied.Bottom = Bottom == null ? null : Bottom.Clone();
            copied.Left = Left == null ? null : Left.Clone();
            copied.Right = Right == null ? null : Right.Clone();
            return copied;
        }
    }
}

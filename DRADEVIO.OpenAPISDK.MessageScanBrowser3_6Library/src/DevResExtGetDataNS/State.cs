using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.State: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class State
    {
        public DisusedControlList DisusedControlList { get; set; }
        public MustControlList MustControlList { get; set; }

        public State Clone()
        {
            State copied = (State)MemberwiseClone();
            copied.DisusedControlList = DisusedControlList == null ? null : DisusedControlList.Clone();
            copied.MustControlList = MustControlList == null ? null : MustControlList.Clone();
            return copied;
        }
    }
}

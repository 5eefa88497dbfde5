using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS.User: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }

        public User Clone()
        {
            return (User)MemberwiseClone();
        }
    }
}

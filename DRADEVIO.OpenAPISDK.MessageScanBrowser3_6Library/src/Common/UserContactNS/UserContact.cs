using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.UserContactNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.UserContactNS.UserContact: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class UserContact
    {
        public string Contact { get; set; }
        public string InternalNumber { get; set; }
        public string Location { get; set; }
        public string Name { get; set; }

        public UserContact Clone()
        {
            return (UserContact)MemberwiseClone();
        }
    }
}

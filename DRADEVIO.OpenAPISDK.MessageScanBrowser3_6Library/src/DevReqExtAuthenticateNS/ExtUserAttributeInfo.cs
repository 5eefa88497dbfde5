using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ExtUserAttributeInfo: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ExtUserAttributeInfo
    {
        public string EmployeeId { get; set; }
        public string UserName { get; set; }
        public string DivisionName { get; set; }
        public string CompanyName { get; set; }
        public string MailAddress { get; set; }
        public string PhoneNumber { get; set; }

        public ExtUserAttributeInfo Clone()
        {
            return (ExtUserAttributeInfo)MemberwiseClone();
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanAccountFormListNS.ScanAccountFormList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanAccountFormListNS
{
    /// <summary>
    /// Scan account form list (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanAccountFormList
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanAccountFormList Clone()
        {
            ScanAccountFormList value = (ScanAccountFormList)MemberwiseClone();
            return value;
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS.ScanTypeAccount).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanTypeAccountNS
{
    /// <summary>
    /// Scan type account (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanTypeAccount
    {
        public string NetWorkFax { get; set; }

        public string PullScan { get; set; }

        public string PushScan { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanTypeAccount Clone()
        {
            ScanTypeAccount value = (ScanTypeAccount)MemberwiseClone();
            return value;
        }
    }
}

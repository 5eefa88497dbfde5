// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.AccountMap).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// Account map (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AccountMap
    {
        public Common.AccountMapNS.CopyMap CopyMap { get; set; }

        public Common.AccountMapNS.FaxMapList FaxMapList { get; set; }

        public Common.AccountMapNS.PrintMap PrintMap { get; set; }

        public Common.AccountMapNS.ScanMap ScanMap { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AccountMap Clone()
        {
            AccountMap value = (AccountMap)MemberwiseClone();
            if (CopyMap != null) value.CopyMap = CopyMap.Clone();
            if (FaxMapList != null) value.FaxMapList = FaxMapList.Clone();
            if (PrintMap != null) value.PrintMap = PrintMap.Clone();
            if (ScanMap != null) value.ScanMap = ScanMap.Clone();
            return value;
        }
    }
}

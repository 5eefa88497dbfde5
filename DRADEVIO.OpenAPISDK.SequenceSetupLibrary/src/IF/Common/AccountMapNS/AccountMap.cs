using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// Account Map (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AccountMap
    {
        public CopyMap CopyMap { get; set; }

        public FaxMapList FaxMapList { get; set; }

        public PrintMap PrintMap { get; set; }

        public ScanMap ScanMap { get; set; }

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

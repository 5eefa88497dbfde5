using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Ipp Info (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class IppInfo
    {
        public string AcceptingJob { get; set; }

        public string Enable { get; set; }

        public string Info { get; set; }

        public IppAuthentication IppAuthentication { get; set; }

        public string Location { get; set; }

        public OperationList OperationList { get; set; }

        public string PrinterName { get; set; }

        public PrinterUriList PrinterUriList { get; set; }

        public string UserAuthSync { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public IppInfo Clone()
        {
            IppInfo value = (IppInfo)MemberwiseClone();
            if (IppAuthentication != null) value.IppAuthentication = IppAuthentication.Clone();
            if (OperationList != null) value.OperationList = OperationList.Clone();
            if (PrinterUriList != null) value.PrinterUriList = PrinterUriList.Clone();
            return value;
        }
    }
}

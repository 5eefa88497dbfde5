using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// Fax Map (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FaxMap
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FaxMap Clone()
        {
            FaxMap value = (FaxMap)MemberwiseClone();
            return value;
        }
    }
}

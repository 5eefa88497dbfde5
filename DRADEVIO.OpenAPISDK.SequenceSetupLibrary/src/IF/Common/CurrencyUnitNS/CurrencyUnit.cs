using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CurrencyUnitNS
{
    /// <summary>
    /// Currency Unit (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CurrencyUnit
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CurrencyUnit Clone()
        {
            CurrencyUnit value = (CurrencyUnit)MemberwiseClone();
            return value;
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CurrencyUnitNS.CurrencyUnit).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CurrencyUnitNS
{
    /// <summary>
    /// Currency unit (message data shared by several messages).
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

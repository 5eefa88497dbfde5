using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS
{
    /// <summary>
    /// Function Limitation (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FunctionLimitation
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FunctionLimitation Clone()
        {
            FunctionLimitation value = (FunctionLimitation)MemberwiseClone();
            return value;
        }
    }
}

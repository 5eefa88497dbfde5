// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS.FunctionLimitation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionLimitationNS
{
    /// <summary>
    /// Function limitation (message data shared by several messages).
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

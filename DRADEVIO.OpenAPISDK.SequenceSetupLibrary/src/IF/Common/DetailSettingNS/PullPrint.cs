using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Pull Print (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PullPrint
    {
        public PullFunction PullFunction { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PullPrint Clone()
        {
            PullPrint value = (PullPrint)MemberwiseClone();
            if (PullFunction != null) value.PullFunction = PullFunction.Clone();
            return value;
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PullPrint).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Pull print (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PullPrint
    {
        public Common.DetailSettingNS.PullFunction PullFunction { get; set; }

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

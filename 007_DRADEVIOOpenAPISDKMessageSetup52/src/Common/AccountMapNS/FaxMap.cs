// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// Fax map (message data shared by several messages).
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

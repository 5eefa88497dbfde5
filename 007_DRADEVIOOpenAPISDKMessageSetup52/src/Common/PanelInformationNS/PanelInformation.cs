// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS.PanelInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Panel information (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PanelInformation
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PanelInformation Clone()
        {
            PanelInformation value = (PanelInformation)MemberwiseClone();
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Panel Information (setup data shared by several requests and responses).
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

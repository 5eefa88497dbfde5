using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HDDNS
{
    /// <summary>
    /// H D D (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class HDD
    {
        public string Installed { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public HDD Clone()
        {
            HDD value = (HDD)MemberwiseClone();
            return value;
        }
    }
}

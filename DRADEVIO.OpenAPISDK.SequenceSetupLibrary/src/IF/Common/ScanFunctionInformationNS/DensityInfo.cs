using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Density Info (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DensityInfo
    {
        public string DensityLevel { get; set; }

        public DensityList DensityList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DensityInfo Clone()
        {
            DensityInfo value = (DensityInfo)MemberwiseClone();
            if (DensityList != null) value.DensityList = DensityList.Clone();
            return value;
        }
    }
}

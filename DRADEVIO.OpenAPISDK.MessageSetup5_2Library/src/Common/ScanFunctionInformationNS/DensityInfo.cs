// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.DensityInfo).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Density info (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DensityInfo
    {
        public string DensityLevel { get; set; }

        public Common.ScanFunctionInformationNS.DensityList DensityList { get; set; }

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

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Cost Center Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CostCenterSetting
    {
        public string CostCenterUsageSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CostCenterSetting Clone()
        {
            CostCenterSetting value = (CostCenterSetting)MemberwiseClone();
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS
{
    /// <summary>
    /// App Button part of the get custom application setting response.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppButton
    {
        public string Name { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppButton Clone()
        {
            AppButton value = (AppButton)MemberwiseClone();
            return value;
        }
    }
}

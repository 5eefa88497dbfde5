using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS
{
    /// <summary>
    /// Response of the get icon job, copied from the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ResGetIcon : DataModelsBase
    {
        [XmlIgnore]
        public System.IO.Stream FileStream { get; set; }

        public ApplicationGroupingSetting ApplicationGroupingSetting { get; set; }

        public string FileName { get; set; }

        public Icon Icon { get; set; }

        public string IconFormat { get; set; }

        public string IconType { get; set; }

        public string theSignedForm { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ResGetIcon Clone()
        {
            ResGetIcon value = (ResGetIcon)MemberwiseClone();
            if (ApplicationGroupingSetting != null) value.ApplicationGroupingSetting = ApplicationGroupingSetting.Clone();
            if (Icon != null) value.Icon = Icon.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object, for the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS
{
    /// <summary>
    /// OpenAPI AppResExtGetIcon: get icon reply message of the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppResExtGetIcon : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public Common.ResultNS.Result Result { get; set; }

        [XmlIgnore]
        public System.IO.Stream FileStream { get; set; }

        public Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting ApplicationGroupingSetting { get; set; }

        public string FileName { get; set; }

        public Common.IconNS.Icon Icon { get; set; }

        public string IconFormat { get; set; }

        public string IconType { get; set; }

        public string theSignedForm { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppResExtGetIcon Clone()
        {
            AppResExtGetIcon value = (AppResExtGetIcon)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (Result != null) value.Result = Result.Clone();
            if (ApplicationGroupingSetting != null) value.ApplicationGroupingSetting = ApplicationGroupingSetting.Clone();
            if (Icon != null) value.Icon = Icon.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object: the OpenAPI message sent, and the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Reads the object from the XML text of the OpenAPI message.
        /// </summary>
        public new AppResExtGetIcon XmlDeserialize(string s)
        {
            return (AppResExtGetIcon)base.XmlDeserialize(s);
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS
{
    /// <summary>
    /// OpenAPI AppReqExtDeleteIcon: delete icon request message sent to the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppReqExtDeleteIcon : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        /// <summary>
        /// Operator logged in with AppReqExtLogin (AuthKey), when the device is locked
        /// </summary>
        public AppResExtLoginNS.OperatorInfo OperatorInfo { get; set; }

        public ApplicationGroupingSetting ApplicationGroupingSetting { get; set; }

        public ApplicationRegistration ApplicationRegistration { get; set; }

        public Icon Icon { get; set; }

        public string IconType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppReqExtDeleteIcon Clone()
        {
            AppReqExtDeleteIcon value = (AppReqExtDeleteIcon)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (OperatorInfo != null) value.OperatorInfo = OperatorInfo.Clone();
            if (ApplicationGroupingSetting != null) value.ApplicationGroupingSetting = ApplicationGroupingSetting.Clone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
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
        public new AppReqExtDeleteIcon XmlDeserialize(string s)
        {
            return (AppReqExtDeleteIcon)base.XmlDeserialize(s);
        }
    }
}

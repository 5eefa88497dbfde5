// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS
{
    /// <summary>
    /// OpenAPI AppResExtGetAccountMap: get account map reply message of the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppResExtGetAccountMap : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public Common.AccountMapNS.AccountMap AccountMap { get; set; }

        public Common.ResultNS.Result Result { get; set; }

        public string SpecialUserType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppResExtGetAccountMap Clone()
        {
            AppResExtGetAccountMap value = (AppResExtGetAccountMap)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (AccountMap != null) value.AccountMap = AccountMap.Clone();
            if (Result != null) value.Result = Result.Clone();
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
        public new AppResExtGetAccountMap XmlDeserialize(string s)
        {
            return (AppResExtGetAccountMap)base.XmlDeserialize(s);
        }
    }
}

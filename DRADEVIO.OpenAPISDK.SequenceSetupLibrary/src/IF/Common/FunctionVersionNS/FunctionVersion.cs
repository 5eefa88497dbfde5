using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS
{
    /// <summary>
    /// Function version: application type number, major, minor and special.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FunctionVersion
    {
        public string ApplicationType { get; set; }

        public string Major { get; set; }

        public string Minor { get; set; }

        public string Special { get; set; }

        /// <summary>
        /// Empty function version.
        /// </summary>
        public FunctionVersion()
        {
        }

        /// <summary>
        /// Function version of the given application type; the type is kept as its number, Special is empty.
        /// </summary>
        public FunctionVersion(ApplicationType applicationType, string major, string minor)
        {
            ApplicationType = ((int)applicationType).ToString();
            Major = major;
            Minor = minor;
            Special = string.Empty;
        }

        /// <summary>
        /// Application type of this function version (ApplicationType holds its number).
        /// </summary>
        public ApplicationType GetApplicationType()
        {
            return (ApplicationType)int.Parse(this.ApplicationType);
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FunctionVersion Clone()
        {
            FunctionVersion value = (FunctionVersion)MemberwiseClone();
            return value;
        }
    }
}

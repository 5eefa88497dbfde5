using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS
{
    /// <summary>
    /// Application Registration part of the get application list response.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationRegistration
    {
        public string No { get; set; }

        public string ID { get; set; }

        public string Name { get; set; }

        public string Node { get; set; }

        public FunctionVersion FunctionVersion { get; set; }

        public string EntryShortCut { get; set; }

        public GeneralBrowserDetail GeneralBrowserDetail { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration value = (ApplicationRegistration)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (GeneralBrowserDetail != null) value.GeneralBrowserDetail = GeneralBrowserDetail.Clone();
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS
{
    /// <summary>
    /// General Browser Detail part of the get application list response.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class GeneralBrowserDetail
    {
        public string PullPrintJobEnable { get; set; }

        public string ScanJobEnable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public GeneralBrowserDetail Clone()
        {
            GeneralBrowserDetail value = (GeneralBrowserDetail)MemberwiseClone();
            return value;
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.GeneralBrowserDetail).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS
{
    /// <summary>
    /// GeneralBrowserDetail part of the AppResExtGetApplicationList message.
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

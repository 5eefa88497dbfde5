// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.GeneralApplicationRegistrationList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS
{
    /// <summary>
    /// List of ApplicationRegistration; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class GeneralApplicationRegistrationList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return ApplicationRegistration == null ? "0" : ApplicationRegistration.Length.ToString(); }
            set { }
        }

        [XmlElement("ApplicationRegistration")]
        public ApplicationRegistration[] ApplicationRegistration { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public GeneralApplicationRegistrationList Clone()
        {
            GeneralApplicationRegistrationList value = (GeneralApplicationRegistrationList)MemberwiseClone();
            if (ApplicationRegistration != null)
            {
                value.ApplicationRegistration = new ApplicationRegistration[ApplicationRegistration.Length];
                for (int i = 0; i < ApplicationRegistration.Length; i++)
                    value.ApplicationRegistration[i] = ApplicationRegistration[i] == null ? null : ApplicationRegistration[i].Clone();
            }
            return value;
        }
    }
}

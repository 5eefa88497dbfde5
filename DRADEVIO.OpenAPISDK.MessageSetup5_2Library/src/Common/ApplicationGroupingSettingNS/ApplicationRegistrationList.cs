// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistrationList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS
{
    /// <summary>
    /// List of ApplicationRegistration; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationRegistrationList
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
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(ApplicationRegistration target)
        {
            ApplicationRegistration[] list = new ApplicationRegistration[ApplicationRegistration == null ? 1 : ApplicationRegistration.Length + 1];
            if (ApplicationRegistration != null)
                ApplicationRegistration.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            ApplicationRegistration = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ApplicationRegistrationList Clone()
        {
            ApplicationRegistrationList value = (ApplicationRegistrationList)MemberwiseClone();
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

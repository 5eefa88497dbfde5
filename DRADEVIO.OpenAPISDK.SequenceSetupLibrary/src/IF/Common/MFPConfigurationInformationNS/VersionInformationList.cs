using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS
{
    /// <summary>
    /// List of VersionInformation; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class VersionInformationList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return VersionInformation == null ? "0" : VersionInformation.Length.ToString(); }
            set { }
        }

        [XmlElement("VersionInformation")]
        public VersionInformation[] VersionInformation { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(VersionInformation target)
        {
            VersionInformation[] list = new VersionInformation[VersionInformation == null ? 1 : VersionInformation.Length + 1];
            if (VersionInformation != null)
                VersionInformation.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            VersionInformation = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public VersionInformationList Clone()
        {
            VersionInformationList value = (VersionInformationList)MemberwiseClone();
            if (VersionInformation != null)
            {
                value.VersionInformation = new VersionInformation[VersionInformation.Length];
                for (int i = 0; i < VersionInformation.Length; i++)
                    value.VersionInformation[i] = VersionInformation[i] == null ? null : VersionInformation[i].Clone();
            }
            return value;
        }
    }
}

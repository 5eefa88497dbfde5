using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ChangePermissionLevelList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return ChangePermissionLevel == null ? "0" : ChangePermissionLevel.Length.ToString(); }
            set { }
        }

        [XmlElement("ChangePermissionLevel")]
        public string[] ChangePermissionLevel { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[ChangePermissionLevel == null ? 1 : ChangePermissionLevel.Length + 1];
            if (ChangePermissionLevel != null)
                ChangePermissionLevel.CopyTo(list, 0);
            list[list.Length - 1] = target;
            ChangePermissionLevel = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ChangePermissionLevelList Clone()
        {
            ChangePermissionLevelList value = (ChangePermissionLevelList)MemberwiseClone();
            if (ChangePermissionLevel != null) value.ChangePermissionLevel = (string[])ChangePermissionLevel.Clone();
            return value;
        }
    }
}

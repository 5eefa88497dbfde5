// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.DensityList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DensityList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return Density == null ? "0" : Density.Length.ToString(); }
            set { }
        }

        [XmlElement("Density")]
        public string[] Density { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[Density == null ? 1 : Density.Length + 1];
            if (Density != null)
                Density.CopyTo(list, 0);
            list[list.Length - 1] = target;
            Density = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DensityList Clone()
        {
            DensityList value = (DensityList)MemberwiseClone();
            if (Density != null) value.Density = (string[])Density.Clone();
            return value;
        }
    }
}

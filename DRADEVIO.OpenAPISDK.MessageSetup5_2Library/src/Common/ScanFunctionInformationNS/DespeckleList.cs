// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.DespeckleList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DespeckleList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return Despeckle == null ? "0" : Despeckle.Length.ToString(); }
            set { }
        }

        [XmlElement("Despeckle")]
        public string[] Despeckle { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[Despeckle == null ? 1 : Despeckle.Length + 1];
            if (Despeckle != null)
                Despeckle.CopyTo(list, 0);
            list[list.Length - 1] = target;
            Despeckle = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DespeckleList Clone()
        {
            DespeckleList value = (DespeckleList)MemberwiseClone();
            if (Despeckle != null) value.Despeckle = (string[])Despeckle.Clone();
            return value;
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUriList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// List of PrinterUri; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrinterUriList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return PrinterUri == null ? "0" : PrinterUri.Length.ToString(); }
            set { }
        }

        [XmlElement("PrinterUri")]
        public PrinterUri[] PrinterUri { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(PrinterUri target)
        {
            PrinterUri[] list = new PrinterUri[PrinterUri == null ? 1 : PrinterUri.Length + 1];
            if (PrinterUri != null)
                PrinterUri.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            PrinterUri = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PrinterUriList Clone()
        {
            PrinterUriList value = (PrinterUriList)MemberwiseClone();
            if (PrinterUri != null)
            {
                value.PrinterUri = new PrinterUri[PrinterUri.Length];
                for (int i = 0; i < PrinterUri.Length; i++)
                    value.PrinterUri[i] = PrinterUri[i] == null ? null : PrinterUri[i].Clone();
            }
            return value;
        }
    }
}

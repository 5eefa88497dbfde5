/*
 * Holds the print-function part of a device information message as five arrays, each written as
 * repeated XML elements, and offers a Clone that rebuilds every array. Any of the arrays may be
 * null or empty, or may hold null entries. Clone keeps each of those shapes exactly, and it gives
 * the copy its own arrays, so changing the copy never reaches this object's arrays.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class PrintFunctionInformation
    {
        /// <summary>
        /// XmlElement on an array makes XmlSerializer write each item as its own element directly
        /// under the parent, with no wrapping element. Two entries give two sibling InterpreterInfo
        /// elements, and a null array writes none. The four arrays below work the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElement("InterpreterInfo")]
        public InterpreterInfo[] InterpreterInfo { get; set; }
        [System.Xml.Serialization.XmlElement("RawPortInfo")]
        public RawPortInfo[] RawPortInfo { get; set; }
        [System.Xml.Serialization.XmlElement("Queue")]
        public Queue[] Queue { get; set; }
        [System.Xml.Serialization.XmlElement("PrinterUri")]
        public PrinterUri[] PrinterUri { get; set; }
        [System.Xml.Serialization.XmlElement("Operation")]
        public Operation[] Operation { get; set; }

        public PrintFunctionInformation Clone()
        {
            // MemberwiseClone first copies all five array references, so an array that is null
            // here stays null in the copy. Each non-null array is then swapped for a new one, so
            // setting an entry of the copy leaves this object's array as it was.
            PrintFunctionInformation copied = (PrintFunctionInformation)MemberwiseClone();
            if (InterpreterInfo != null)
            {
                copied.InterpreterInfo = new InterpreterInfo[InterpreterInfo.Length];
                for (int i = 0; i < InterpreterInfo.Length; i++)
                {
                    // Entries are copied index by index, and a null entry stays null at the same
                    // place. For example, {a, null, b} becomes {a.Clone(), null, b.Clone()}, and
                    // the length of 3 is kept. A zero-length array gives a new zero-length array.
                    copied.InterpreterInfo[i] = InterpreterInfo[i] == null ? null : InterpreterInfo[i].Clone();
                }
            }
            if (RawPortInfo != null)
            {
                copied.RawPortInfo = new RawPortInfo[RawPortInfo.Length];
                for (int i = 0; i < RawPortInfo.Length; i++)
                {
                    copied.RawPortInfo[i] = RawPortInfo[i] == null ? null : RawPortInfo[i].Clone();
                }
            }
            if (Queue != null)
            {
                copied.Queue = new Queue[Queue.Length];
                for (int i = 0; i < Queue.Length; i++)
                {
                    copied.Queue[i] = Queue[i] == null ? null : Queue[i].Clone();
                }
            }
            if (PrinterUri != null)
            {
                copied.PrinterUri = new PrinterUri[PrinterUri.Length];
                for (int i = 0; i < PrinterUri.Length; i++)
                {
                    copied.PrinterUri[i] = PrinterUri[i] == null ? null : PrinterUri[i].Clone();
                }
            }
            if (Operation != null)
            {
                copied.Operation = new Operation[Operation.Length];
                for (int i = 0; i < Operation.Length; i++)
                {
                    copied.Operation[i] = Operation[i] == null ? null : Operation[i].Clone();
                }
            }
            return copied;
        }
    }
}

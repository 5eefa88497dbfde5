// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ControlList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// List of Control; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ControlList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return Control == null ? "0" : Control.Length.ToString(); }
            set { }
        }

        [XmlElement("Control")]
        public Control[] Control { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(Control target)
        {
            Control[] list = new Control[Control == null ? 1 : Control.Length + 1];
            if (Control != null)
                Control.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            Control = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ControlList Clone()
        {
            ControlList value = (ControlList)MemberwiseClone();
            if (Control != null)
            {
                value.Control = new Control[Control.Length];
                for (int i = 0; i < Control.Length; i++)
                    value.Control[i] = Control[i] == null ? null : Control[i].Clone();
            }
            return value;
        }
    }
}

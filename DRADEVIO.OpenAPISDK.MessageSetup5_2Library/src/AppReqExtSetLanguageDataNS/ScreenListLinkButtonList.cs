// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButtonList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// List of ScreenListLinkButton; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScreenListLinkButtonList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return ScreenListLinkButton == null ? "0" : ScreenListLinkButton.Length.ToString(); }
            set { }
        }

        [XmlElement("ScreenListLinkButton")]
        public ScreenListLinkButton[] ScreenListLinkButton { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(ScreenListLinkButton target)
        {
            ScreenListLinkButton[] list = new ScreenListLinkButton[ScreenListLinkButton == null ? 1 : ScreenListLinkButton.Length + 1];
            if (ScreenListLinkButton != null)
                ScreenListLinkButton.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            ScreenListLinkButton = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScreenListLinkButtonList Clone()
        {
            ScreenListLinkButtonList value = (ScreenListLinkButtonList)MemberwiseClone();
            if (ScreenListLinkButton != null)
            {
                value.ScreenListLinkButton = new ScreenListLinkButton[ScreenListLinkButton.Length];
                for (int i = 0; i < ScreenListLinkButton.Length; i++)
                    value.ScreenListLinkButton[i] = ScreenListLinkButton[i] == null ? null : ScreenListLinkButton[i].Clone();
            }
            return value;
        }
    }
}

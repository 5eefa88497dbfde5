// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.LinkButtonList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS
{
    /// <summary>
    /// List of LinkButton; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class LinkButtonList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return LinkButton == null ? "0" : LinkButton.Length.ToString(); }
            set { }
        }

        [XmlElement("LinkButton")]
        public Common.LinkButtonNS.LinkButton[] LinkButton { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(Common.LinkButtonNS.LinkButton target)
        {
            Common.LinkButtonNS.LinkButton[] list = new Common.LinkButtonNS.LinkButton[LinkButton == null ? 1 : LinkButton.Length + 1];
            if (LinkButton != null)
                LinkButton.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            LinkButton = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public LinkButtonList Clone()
        {
            LinkButtonList value = (LinkButtonList)MemberwiseClone();
            if (LinkButton != null)
            {
                value.LinkButton = new Common.LinkButtonNS.LinkButton[LinkButton.Length];
                for (int i = 0; i < LinkButton.Length; i++)
                    value.LinkButton[i] = LinkButton[i] == null ? null : LinkButton[i].Clone();
            }
            return value;
        }
    }
}

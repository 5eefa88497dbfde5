// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// List of ScreenListScreen; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScreenList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return ScreenListScreen == null ? "0" : ScreenListScreen.Length.ToString(); }
            set { }
        }

        [XmlElement("ScreenListScreen")]
        public ScreenListScreen[] ScreenListScreen { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(ScreenListScreen target)
        {
            ScreenListScreen[] list = new ScreenListScreen[ScreenListScreen == null ? 1 : ScreenListScreen.Length + 1];
            if (ScreenListScreen != null)
                ScreenListScreen.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            ScreenListScreen = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScreenList Clone()
        {
            ScreenList value = (ScreenList)MemberwiseClone();
            if (ScreenListScreen != null)
            {
                value.ScreenListScreen = new ScreenListScreen[ScreenListScreen.Length];
                for (int i = 0; i < ScreenListScreen.Length; i++)
                    value.ScreenListScreen[i] = ScreenListScreen[i] == null ? null : ScreenListScreen[i].Clone();
            }
            return value;
        }
    }
}

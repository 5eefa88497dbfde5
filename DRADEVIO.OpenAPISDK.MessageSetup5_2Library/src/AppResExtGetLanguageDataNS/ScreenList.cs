// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ScreenList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS
{
    /// <summary>
    /// List of Screen; ArraySize is the number of entries.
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
            get { return Screen == null ? "0" : Screen.Length.ToString(); }
            set { }
        }

        [XmlElement("Screen")]
        public Screen[] Screen { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(Screen target)
        {
            Screen[] list = new Screen[Screen == null ? 1 : Screen.Length + 1];
            if (Screen != null)
                Screen.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            Screen = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScreenList Clone()
        {
            ScreenList value = (ScreenList)MemberwiseClone();
            if (Screen != null)
            {
                value.Screen = new Screen[Screen.Length];
                for (int i = 0; i < Screen.Length; i++)
                    value.Screen[i] = Screen[i] == null ? null : Screen[i].Clone();
            }
            return value;
        }
    }
}

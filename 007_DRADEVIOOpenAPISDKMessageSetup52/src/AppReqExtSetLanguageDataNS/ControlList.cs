// Generated from the IF model (message library only).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// Controls whose language data is set
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ControlList
    {
        public Control[] Control { get; set; }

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

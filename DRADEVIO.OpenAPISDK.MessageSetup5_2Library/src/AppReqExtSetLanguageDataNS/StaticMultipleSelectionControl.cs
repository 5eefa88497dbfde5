// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.StaticMultipleSelectionControl).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// StaticMultipleSelectionControl part of the AppReqExtSetLanguageData message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StaticMultipleSelectionControl
    {
        public AppReqExtSetLanguageDataNS.SelectionList SelectionList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public StaticMultipleSelectionControl Clone()
        {
            StaticMultipleSelectionControl value = (StaticMultipleSelectionControl)MemberwiseClone();
            if (SelectionList != null) value.SelectionList = SelectionList.Clone();
            return value;
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.StaticSelectionControl).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// StaticSelectionControl part of the AppReqExtSetLanguageData message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StaticSelectionControl
    {
        public AppReqExtSetLanguageDataNS.SelectionList SelectionList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public StaticSelectionControl Clone()
        {
            StaticSelectionControl value = (StaticSelectionControl)MemberwiseClone();
            if (SelectionList != null) value.SelectionList = SelectionList.Clone();
            return value;
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.State).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// State (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class State
    {
        public Common.DetailSettingNS.DisusedControlList DisusedControlList { get; set; }

        public Common.DetailSettingNS.MustControlList MustControlList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public State Clone()
        {
            State value = (State)MemberwiseClone();
            if (DisusedControlList != null) value.DisusedControlList = DisusedControlList.Clone();
            if (MustControlList != null) value.MustControlList = MustControlList.Clone();
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// State (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class State
    {
        public DisusedControlList DisusedControlList { get; set; }

        public MustControlList MustControlList { get; set; }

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

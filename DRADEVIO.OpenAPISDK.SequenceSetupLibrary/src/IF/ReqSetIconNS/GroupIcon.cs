using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS
{
    /// <summary>
    /// Group Icon part of the set icon request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class GroupIcon
    {
        public Icon Icon { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public GroupIcon Clone()
        {
            GroupIcon value = (GroupIcon)MemberwiseClone();
            if (Icon != null) value.Icon = Icon.Clone();
            return value;
        }
    }
}

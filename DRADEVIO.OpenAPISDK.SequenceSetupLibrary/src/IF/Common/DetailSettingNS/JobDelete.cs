using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Job Delete (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class JobDelete
    {
        public string DeleteTime { get; set; }

        public string DeleteType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public JobDelete Clone()
        {
            JobDelete value = (JobDelete)MemberwiseClone();
            return value;
        }
    }
}

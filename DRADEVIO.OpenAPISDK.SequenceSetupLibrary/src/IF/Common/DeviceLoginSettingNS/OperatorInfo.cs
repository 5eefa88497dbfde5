using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS
{
    /// <summary>
    /// Operator who logs in.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OperatorInfo
    {
        public string UserName { get; set; }

        public string UserPassword { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// Operator user and password.
        /// </summary>
        public OperatorInfo(string userName, string userPassword)
        {
            UserName = userName;
            UserPassword = userPassword;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public OperatorInfo Clone()
        {
            OperatorInfo value = (OperatorInfo)MemberwiseClone();
            return value;
        }
    }
}

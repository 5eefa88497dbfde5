// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformationList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// List of AuthenticationServerInformation; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AuthenticationServerInformationList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return AuthenticationServerInformation == null ? "0" : AuthenticationServerInformation.Length.ToString(); }
            set { }
        }

        [XmlElement("AuthenticationServerInformation")]
        public AuthenticationServerInformation[] AuthenticationServerInformation { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(AuthenticationServerInformation target)
        {
            AuthenticationServerInformation[] list = new AuthenticationServerInformation[AuthenticationServerInformation == null ? 1 : AuthenticationServerInformation.Length + 1];
            if (AuthenticationServerInformation != null)
                AuthenticationServerInformation.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            AuthenticationServerInformation = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AuthenticationServerInformationList Clone()
        {
            AuthenticationServerInformationList value = (AuthenticationServerInformationList)MemberwiseClone();
            if (AuthenticationServerInformation != null)
            {
                value.AuthenticationServerInformation = new AuthenticationServerInformation[AuthenticationServerInformation.Length];
                for (int i = 0; i < AuthenticationServerInformation.Length; i++)
                    value.AuthenticationServerInformation[i] = AuthenticationServerInformation[i] == null ? null : AuthenticationServerInformation[i].Clone();
            }
            return value;
        }
    }
}

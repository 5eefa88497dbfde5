/*
 * Holds the authentication servers of the authentication information as a count string and an
 * array, and deep-copies them entry by entry.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformationList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AuthenticationServerInformationList
    {
        /// <summary>
        /// Not checked against the array length. Clone keeps it as it was, so it does not follow
        /// changes made to the array.
        /// </summary>
        public string ArraySize { get; set; }
        /// <summary>
        /// Each entry becomes a repeated AuthenticationServerInformation element right inside the
        /// list element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("AuthenticationServerInformation")]
        public AuthenticationServerInformation[] AuthenticationServerInformation { get; set; }

        public AuthenticationServerInformationList Clone()
        {
            AuthenticationServerInformationList copied = (AuthenticationServerInformationList)MemberwiseClone();
            if (AuthenticationServerInformation != null)
            {
                // A fresh array of equal length, so replacing an entry in the copy leaves the
                // source list as it was; null entries stay null.
                copied.AuthenticationServerInformation = new AuthenticationServerInformation[AuthenticationServerInformation.Length];
                for (int i = 0; i < AuthenticationServerInformation.Length; i++)
                {
                    copied.AuthenticationServerInformation[i] = AuthenticationServerInformation[i] == null ? null : AuthenticationServerInformation[i].Clone();
                }
            }
            return copied;
        }
    }
}

using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// The class of DeleteBrowserCertificateRequest
    /// </summary>
    public class DeleteBrowserCertificateRequest : SetupAppRequest
    {
        /// <summary>
        /// Kept as an unsigned number and only turned into a string when the request object is
        /// built.
        /// </summary>
        private uint m_CertificateID;
        private ReqDeleteBrowserCertificate m_BaseObject;

        /// <summary>
        /// The constructor of DeleteBrowserCertificateRequest
        /// </summary>
        public DeleteBrowserCertificateRequest()
            : base()
        {
            // The message name is fixed here and is what the base request uses to identify this
            // request.
            this.m_MessageName = "AppReqExtDeleteBrowserCertificate";
        }

        /// <summary>
        /// This function sends the delete browser certificate request.
        /// </summary>
        /// <param name="address">The IP address or the host name of MFP.</param>
        /// <param name="adminPassword">The administrator password.</param>
        /// <returns>true if the function successes, false if exception not thrown.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// address is null or String.Empty.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        /// adminPassword is null.
        /// </exception>
        /// <exception cref="System.OverflowException">
        /// adminPassword length is more than 127.
        /// </exception>
        /// <exception cref="System.InvalidOperationException">
        /// ApplicationType is invalid value in ClientProtocol.FunctionVersion property value.
        /// </exception>
        /// <exception cref="System.ArgumentNullException or System.OverflowException or System.InvalidOperationException">
        /// In the process to send the request, the errors reading/writing the parameter occured.
        /// </exception>
        /// <exception cref="System.Security.Authentication.AuthenticationException">
        /// Failed client authentication or server authentication.
        /// </exception>
        /// <exception cref="System.Net.WebException">
        /// Occurs when an error occurs while accessing the resource using HTTP.
        /// </exception>
        /// <exception cref="System.IO.IOException">
        /// Failed the process of I/O.
        /// </exception>
        /// <exception cref="System.Security.Cryptography.CryptographicException">
        /// Failed encryption or decryption of data .
        /// </exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidParamValueException">
        /// When invalid parameter value is set in response.
        /// </exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidProtocolException">
        /// The received response is invalid.
        /// </exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException">
        /// When the response of received message is <Nack>.
        /// </exception>
        [CLSCompliant(false)]
        public bool Send(string address, string adminPassword)
        {
            // The Nack state is cleared first so a failure left over from an earlier Send on this
            // instance is not reported again.
            m_NackError = null;
            m_HasNackError = false;

            // Only the Setup application type may send this request; any other type throws
            // before a client is fetched or any connection is made.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new System.InvalidOperationException(
                    "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " +
                    this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            // The client is looked up by address and given this request's protocol settings before
            // use, so each Send uses the protocol held by this request.
            SetupClient client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(this.ClientProtocol);

            try
            {
                // Only a Nack is caught here; any other exception from the client passes on to the
                // caller unchanged.
                client.DeleteBrowserCertificate(this, adminPassword);
                return true;
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException e)
            {
                // A Nack is recorded on the instance and reported as false instead of being
                // thrown, so callers must check the Nack state to tell why it failed.
                m_NackError = e;
                m_HasNackError = true;
                return false;
            }
        }
        /// <summary>
        /// Converts this type to ReqDeleteBrowserCertificate object for XML serialization.
        /// </summary>
        /// <returns>The object of representing the delete browser certificate request data for XML serialization.</returns>
        [CLSCompliant(false)]
        public ReqDeleteBrowserCertificate ToReqDeleteBrowserCertificate()
        {
            ReqDeleteBrowserCertificate obj = new ReqDeleteBrowserCertificate();
            // The ID goes out as its decimal text, for example 12 becomes "12".
            obj.CertificateID = this.m_CertificateID.ToString();
            return obj;
        }
        /// <summary>
        /// Converts form ReqDeleteBrowserCertificate object.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// source is null.
        /// </exception>
        public void Parse(ReqDeleteBrowserCertificate source)
        {
            // A null source is rejected, but a null CertificateID inside it leaves the current ID
            // unchanged.
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }
            if (source.CertificateID != null)
            {
                // uint.Parse throws on text that is empty, not a number, negative or larger than
                // uint.MaxValue.
                this.m_CertificateID = uint.Parse(source.CertificateID);
            }
        }
        /// <summary>
        /// The certificate ID.
        /// </summary>
        [CLSCompliant(false)]
        public uint CertificateID
        {
            get { return this.m_CertificateID; }
            set { this.m_CertificateID = value; }
        }
        /// <summary>
        /// This property hides BaseObject property defined in a base class.
        /// </summary>
        [CLSCompliant(false)]
        public new ReqDeleteBrowserCertificate BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }
}

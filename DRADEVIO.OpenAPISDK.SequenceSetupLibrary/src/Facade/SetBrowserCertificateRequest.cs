using System;
using System.Security.Cryptography.X509Certificates;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// The class of SetBrowserCertificateRequest
    /// </summary>
    public class SetBrowserCertificateRequest : SetupAppRequest
    {
        /// <summary>
        /// Defaults to RootCertificate, which the constructor sets.
        /// </summary>
        private CertificateType m_CertificateType;        
        /// <summary>
        /// Starts as an empty string so the serialized request always carries a password field,
        /// even when none was set.
        /// </summary>
        private string m_Password;
        private ReqSetBrowserCertificate m_BaseObject;

        /// <summary>
        /// The constructor of SetBrowserCertificateRequest
        /// </summary>
        public SetBrowserCertificateRequest()
            : base()
        {
            this.m_CertificateType = CertificateType.RootCertificate;
            this.m_Password = String.Empty;
            // The message name is fixed here and is what the base request uses to identify this
            // request.
            this.m_MessageName = "AppReqExtSetBrowserCertificate";
        }

        /// <summary>
        /// This function sends the set browser certificates request.
        /// </summary>
        /// <param name="address">The IP address or the host name of MFP.</param>
        /// <param name="adminPassword">The administrator password.</param>
        /// <returns>0 if the function successes, false if exception not thrown.</returns>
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
        public long Send(string address, string adminPassword, System.IO.Stream fileStream)
        {
            // Clearing the Nack state first keeps a failure from an earlier Send on this instance
            // from being reported again.
            m_NackError = null;
            m_HasNackError = false;

            // Only the Setup application type may send this request; any other type throws
            // before a client is fetched.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new System.InvalidOperationException(
                    "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " +
                    this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }
            SetupClient client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(this.ClientProtocol);
            try
            {
                // The certificate file is taken from the given stream by the client; this method
                // does not read, check or close the stream.
                return client.SetBrowserCertificate(this, adminPassword, fileStream);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException e)
            {
                // A Nack is recorded on the instance and 0 is returned, so the caller must check
                // the Nack state to tell a Nack apart from a real result of 0.
                m_NackError = e;
                m_HasNackError = true;
                return 0;
            }
        }

        /// <summary>
        /// This function sends the set root certificates request.
        /// </summary>
        /// <param name="address">The IP address or the host name of MFP.</param>
        /// <param name="adminPassword">The administrator password.</param>
        /// <param name="trustedPrivateCertificate">Whether it will be trusted private certificate</param>
        /// <returns>0 if the function successes, false if exception not thrown.</returns>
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
        public long Send(string address, string adminPassword, System.IO.Stream fileStream, bool trustedPrivateCertificate)
        {
            // Clearing the Nack state first keeps a failure from an earlier Send on this instance
            // from being reported again.
            m_NackError = null;
            m_HasNackError = false;

            // Only the Setup application type may send this request; any other type throws
            // before a client is fetched.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new System.InvalidOperationException(
                    "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " +
                    this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }
            SetupClient client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(this.ClientProtocol);
            try
            {
                // Same as the three-argument Send, with the trusted private certificate flag
                // passed through to the client.
                return client.SetBrowserCertificate(this, adminPassword, fileStream, trustedPrivateCertificate);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException e)
            {
                // A Nack is recorded on the instance and 0 is returned instead of throwing.
                m_NackError = e;
                m_HasNackError = true;
                return 0;
            }
        }

        /// <summary>
        /// Gets the certificate list which is installed on windows.
        /// </summary>
        /// <param name="storeName">The name of a system certificate store.</param>
        /// <param name="storeLocation">The location of a certificate store.</param>
        /// <returns>The certificate list.</returns>
        [CLSCompliant(false)]
        public X509Certificate2[] GetWindowsCertificatesList(StoreName storeName, StoreLocation storeLocation)
        {
            // Left null so that a CryptographicException raised before the array is made returns
            // null rather than an empty array.
            X509Certificate2[] collection = null;
            try
            {
                // Gets the certificate list which is installed on windows
                X509Store store = new X509Store(storeName, storeLocation);
                // The store is opened read-only, so listing the certificates cannot change the
                // store.
                store.Open(OpenFlags.ReadOnly);

                int i = 0;
                // The array is sized from the store count before copying, and each certificate is
                // placed at the next index in the order the store enumerates them.
                collection = new X509Certificate2[store.Certificates.Count];
                foreach (X509Certificate2 cert in store.Certificates)
                {
                    collection[i] = cert;
                    i++;
                }
                return collection;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                // On a CryptographicException the result is null if the array was never made,
                // otherwise it may be only partly filled.
                return collection;
            }
        }

        /// <summary>
        /// Converts this type to ReqSetBrowserCertificate object for XML serialization.
        /// </summary>
        /// <returns>The object of representing the set browser certificate request data for XML serialization.</returns>
        [CLSCompliant(false)]
        public ReqSetBrowserCertificate ToReqSetBrowserCertificate()
        {
            ReqSetBrowserCertificate obj = new ReqSetBrowserCertificate();
            // The certificate type goes out as its numeric value in text form.
            obj.CertificateType = ((int)m_CertificateType).ToString();
            // The file name sent is always this fixed text, whatever the name of the source file
            // was.
            obj.FileName = "BrowserCertificate";
            obj.Password = m_Password;
            return obj;
        }
        /// <summary>
        /// Converts form ReqSetBrowserCertificate object.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// source is null.
        /// </exception>
        public void Parse(ReqSetBrowserCertificate source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }
            if (source.CertificateType != null)
            {
                // A non-null CertificateType must be integer text, or int.Parse throws; an integer
                // with no matching enum member is still cast without error.
                m_CertificateType = (CertificateType)int.Parse(source.CertificateType);
            }
            // Equals compares the enum with a string here, so the result is always false and the
            // password is read whenever the source has one.
            if (!m_CertificateType.Equals(((int)CertificateType.SelectCertificateMethod).ToString()))
            {
                if (source.Password != null)
                {
                    this.m_Password = source.Password;
                }
            }
        }
        /// <summary>
        /// The extraction of the password.
        /// </summary>
        public string Password
        {
            get { return this.m_Password; }
            set { this.m_Password = value; }
        }
        /// <summary>
        /// The type of the certificate.
        /// </summary>
        [CLSCompliant(false)]
        public CertificateType CertificateType
        {
            get { return this.m_CertificateType; }
            set { this.m_CertificateType = value; }
        }
        /// <summary>
        /// This property hides BaseObject property defined in a base class.
        /// </summary>
        [CLSCompliant(false)]
        public new ReqSetBrowserCertificate BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }
}

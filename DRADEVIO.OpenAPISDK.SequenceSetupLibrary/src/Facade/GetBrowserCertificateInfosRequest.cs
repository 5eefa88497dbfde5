using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// The class of GetBrowserCertificateInfosRequest
    /// </summary>
    public class GetBrowserCertificateInfosRequest : SetupAppRequest
    {
        /// <summary>
        /// Defaults to RootCertificate, which the constructor sets, so a request sent without
        /// setting a type asks for root certificates.
        /// </summary>
        private CertificateType m_CertificateType;
        private ReqGetBrowserCertificateList m_BaseObject;

        /// <summary>
        /// The constructor of GetBrowserCertificateInfosRequest
        /// </summary>
        public GetBrowserCertificateInfosRequest()
            : base()
        {
            this.m_CertificateType = CertificateType.RootCertificate;
            // The message name is fixed here and is what the base request uses to identify this
            // request.
            this.m_MessageName = "AppReqExtGetBrowserCertificateList";
        }

        /// <summary>
        /// This function sends the get browser certificate request.
        /// </summary>
        /// <param name="address">The IP address or the host name of MFP.</param>
        /// <param name="adminPassword">The administrator password.</param>
        /// <returns>BrowserCertificateInfos if the function successes, false if exception not thrown.</returns>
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
        public BrowserCertificateCollection Send(string address, string adminPassword)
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
                // The collection comes straight from the client; this method adds no conversion of
                // its own.
                return client.GetBrowserCertificateList(this, adminPassword);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException e)
            {
                // A Nack is recorded on the instance rather than thrown, and the method then falls
                // through to return null.
                m_NackError = e;
                m_HasNackError = true;
            }
            // Null here means a Nack was received, which is different from an empty collection of
            // certificates.
            return null;
        }

        /// <summary>
        /// This function sends the get root certificate request.
        /// </summary>
        /// <param name="address">The IP address or the host name of MFP.</param>
        /// <param name="adminPassword">The administrator password.</param>
        /// <param name="trustedPrivateCertificate">Whether it will be trusted private certificate.</param>
        /// <returns>BrowserCertificateCollection if the function successes, false if exception not thrown.</returns>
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
        public BrowserCertificateCollection Send(string address, string adminPassword, bool trustedPrivateCertificate)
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
                // Same as the two-argument Send, but the trusted private certificate flag is
                // passed through to the client.
                return client.GetBrowserCertificateList(this, adminPassword, trustedPrivateCertificate);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException e)
            {
                // A Nack is recorded on the instance rather than thrown, and the method then
                // returns null.
                m_NackError = e;
                m_HasNackError = true;
            }
            return null;
        }

        /// <summary>
        /// Converts to ResGetBrowserCertificateList object to BrowserCertificateCollection.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// source is null.
        /// </exception>
        [CLSCompliant(false)]
        public BrowserCertificateCollection ToBrowserCertificateList(ResGetBrowserCertificateList source)
        {
            // A null response throws, but a response with no list still gives an empty collection
            // rather than null.
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }
            BrowserCertificateCollection col = new BrowserCertificateCollection();
            // The list is read only when it exists, its ArraySize is not the text "0" and the
            // details array is present; in any other case the collection stays empty.
            if (null != source.BrowserCertificateDetailsList
                && source.BrowserCertificateDetailsList.ArraySize != "0"
                && null != source.BrowserCertificateDetailsList.BrowserCertificateDetails)
            {
                // The loop follows the length of the details array, not the ArraySize text, so the
                // two may differ without error.
                for (int i = 0; i < source.BrowserCertificateDetailsList.BrowserCertificateDetails.Length; i++)
                {
                    col.Add(new BrowserCertificate(source.BrowserCertificateDetailsList.BrowserCertificateDetails[i]));
                }
            }
            return col;
        }
        /// <summary>
        /// Converts this type to ReqGetBrowserCertificateList object for XML serialization.
        /// </summary>
        /// <returns>The object of representing the get browser certificate request data for XML serialization.</returns>
        [CLSCompliant(false)]
        public ReqGetBrowserCertificateList ToReqGetBrowserCertificateList()
        {
            ReqGetBrowserCertificateList obj = new ReqGetBrowserCertificateList();
            // The enum goes out as its numeric value in text form, not as its name.
            obj.CertificateType = ((int)m_CertificateType).ToString();
            return obj;
        }

        /// <summary>
        /// The certificates type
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
        public new ReqGetBrowserCertificateList BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }
}

/*
 * Fetches a device capability XML document over HTTP or HTTPS by POSTing an empty request to a URL
 * and loading the reply into an XmlDocument. The GetDeviceCapabilityByHttp overloads fill missing
 * arguments with null or SecurityProtocolType.SystemDefault, and all of them end in the
 * eight-argument version, which does the work. State is static: the logger set through Log and the
 * client certificate loaded on each call are shared by every caller. A reply with status 500 is
 * still parsed and returned, and every other failure surfaces as an SdkException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using DRADEVIO.OpenAPISDK.BaseLayer.DevRequest;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    public class DeviceDescription
    {
        #region Constant definition
        /// <summary>
        /// Bounds the request loop, which runs while the counter is at most this value. The 500
        /// path moves the counter past it to leave the loop.
        /// </summary>
        protected const int KEEP_ALIVE_FAILURE_RETRY_COUNT = 1;
#pragma warning disable 0618
        /// <summary>
        /// Combines the Ssl3 and Tls flags. The warning suppression around it is there because Ssl3
        /// is marked obsolete.
        /// </summary>
        protected const SecurityProtocolType SecurityProtocolType_DotNET2_0 = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls;
#pragma warning restore 0618
        /// <summary>
        /// SystemDefault leaves the choice of protocol version to the operating system. It matches
        /// the value the seven-argument overload passes on.
        /// </summary>
        protected const SecurityProtocolType SecurityProtocolType_DotNET4_5 = SecurityProtocolType.SystemDefault;
        #endregion  // end Constant definition


        #region 3.0 Server Certificate Verification
        /// <summary>
        /// Static, so it is shared by all callers and threads. The main overload resets it to null
        /// on each call before it may load a new certificate.
        /// </summary>
        static X509Certificate2 m_ClientCertificate = null;
        /// <summary>
        /// It mounted the function that accepted it without doing the authentication of the certificate
        /// (devices use self-signed certificates). It is set on each request, not for the whole process.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <returns></returns>
        static bool RemoteCertificateValidationCallback(
            Object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return true;
        }
        #endregion  // end 3.0 Server Certificate Verification


        /// <summary>
        /// Both the getter and the setter use the static m_Log. Setting Log on any instance
        /// therefore changes logging for every instance and for the static methods.
        /// </summary>
        public LoggingAbstract Log {
            get { return DeviceDescription.m_Log; }
            set { m_Log = value; }
        }
        /// <summary>
        /// Null means no logging; every log call in this class checks for null first.
        /// </summary>
        static LoggingAbstract m_Log = null;

        #region GetDeviceCapabilityByHttp
        public static XmlDocument GetDeviceCapabilityByHttp(string url, int timeout)
        {
            return GetDeviceCapabilityByHttp(null, url, timeout, null, null, null);
        }
        #endregion

        #region GetDeviceCapabilityByHttp
        public static XmlDocument GetDeviceCapabilityByHttp(string url, int timeout, string userAgent)
        {
            // Same as the two-argument form, but sends the given User-Agent header when it is
            // non-empty.
            return GetDeviceCapabilityByHttp(null, url, timeout, userAgent, null, null);
        }
        #endregion

        #region GetDeviceCapabilityByHttp
        public static XmlDocument GetDeviceCapabilityByHttp(string proxy, string url, int timeout)
        {
            // An empty or null proxy means a direct connection, because the main method then sets
            // req.Proxy to null.
            return GetDeviceCapabilityByHttp(proxy, url, timeout, null, null, null);
        }
	    #endregion

        /// <summary>
        /// Get DeviceCapabilities information.
        /// </summary>
        /// <param name="proxy"></param>
        /// <param name="url"></param>
        /// <param name="timeout"></param>
        /// <param name="proxyUserName"></param>
        /// <param name="proxyPassword"></param>
        /// <returns></returns>
        #region GetDeviceCapabilityByHttp
        public static XmlDocument GetDeviceCapabilityByHttp(string proxy, string url, int timeout, string proxyUserName, string proxyPassword)
        {
            // The proxy credentials are applied only when both the name and the password are
            // non-empty.
            return GetDeviceCapabilityByHttp(proxy, url, timeout, null, proxyUserName, proxyPassword);
        }
        #endregion

        /// <summary>
        /// Get DeviceCapabilities information.
        /// </summary>
        /// <param name="proxy"></param>
        /// <param name="url"></param>
        /// <param name="timeout"></param>
        /// <param name="userAgent"></param>
        /// <param name="proxyUserName"></param>
        /// <param name="proxyPassword"></param>
        /// <returns></returns>
        #region GetDeviceCapabilityByHttp
        public static XmlDocument GetDeviceCapabilityByHttp(string proxy, string url, int timeout, string userAgent , string proxyUserName, string proxyPassword)
        {
            return GetDeviceCapabilityByHttp(proxy, url, timeout, userAgent, proxyUserName, proxyPassword, null);
        }
        #endregion

        /// <summary>
        /// Get DeviceCapabilities information.
        /// </summary>
        /// <param name="proxy"></param>
        /// <param name="url"></param>
        /// <param name="timeout"></param>
        /// <param name="userAgent"></param>
        /// <param name="proxyUserName"></param>
        /// <param name="proxyPassword"></param>
        /// <param name="certificateFilePath"></param>
        /// <returns></returns>
        #region GetDeviceCapabilityByHttp
        public static XmlDocument GetDeviceCapabilityByHttp(string proxy, string url, int timeout, string userAgent, string proxyUserName, string proxyPassword, string certificateFilePath)
        {
            // The protocol defaults to SystemDefault, which the main overload writes to
            // ServicePointManager.SecurityProtocol.
            return GetDeviceCapabilityByHttp(proxy, url, timeout, userAgent, proxyUserName, proxyPassword, certificateFilePath, SecurityProtocolType.SystemDefault);
        }
        #endregion

        /// <summary>
        /// Get DeviceCapabilities information.
        /// </summary>
        /// <param name="proxy"></param>
        /// <param name="url"></param>
        /// <param name="timeout"></param>
        /// <param name="userAgent"></param>
        /// <param name="proxyUserName"></param>
        /// <param name="proxyPassword"></param>
        /// <param name="certificateFilePath"></param>
        /// <param name="securityProtocolType"></param>
        /// <returns></returns>
        #region GetDeviceCapabilityByHttp
#pragma warning disable 0618
        public static XmlDocument GetDeviceCapabilityByHttp(string proxy, string url, int timeout, string userAgent, string proxyUserName, string proxyPassword, string certificateFilePath, SecurityProtocolType securityProtocolType)
#pragma warning restore 0618
        {
            // The entry trace here and the exit trace in finally bracket every call, including
            // calls that throw.
            if (m_Log != null)
            {
                m_Log.Trace(url,
                    "-> public static XmlDocument GetDeviceCapabilityByHttp(string proxy, string url, int timeout, string userAgent, string proxyUserName, string proxyPassword, string certificateFilePath, SecurityProtocolType securityProtocolType)",
                    null);
            }

            // Set by either the success path or the 500 path. Every other outcome throws, so a
            // normal return always carries a document.
            XmlDocument xmlDocument = null;

            try
            {
                string xmlText = string.Empty;
                byte[] xmlData = null;

                // 3.0 Server Certificate Verification start
                m_ClientCertificate = null;

                // With a path, the file becomes the client certificate offered in the TLS
                // handshake. Without one, no certificate is attached.
                if (!string.IsNullOrEmpty(certificateFilePath))
                {
                    // For a PEM file, the certificate is loaded from the file. Its private key is
                    // then built from the same file by SSLCertificateUtility.GeneratePrivateKey
                    // and attached.
                    if (SSLCertificateUtility.IsPemFile(certificateFilePath))
                    {
                        m_ClientCertificate = new X509Certificate2(certificateFilePath);
                        m_ClientCertificate.PrivateKey = SSLCertificateUtility.GeneratePrivateKey(certificateFilePath, m_Log);
                    }
                    else
                    {
                        // Other files are opened as a certificate container with MachineKeySet,
                        // which places the key in the local machine store instead of the user
                        // profile.
                        m_ClientCertificate = new X509Certificate2(certificateFilePath, "", X509KeyStorageFlags.MachineKeySet);
                    }
                }
                // 3.0 Server Certificate Verification end
                ServicePointManager.SecurityProtocol = securityProtocolType;    //3.4 SecurityProtocolType (Prerelease Compatible)

                #region sendSoap
                // ServicePointManager.SecurityProtocol, set just above, applies to the whole
                // process, so it also affects later connections. The loop ends in one of three
                // ways: a break after a successful read, the 500 path pushing retryCount past the
                // limit, or an SdkException for any other WebException.
                int retryCount = 0;
                while (retryCount <= KEEP_ALIVE_FAILURE_RETRY_COUNT)
                {
                    try
                    {
                        // A new request object is built on each pass because an HttpWebRequest
                        // cannot be reused once GetResponse has been called.
                        HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(url);
                        // KeepAlive false asks for the connection to be closed after the reply
                        // instead of being kept for reuse.
                        req.KeepAlive = false;
                        // Timeout is in milliseconds and covers GetResponse; for example, 5000
                        // waits up to five seconds.
                        req.Timeout = timeout;
                        // A POST with ContentLength set to 0 below, so no body is written and
                        // GetResponse is called without opening a request stream.
                        req.Method = "POST";
                        req.ServerCertificateValidationCallback = RemoteCertificateValidationCallback;

                        if (!string.IsNullOrEmpty(proxy))
                        {
                            req.Proxy = new WebProxy(proxy);
                            if (!string.IsNullOrEmpty(proxyUserName) && !string.IsNullOrEmpty(proxyPassword))
                            {
                                ICredentials credentials = new NetworkCredential(proxyUserName, proxyPassword);
                                req.Proxy.Credentials = credentials;
                            }
                        }
                        else
                        {
                            // Null also turns off the default system proxy, so the device is
                            // contacted directly.
                            req.Proxy = null;
                        }

                        // A null or empty userAgent leaves the User-Agent header unset;
                        // DEFAULT_USERAGENT is not applied here.
                        if (userAgent != null && userAgent.Length > 0)
                        {
                            req.UserAgent = userAgent;
                        }
                        req.ContentType = "text/xml; charset=\"utf-8\"";
                        req.ContentLength = 0;

                        // 3.0 Server Certificate Verification start
                        if (m_ClientCertificate != null)
                        {
                            req.ClientCertificates.Add(m_ClientCertificate);
                        }
                        // 3.0 Server Certificate Verification end
                        using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                        {
                            // Reads in 1500-byte chunks until ReadBytes returns an empty array.
                            // For example, a 3200-byte reply gives chunks of 1500, 1500 and 200,
                            // then a final empty read that adds nothing.
                            List<byte> rawData = new List<byte>();
                            using (BinaryReader reader = new BinaryReader(res.GetResponseStream()))
                            {
                                byte[] data;
                                do
                                {
                                    data = reader.ReadBytes(1500);
                                    rawData.AddRange(data);
                                } while (data.Length != 0);

                                xmlData = rawData.ToArray();
                                // The bytes are decoded as UTF-8 whatever charset the response
                                // headers name.
                                xmlText = Encoding.UTF8.GetString(xmlData);

                                xmlDocument = new XmlDocument();
                                // With no resolver, external DTDs or entities referenced in the
                                // reply are not fetched while loading.
                                xmlDocument.XmlResolver = null;
                                xmlDocument.PreserveWhitespace = true;
                                xmlDocument.LoadXml(xmlText);
                            }
                        }
                        break;
                    }
                    catch (WebException wEx)
                    {
                        // Only ProtocolError exceptions carry an HTTP response. A 500 reply's body
                        // is parsed exactly like a success and returned to the caller instead of
                        // raising an error.
                        if (wEx.Status == WebExceptionStatus.ProtocolError)
                        {
                            if (((HttpWebResponse)wEx.Response).StatusCode == HttpStatusCode.InternalServerError)
                            {
                                using (HttpWebResponse res = (HttpWebResponse)wEx.Response)
                                {
                                    List<byte> rawData = new List<byte>();
                                    using (BinaryReader reader = new BinaryReader(res.GetResponseStream()))
                                    {
                                        byte[] data;
                                        do
                                        {
                                            data = reader.ReadBytes(1500);
                                            rawData.AddRange(data);
                                        } while (data.Length != 0);

                                        xmlData = rawData.ToArray();
                                        xmlText = Encoding.UTF8.GetString(xmlData);

                                        xmlDocument = new XmlDocument();
                                        xmlDocument.XmlResolver = null;
                                        xmlDocument.PreserveWhitespace = true;
                                        xmlDocument.LoadXml(xmlText);
                                    }
                                }
                                // Pushing the counter past the limit makes the while condition
                                // false, so continue leaves the loop holding the parsed 500
                                // document.
                                retryCount = KEEP_ALIVE_FAILURE_RETRY_COUNT + 1;
                                continue;
                            }
                        }
                        // Any other WebException, such as a timeout, a name resolution failure or
                        // a non-500 status, is wrapped and thrown at once.
                        throw new SdkException("DeviceDescription.GetDeviceCapabilityByHttp() catch Exception", wEx);
                    }
                }
                #endregion  // end #region sendSoap
            }
            catch (SdkException)
            {
                // SdkExceptions from the inner catch pass through unchanged and without a Fatal
                // entry; only other exceptions are logged below.
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(url, "DeviceDescription.GetDeviceCapabilityByHttp() catch Exception", ex);
                }

                // Certificate loading, XML parsing and other unexpected failures all surface as an
                // SdkException, with the original as the inner exception.
                throw new SdkException("GetDeviceCapabilityByHttp Error", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(url,
                        "<- public static XmlDocument GetDeviceCapabilityByHttp(string proxy, string url, int timeout, string userAgent, string proxyUserName, string proxyPassword, string certificateFilePath, SecurityProtocolType securityProtocolType)",
                        null);
                }
            }

            return xmlDocument;
        }
        #endregion
        /// <summary>
        /// Text a caller can pass as userAgent. The methods here send a User-Agent header only when
        /// one is given.
        /// </summary>
        public static string DEFAULT_USERAGENT = "OpenAPI SDK/2.x";
    }
}

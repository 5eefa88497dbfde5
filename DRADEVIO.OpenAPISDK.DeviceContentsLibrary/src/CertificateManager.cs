using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace DRADEVIO.OpenAPISDK.Common.Certificate
{
    /// <summary>
    /// Guards the process-wide ServicePointManager certificate setting around an HTTPS request:
    /// Lock before the request, SetCertificate and Unlock after it. The device's server
    /// certificate is not verified, as in AppRequest and DeviceDescription.
    /// </summary>
    public class CertificateManager
    {
        #region [MEMBER VARIABLES]
        private static readonly object s_LockObject = new object();
        #endregion

        #region [CONSTRUCTOR]
        public CertificateManager()
        {
            SetCertificate();
        }
        #endregion

        #region [METHODS]
        public void Lock()
        {
            Monitor.Enter( s_LockObject);
        }

        public void Unlock()
        {
            Monitor.Exit( s_LockObject);
        }

        /// <summary>
        /// サーバ証明書の検証コールバックを設定する
        /// </summary>
        public void SetCertificate()
        {
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback( RemoteCertificateValidationCallback);
        }

        private static bool RemoteCertificateValidationCallback( object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            /*証明書の検証を行わない*/
            return true;
        }
        #endregion
    }
}

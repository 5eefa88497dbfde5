/*
 * Bundles the outcome of an HTTP call: an overall success flag, the raw response text and the
 * error details.
 */
namespace DRADEVIO.OpenAPISDK.DeviceContentsLibrary
{
    public class HttpResultInfo
    {
        #region [MEMBER VARIABLES]
        private bool m_TotalStatus;
        private string m_HttpResponse;
        /// <summary>
        /// Stays null until assigned. Nothing here ties it to TotalStatus, so callers set the flag
        /// and the error details themselves.
        /// </summary>
        private HttpErrorInfo m_HttpErrorInfo;
        #endregion

        #region [PROPERTIES] 
        public bool TotalStatus
        {
            get{ return this.m_TotalStatus;}
            set{ this.m_TotalStatus = value;}
        }

        public string HttpResponse
        {
            get{ return this.m_HttpResponse;}
            set{ this.m_HttpResponse = value;}
        }

        public HttpErrorInfo ErrorInfomation
        {
            get{ return this.m_HttpErrorInfo;}
            set{ this.m_HttpErrorInfo = value;}
        }
        #endregion
    }
}

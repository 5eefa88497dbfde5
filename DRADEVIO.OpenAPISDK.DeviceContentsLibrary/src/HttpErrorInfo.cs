/*
 * Pairs an error message with an error resource string for an HTTP result, with no validation;
 * both stay null until set.
 */
namespace DRADEVIO.OpenAPISDK.DeviceContentsLibrary
{
    public class HttpErrorInfo
    {
        #region [MEMBER VARIABLES]
        private string m_ErrorMessage;
        private string m_ErrorResource;
        #endregion

        #region [PROPERTIES] 
        public string ErrorMessage
        {
            get{ return this.m_ErrorMessage;}
            set{ this.m_ErrorMessage = value;}
        }

        public string ErrorResource
        {
            get{ return this.m_ErrorResource;}
            set{ this.m_ErrorResource = value;}
        }
        #endregion
    }
}

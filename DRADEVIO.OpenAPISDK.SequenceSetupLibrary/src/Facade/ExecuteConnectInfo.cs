//##############################################################################################
// SetupLibrary_ExecuteConnectInfo.cs
//----------------------------------------------------------------------------------------------


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Collects the outcome of an ExecuteConnect call as three result objects: one for the
    /// application server test, one for the job status notification server test and one for the web
    /// contents server test. Parse walks the response's ConnectionResult and passes each section
    /// that is present to the matching object's own Parse.
    /// ExecuteConnectRequest.ToResExecuteConnect creates a fresh instance and parses into it.
    /// </summary>
    public class ExecuteConnectInfo
    {
        private ApplicationServerTestingInfo m_ApplicationServerTesting;
        private JobStatusNotificationServerTestingInfo m_JobStatusNotificationServerTesting;
        private WebContentsServerTestingInfo m_WebContentsServerTestingInfo;

        /// <summary>
        /// All three result objects exist before parsing, so a response that lacks a section still
        /// leaves an unparsed but usable object for it.
        /// </summary>
        public ExecuteConnectInfo()
        {
            m_ApplicationServerTesting = new ApplicationServerTestingInfo();
            m_JobStatusNotificationServerTesting = new JobStatusNotificationServerTestingInfo();
            m_WebContentsServerTestingInfo = new WebContentsServerTestingInfo();
        }

        public void Parse(IF.ResExecuteConnectNS.ResExecuteConnect source)
        {
            // Casting to object forces a reference comparison, so any equality operator defined on
            // the response type is bypassed.
            if (null == (object)source)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // Without a ConnectionResult nothing is parsed, and all three objects stay as
            // constructed.
            if (null != source.ConnectionResult)
            {
                if (null != source.ConnectionResult.ApplicationServerTesting)
                {
                    m_ApplicationServerTesting.Parse(source.ConnectionResult.ApplicationServerTesting);
                }

                if (null != source.ConnectionResult.JobStatusNotificationServerTesting)
                {
                    m_JobStatusNotificationServerTesting.Parse(source.ConnectionResult.JobStatusNotificationServerTesting);
                }

                if (null != source.ConnectionResult.WebContentsServerTesting)
                {
                    m_WebContentsServerTestingInfo.Parse(source.ConnectionResult.WebContentsServerTesting);
                }
            }
        }

        public ApplicationServerTestingInfo ApplicationServerTesting
        {
            get { return this.m_ApplicationServerTesting; }
            set { this.m_ApplicationServerTesting = value; }
        }

        public JobStatusNotificationServerTestingInfo JobStatusNotificationServerTesting
        {
            get { return this.m_JobStatusNotificationServerTesting; }
            set { this.m_JobStatusNotificationServerTesting = value; }
        }

        public WebContentsServerTestingInfo WebContentsServerTesting
        {
            get { return this.m_WebContentsServerTestingInfo; }
            set { this.m_WebContentsServerTestingInfo = value; }
        }
    }
}

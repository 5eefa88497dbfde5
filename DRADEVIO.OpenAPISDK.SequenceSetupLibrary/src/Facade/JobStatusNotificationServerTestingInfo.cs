/*
 * Wraps the primary-address communication result of a job-status notification server test and
 * fills it from the response through Parse. A null source throws SDKLibraryArgumentNullException.
 * A missing primary result leaves the existing PrimaryAddressCommunicationResultInfo untouched,
 * which is the default one from construction unless a setter replaced it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;

    public class JobStatusNotificationServerTestingInfo
    {
        private PrimaryAddressCommunicationResultInfo m_PrimaryAddressCommunicationResultInfo;

        public JobStatusNotificationServerTestingInfo()
        {
            m_PrimaryAddressCommunicationResultInfo = new PrimaryAddressCommunicationResultInfo();
        }

        public void Parse(JobStatusNotificationServerTesting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Parse fills the existing nested object in place rather than replacing it, so a
            // reference taken earlier from the property sees the new values.
            if (source.PrimaryAddressCommunicationResult != null)
            {
                m_PrimaryAddressCommunicationResultInfo.Parse(source.PrimaryAddressCommunicationResult);
            }
        }

        public PrimaryAddressCommunicationResultInfo PrimaryAddressCommunicationResult
        {
            get { return m_PrimaryAddressCommunicationResultInfo; }
            set { m_PrimaryAddressCommunicationResultInfo = value; }
        }
    }
}

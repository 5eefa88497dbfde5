/*
 * Holds the primary and secondary address communication results of a web contents server test and
 * fills them from the WebContentsServerTesting response. Parse throws
 * SDKLibraryArgumentNullException on a null source. It then updates each nested result on its own
 * through that result's Parse, so a response with only a primary result leaves the secondary one
 * at its earlier or default values.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;

    public class WebContentsServerTestingInfo
    {
        private PrimaryAddressCommunicationResultInfo m_PrimaryAddressCommunicationResultInfo;
        private SecondaryAddressCommunicationResultInfo m_SecondaryAddressCommunicationResultInfo;

        /// <summary>
        /// Both nested results exist from construction, so Parse can update them in place, and the
        /// properties stay non-null until a setter assigns null.
        /// </summary>
        public WebContentsServerTestingInfo()
        { 
            m_PrimaryAddressCommunicationResultInfo = new PrimaryAddressCommunicationResultInfo();
            m_SecondaryAddressCommunicationResultInfo = new SecondaryAddressCommunicationResultInfo();
        }

        public void Parse(WebContentsServerTesting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            if (source.PrimaryAddressCommunicationResult != null)
            {
                m_PrimaryAddressCommunicationResultInfo.Parse(source.PrimaryAddressCommunicationResult);
            }
            if (source.SecondaryAddressCommunicationResult != null)
            {
                m_SecondaryAddressCommunicationResultInfo.Parse(source.SecondaryAddressCommunicationResult);
            }
        }

        public PrimaryAddressCommunicationResultInfo PrimaryAddressCommunicationResult
        {
            get { return m_PrimaryAddressCommunicationResultInfo; }
            set { m_PrimaryAddressCommunicationResultInfo = value; }
        }
        public SecondaryAddressCommunicationResultInfo SecondaryAddressCommunicationResult
        {
            get { return m_SecondaryAddressCommunicationResultInfo; }
            set { m_SecondaryAddressCommunicationResultInfo = value; }
        }
    }
}

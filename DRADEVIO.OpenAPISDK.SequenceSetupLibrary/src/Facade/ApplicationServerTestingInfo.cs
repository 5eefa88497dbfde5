//##############################################################################################
// SetupLibrary_ApplicationServerTestingInfo.cs
//----------------------------------------------------------------------------------------------


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Holds the parsed result of an application server connection test, split into a part for the
    /// primary address and a part for the secondary address. Both parts are created up front. Parse
    /// fills each part from the matching section of an ExecuteConnect response, and a missing
    /// section leaves that part as it was. ExecuteConnectInfo owns one instance and calls Parse on
    /// it.
    /// </summary>
    public class ApplicationServerTestingInfo
    {
        private PrimaryAddressCommunicationResultInfo m_PrimaryAddressCommunicationResultInfo;
        private SecondaryAddressCommunicationResultInfo m_SecondaryAddressCommunicationResultInfo;

        public ApplicationServerTestingInfo()
        {
            // Both parts exist from construction, so the getters return an object even before any
            // response has been parsed, unless a setter has stored null.
            this.m_PrimaryAddressCommunicationResultInfo = new PrimaryAddressCommunicationResultInfo();
            this.m_SecondaryAddressCommunicationResultInfo = new SecondaryAddressCommunicationResultInfo();
        }

        public void Parse(IF.ResExecuteConnectNS.ApplicationServerTesting source)
        {
            // A null response is rejected with the SDK's own argument exception, while a null
            // section inside it is simply skipped.
            if (null == source)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            if (null != source.PrimaryAddressCommunicationResult)
            {
                this.m_PrimaryAddressCommunicationResultInfo.Parse(source.PrimaryAddressCommunicationResult);
            }

            if (null != source.SecondaryAddressCommunicationResult)
            {
                this.m_SecondaryAddressCommunicationResultInfo.Parse(source.SecondaryAddressCommunicationResult);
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

/*
 * Wraps a CommunicationConfirmationResultInfo for the primary address and converts it to and from
 * the PrimaryAddressCommunicationResult response type. The conversion builds a new wire object
 * from the nested info's own conversion. Parse throws SDKLibraryArgumentNullException on a null
 * source and otherwise refreshes the nested info in place only when the source carries one, so an
 * absent element keeps earlier values.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;

    public class PrimaryAddressCommunicationResultInfo
    {
        private CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo;

        public PrimaryAddressCommunicationResultInfo()
        {
            m_CommunicationConfirmationResultInfo = new CommunicationConfirmationResultInfo();
        }

        public PrimaryAddressCommunicationResult ToPrimaryAddressCommunicationResult()
        {
            return new PrimaryAddressCommunicationResult() { CommunicationConfirmationResultInfo = m_CommunicationConfirmationResultInfo.ToCommunicationConfirmationResultInfo()};
        }

        public void Parse(PrimaryAddressCommunicationResult source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            if (source.CommunicationConfirmationResultInfo != null)
            {
                m_CommunicationConfirmationResultInfo.Parse(source.CommunicationConfirmationResultInfo);
            }
        }

        public CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo
        {
            get { return m_CommunicationConfirmationResultInfo; }
            set { m_CommunicationConfirmationResultInfo = value; }
        }
    }
}

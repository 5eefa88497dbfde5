/*
 * Wraps a CommunicationConfirmationResultInfo for the secondary address and converts it to and
 * from the SecondaryAddressCommunicationResult response type. The conversion builds a new wire
 * object from the nested info's own conversion. Parse throws SDKLibraryArgumentNullException on a
 * null source and otherwise refreshes the nested info in place only when the source carries one,
 * so an absent element keeps earlier values.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;

    public class SecondaryAddressCommunicationResultInfo
    {
        private CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo;

        public SecondaryAddressCommunicationResultInfo()
        {
            m_CommunicationConfirmationResultInfo = new CommunicationConfirmationResultInfo();
        }

        public SecondaryAddressCommunicationResult ToSecondaryAddressCommunicationResult()
        {
            return new SecondaryAddressCommunicationResult() { CommunicationConfirmationResultInfo = m_CommunicationConfirmationResultInfo.ToCommunicationConfirmationResultInfo() };
        }

        public void Parse(SecondaryAddressCommunicationResult source)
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

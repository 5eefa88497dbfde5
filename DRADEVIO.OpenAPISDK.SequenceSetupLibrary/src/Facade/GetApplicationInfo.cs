/*
 * Result of a grouped application-list fetch, holding the regular application entries and the
 * general application entries as two separate collections. Both start empty, so a response lacking
 * either list still yields non-null collections unless a setter replaces them.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class GetApplicationInfo
    {
        private ApplicationInfoCollection m_ApplicationRegistrationInfos;
        private SpecialApplicationInfoCollection m_SpecialApplicationInfos;

        public GetApplicationInfo()
        {
            m_ApplicationRegistrationInfos = new ApplicationInfoCollection();
            m_SpecialApplicationInfos = new SpecialApplicationInfoCollection();
        }

        public ApplicationInfoCollection ApplicationInfos
        {
            get { return m_ApplicationRegistrationInfos; }
            set { m_ApplicationRegistrationInfos = value; }
        }

        public SpecialApplicationInfoCollection SpecialApplicationInfos
        {
            get { return m_SpecialApplicationInfos; }
            set { m_SpecialApplicationInfos = value; }
        }
    }
}

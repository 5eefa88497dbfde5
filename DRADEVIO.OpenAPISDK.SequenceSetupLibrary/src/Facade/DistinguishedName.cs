namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// A class of DistinguishedName
    /// </summary>
    public class DistinguishedName
    {
        /// <summary>
        /// The four subject fields are kept as plain strings with no format or length check, so any
        /// value set here is held as given.
        /// </summary>
        private string m_CommonName;
        private string m_OrganizationalUnit;
        private string m_Organization;
        private string m_Country;

        /// <summary>
        /// The constructor of DistinguishedName.
        /// </summary>
        public DistinguishedName()
        {
            // Every field starts as an empty string rather than null, so a fresh instance can be
            // read without null checks.
            m_CommonName = string.Empty;
            m_Country = string.Empty;
            m_Organization = string.Empty;
            m_OrganizationalUnit = string.Empty;
        }

        /// <summary>
        /// The common name of Subject.
        /// </summary>
        public string CommonName
        {
            get { return m_CommonName; }
            set { m_CommonName = value; }
        }

        /// <summary>
        /// The organization unit name of Subject.
        /// </summary>
        public string OrganizationalUnit
        {
            get { return m_OrganizationalUnit; }
            set { m_OrganizationalUnit = value; }
        }

        /// <summary>
        /// The organization name of Subject.
        /// </summary>
        public string Organization
        {
            get { return m_Organization; }
            set { m_Organization = value; }
        }

        /// <summary>
        /// The country name of Subject.
        /// </summary>
        public string Country
        {
            get { return m_Country; }
            set { m_Country = value; }
        }
    }
}

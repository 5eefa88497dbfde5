/*
 * Holds one file entry of a contents listing, filled from the renamed name, size and modified
 * elements.
 */
namespace DRADEVIO.OpenAPISDK.DeviceContentsLibrary
{
    public class ContentsProperty
    {
        #region [MEMBER VARIABLES]
        private string	m_name;
        private uint	m_size;
        /// <summary>
        /// The modified time is kept as the raw text from the listing, not parsed into a date.
        /// </summary>
        private string	m_modifiedDate;
        #endregion

        #region [PROPERTIES]
        public string Name
        {
            get { return this.m_name; }
            set { this.m_name = value; }
        }

        public uint Size
        {
            get { return this.m_size; }
            set { this.m_size = value; }
        }

        public string ModifiedDate
        {
            get { return this.m_modifiedDate; }
            set { this.m_modifiedDate = value; }
        }
        #endregion

        #region [CONSTRUCTOR]
        public ContentsProperty()
        {
        }
        #endregion
    }
}

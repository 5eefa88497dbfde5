namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// The user of a scan browser session, kept in the session data by
    /// ScanBrowserServer.SetSTAUser and read back by GetSTAUser.
    /// </summary>
    public class ScanUser
    {
        private string m_UserID;
        private string m_UserName;

        /// <summary>
        /// Initializes the instance with the user's ID and name as the device sends them.
        /// </summary>
        /// <param name="userID">ID of the user.</param>
        /// <param name="userName">Name of the user.</param>
        public ScanUser(string userID, string userName)
        {
            m_UserID = userID;
            m_UserName = userName;
        }

        /// <summary>
        /// Obtains the ID of the user.
        /// </summary>
        public string UserID
        {
            get { return m_UserID; }
        }

        /// <summary>
        /// Obtains the name of the user.
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
        }
    }
}

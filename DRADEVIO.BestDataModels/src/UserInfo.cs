/*
 * Holds one user's data as plain string properties: identity, name, password, server name and an
 * extra External value. AuthResult.AuthInfo carries one of these. Nothing is validated or
 * initialised, so each property is null until assigned. The password is kept as an ordinary string
 * and returned as stored, and the finalizer and virtual Dispose are empty.
 */
namespace DRADEVIO.BestDataModels
{
#pragma warning disable CS1591

    public class UserInfo
    {
        private string m_UserID;
        private string m_UserName;
        private string m_UserPassword;
        private string m_ServerName;
        private string m_External;

        public string UserID
        {
            set
            {
                m_UserID = value;
            }
            get
            {
                return m_UserID;
            }
            
        }
        public string UserName
        {
            set
            {
                m_UserName = value;
            }
            get
            {
                return m_UserName;
            }

        }
        public string UserPassword
        {
            set
            {
                m_UserPassword = value;
            }
            get
            {
                return m_UserPassword;
            }

        }
        public string ServerName
        {
            set
            {
                m_ServerName = value;
            }
            get
            {
                return m_ServerName;
            }

        }
        public string External
        {
            set
            {
                m_External = value;
            }
            get
            {
                return m_External;
            }
        }
        public UserInfo()
        { }

        ~UserInfo()
        {
        }

        public virtual void Dispose()
        {
        }
    }

#pragma warning restore CS1591
}

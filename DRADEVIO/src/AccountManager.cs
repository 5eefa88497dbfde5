using System;

using DRADEVIO.CommonControl.Access;

namespace DRADEVIO
{
    public class AccountManager
    {
        private string username;
        private string homeDirectory;
        private bool restrictHome;

        /// <summary>
        /// Creates a new account manager object for the specified user.
        /// </summary>
        private AccountManager(string username, string homedirectory)
        {
            this.username = username;
            this.homeDirectory = homedirectory;

            restrictHome = true;
        }


        public string HomeDirectory
        {
            get { return homeDirectory; }
        }

        ///<summary>
        /// Gets the user's name.
        /// </summary> 
        public string Username
        {
            get { return username; }
        }

        ///<summary>
        /// Gets whether or not the user's ftp session is
        /// restricted to their home directory or not.
        /// </summary>
        public bool RestrictHomeDirectory
        {
            get { return restrictHome; }
        }

        ///<summary>
        /// Authenticates the user based on the specified username and password.
        /// </summary> 
        ///<returns>
        /// An AccountManager object for the current login.  Returns null if the login fails.
        /// </returns>
        public static AccountManager Authenticate(string username, string password,RegCommon regObj)
        {
            if (regObj.GetAnonymous())
            {
                if (regObj.GetUserName().ToUpper() == username.ToUpper())
                {
                    return new AccountManager(username, regObj.GetRootFolder().Replace('\\', '/'));
                }
            }
            else
            {
                if (regObj.GetUserName().ToUpper() == username.ToUpper() && regObj.GetPassword() == password)
                {
                    return new AccountManager(username, regObj.GetRootFolder().Replace('\\', '/'));
                }
            }
            return null;
        }
    }
}

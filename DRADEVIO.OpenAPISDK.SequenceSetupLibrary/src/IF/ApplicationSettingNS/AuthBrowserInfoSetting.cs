/*
 * Holds the settings of an authentication browser screen and converts them to and from the
 * string-valued BrowserInfo interface object. ToBrowserInfo writes numbers and enums as integer
 * strings and builds both URLs from the folder ID and a content file name. Parse reads them back
 * and takes each content name from the text after the URL's last slash, while the folder ID comes
 * from its own field. A value written by ToBrowserInfo and read back by Parse gives the same names
 * as long as they contain no slash.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class AuthBrowserInfoSetting
    {
        private string m_FolderID;
        private int m_Timeout;
        private CookieType m_Cookie;
        private string m_PrimaryLocalContents;
        private string m_SecondaryLocalContents;
        private bool m_EnableStatusBar;


        /// <summary>
        /// Defaults are a Confirmation cookie, a timeout of 20 and the status bar on; the folder ID
        /// and both content names stay null until set.
        /// </summary>
        public AuthBrowserInfoSetting()
        {
            this.Cookie = CookieType.Confirmation;
            this.m_Timeout = 20;
            this.m_EnableStatusBar = true;
        }

        /// <summary>
        /// The status bar starts on here as well; only the EnableStatusBar property changes it.
        /// </summary>
        public AuthBrowserInfoSetting(string folderID, int timeout, CookieType cookei, string primaryLocalContents, string secondaryLocalContents)
        {
            this.m_FolderID = folderID;
            this.m_Timeout = timeout;
            this.Cookie = cookei;
            this.m_PrimaryLocalContents = primaryLocalContents;
            this.m_SecondaryLocalContents = secondaryLocalContents;
            this.m_EnableStatusBar = true;
        }

        public BrowserInfo ToBrowserInfo()
        {
            BrowserInfo wInfo = new BrowserInfo()
            {
                FolderID = m_FolderID,
                TimeOut = m_Timeout.ToString(),
                Cookie = ((int)m_Cookie).ToString(),
                PrimaryURL = string.Format("file:///Browser/Application/{0}/{1}", m_FolderID, m_PrimaryLocalContents),
                SecondaryURL = string.Format("file:///Browser/Application/{0}/{1}", m_FolderID, m_SecondaryLocalContents),
                StatusBarSetting = new StatusBarSetting()
            };
            // The status bar flag is written as "2" when on and "1" when off, and Parse maps only
            // "2" back to true.
            wInfo.StatusBarSetting.Type = (m_EnableStatusBar == true) ? "2" : "1";

            return wInfo;
        }

        public void Parse(BrowserInfo source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            this.m_FolderID = source.FolderID;
            // int.Parse throws if TimeOut or Cookie is null or not an integer, and FolderID has
            // already been overwritten by then. The cast accepts any integer without checking that
            // CookieType defines it.
            this.m_Timeout = int.Parse(source.TimeOut);
            this.m_Cookie = (CookieType)(int.Parse(source.Cookie));

            int slashIndex = source.PrimaryURL.LastIndexOf("/");
            if (slashIndex >= 0)
            {
                this.m_PrimaryLocalContents = source.PrimaryURL.Substring(slashIndex + 1);
            }

            slashIndex = source.SecondaryURL.LastIndexOf("/");
            if (slashIndex >= 0)
            {
                m_SecondaryLocalContents = source.SecondaryURL.Substring(slashIndex + 1);
            }

            // A missing StatusBarSetting means on, the same as the constructors' default, while
            // any Type other than "2" means off.
            if (source.StatusBarSetting != null)
            {
                m_EnableStatusBar = (source.StatusBarSetting.Type == "2") ? true : false;
            }
            else
            {
                m_EnableStatusBar = true;
            }           
        }

        public string FolderID
        {
            get { return this.m_FolderID; }
            set { this.m_FolderID = value; }
        }

        public int Timeout
        {
            get { return this.m_Timeout; }
            set { this.m_Timeout = value; }
        }

        public CookieType Cookie
        {
            get { return this.m_Cookie; }
            set { this.m_Cookie = value; }
        }

        public string PrimaryLocalContents
        {
            get { return this.m_PrimaryLocalContents; }
            set { this.m_PrimaryLocalContents = value; }
        }

        public string SecondaryLocalContents
        {
            get { return this.m_SecondaryLocalContents; }
            set { this.m_SecondaryLocalContents = value; }
        }
        public bool EnableStatusBar
        {
            get { return m_EnableStatusBar; }
            set { m_EnableStatusBar = value; }
        }
    }
}

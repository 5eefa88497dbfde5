using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class AuthenticationBrowserSettingInfo
    {

        private string m_FolderID;//	フォルダ名
        private int m_TimeOut; //	タイムアウト
        private CookieType m_Cookie = CookieType.Disable; // クッキー設定
        private string m_PrimaryLocalContents; //1次URL 設定詳細
        private string m_SecondaryLocalContents;//2次URL 設定詳細
        private Boolean m_DisplayStatusBar;// ステータスバー表示
        private Boolean m_CacheFunctionUsage;// キャッシュ機能の設定
        private Boolean m_EnablePrimaryLocalAccess;// 1次URLの状態設定（ローカルアクセスかどうか）
        private Boolean m_EnableSecondaryLocalAccess;// 2次URLの状態設定（ローカルアクセスかどうか）
        /// <summary>
        /// Read only when the primary local-access flag is false. A null value leaves PrimaryURL
        /// unset in the output.
        /// </summary>
        private Uri m_PrimaryURL;// 1次URL（ローカルアクセスでない場合に利用)
        private Uri m_SecondaryURL;// 2次URL（ローカルアクセスでない場合に利用)

        public AuthenticationBrowserSettingInfo()
        {
            m_FolderID = string.Empty;
            m_Cookie = CookieType.Disable;
            m_EnablePrimaryLocalAccess = false;
            m_EnableSecondaryLocalAccess = false;
            m_PrimaryLocalContents = string.Empty;
            m_SecondaryLocalContents = string.Empty;
            m_DisplayStatusBar = false;
            // The default timeout is 120, written to BrowserInfo as the text "120".
            m_TimeOut = 120;
            // Caching is the only Boolean flag that starts as true.
            m_CacheFunctionUsage = true;
        }

        /// <summary> 
        /// ブラウザアプリケーション認証の認証情報の項目を含んだBrowserInfoに変換する
        /// </summary>
        /// <returns></returns> 
        public BrowserInfo ToAuthBrowserInfo()
        {
            BrowserInfo configInfo = new BrowserInfo();

            // An empty folder name leaves FolderID unset in the output. It also stops the local
            // URLs below from being built.
            if (!string.IsNullOrEmpty(m_FolderID))
            {
                configInfo.FolderID = m_FolderID;
            }

            configInfo.TimeOut = m_TimeOut.ToString();

            // The enum is written as its integer value in text, so a member whose value is 1
            // becomes "1".
            configInfo.Cookie = ((int)m_Cookie).ToString();

            if (m_EnablePrimaryLocalAccess)
            {
                if (!string.IsNullOrEmpty(m_FolderID) && !string.IsNullOrEmpty(m_PrimaryLocalContents))
                {
                    configInfo.PrimaryURL = string.Format("file:///Browser/Application/{0}/{1}", m_FolderID, m_PrimaryLocalContents);
                }
            }
            else
            {
                if (m_PrimaryURL != null)
                {
                    // OriginalString returns the text exactly as it was passed to the Uri
                    // constructor, not the normalized form.
                    configInfo.PrimaryURL = this.m_PrimaryURL.OriginalString;
                }
            }

            // The secondary URL follows the same local-or-remote rule as the primary.
            if (m_EnableSecondaryLocalAccess)
            {
                if (!string.IsNullOrEmpty(m_FolderID) && !string.IsNullOrEmpty(m_SecondaryLocalContents))
                {
                    configInfo.SecondaryURL = string.Format("file:///Browser/Application/{0}/{1}", m_FolderID, m_SecondaryLocalContents);
                }
            }
            else
            {
                if (m_SecondaryURL != null)
                {
                    configInfo.SecondaryURL = this.m_SecondaryURL.OriginalString;
                }
            }
            // A new StatusBarSetting is created on every call, so the status bar type is always
            // present in the result.
            configInfo.StatusBarSetting = new StatusBarSetting();
            configInfo.StatusBarSetting.Type = OAPConvert.OFFON(this.DisplayStatusBar);
            configInfo.CacheFunctionUsageSetting = OAPConvert.OFFON(this.CacheFunctionUsage);
            return configInfo;
        }

        /// <summary> 
        /// ブラウザアプリケーション認証の認証情報の項目を含んだBrowserInfoより所定のデータを呼び出し元に格納する
        /// </summary>
        public void ToAuthBrowserInfo(BrowserInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Each field changes only when its source text is present. A null member leaves the
            // current value or default in place.
            if (source.FolderID != null)
            {
                m_FolderID = source.FolderID;
            }

            if (source.TimeOut != null)
            {
                // int.Parse throws FormatException for text that is not an integer, such as "abc".
                // No range check against 0–120 is made.
                m_TimeOut = int.Parse(source.TimeOut);
            }

            if (source.Cookie != null)
            {
                // The integer text is cast straight to CookieType. A C# enum cast accepts any
                // integer, whether or not it names a defined member.
                m_Cookie = (CookieType)int.Parse(source.Cookie);
            }

            if (!string.IsNullOrEmpty(source.PrimaryURL))
            {
                if (source.PrimaryURL.Contains("file:///"))//ローカルの場合
                {
                    m_EnablePrimaryLocalAccess = true;
                    int index = source.PrimaryURL.LastIndexOf("/");
                    m_PrimaryLocalContents = source.PrimaryURL.Substring(index + 1);
                }
                else
                {
                    // new Uri throws UriFormatException for relative or malformed text.
                    this.m_PrimaryURL = new Uri(source.PrimaryURL);
                }
            }
            if (!string.IsNullOrEmpty(source.SecondaryURL))
            {
                // Same split as the primary URL: for local content, only the text after the last
                // slash is kept.
                if (source.SecondaryURL.Contains("file:///"))//ローカルの場合 
                {
                    m_EnableSecondaryLocalAccess = true;
                    int index = source.SecondaryURL.LastIndexOf("/");
                    m_SecondaryLocalContents = source.SecondaryURL.Substring(index + 1);
                }
                else
                {
                    this.m_SecondaryURL = new Uri(source.SecondaryURL);
                }
            }

            // The status bar flag is read only when both the section and its Type text exist.
            if (source.StatusBarSetting != null && source.StatusBarSetting.Type != null)
            {
                m_DisplayStatusBar = OAPConvert.OFFON(source.StatusBarSetting.Type);
            }
            if (source.CacheFunctionUsageSetting != null)
            {
                m_CacheFunctionUsage = OAPConvert.OFFON(source.CacheFunctionUsageSetting);
            }
        }

        /// <summary>
        /// フォルダ名を取得／設定する
        /// </summary>
        public string FolderID
        {
            get { return m_FolderID; }
            set { m_FolderID = value; }
        }

        /// <summary>
        /// セッション情報維持時間を取得／設定する
        /// ※SDK仕様では0～120(sec)
        /// </summary>
        public int TimeOut
        {
            get { return m_TimeOut; }
            // No range check is made here. Any int is stored and later written as its decimal
            // text.
            set { m_TimeOut = value; }
        }

        /// <summary>
        /// Cookieを取得／設定する
        /// </summary>
        public CookieType Cookie
        {
            get { return m_Cookie; }
            set { m_Cookie = value; }
        }

        /// <summary>
        /// ローカルコンテンツ名 1次URLを取得／設定する
        /// </summary>
        public string PrimaryLocalContents
        {
            get { return m_PrimaryLocalContents; }
            // Used only when EnablePrimaryLocalAccess is true and FolderID is non-empty.
            set { m_PrimaryLocalContents = value; }
        }

        /// <summary>
        /// ローカルコンテンツ名 2次URLを取得／設定する
        /// </summary>
        public string SecondaryLocalContents
        {
            get { return m_SecondaryLocalContents; }
            set { m_SecondaryLocalContents = value; }
        }

        /// <summary>
        /// DisplayStatusBarを取得／設定する
        /// </summary>
        public Boolean DisplayStatusBar
        {
            get { return m_DisplayStatusBar; }
            set { m_DisplayStatusBar = value; }
        }

        /// <summary>
        /// キャッシュ機能の利用可否を取得／設定する
        /// </summary>
        public Boolean CacheFunctionUsage
        {
            get { return m_CacheFunctionUsage; }
            set { m_CacheFunctionUsage = value; }
        }

        /// <summary>
        /// 1次URLがローカルにアクセスするか
        /// </summary>
        public Boolean EnablePrimaryLocalAccess
        {
            get { return m_EnablePrimaryLocalAccess; }
            set { m_EnablePrimaryLocalAccess = value; }
        }

        /// <summary>
        /// 2次URLがローカルにアクセスするか
        /// </summary>
        public Boolean EnableSecondaryLocalAccess
        {
            get { return m_EnableSecondaryLocalAccess; }
            set { m_EnableSecondaryLocalAccess = value; }
        }

        /// <summary>
        /// 1次URLを取得／設定する
        /// </summary>
        public Uri PrimaryURL
        {
            get { return m_PrimaryURL; }
            set { m_PrimaryURL = value; }
        }

        /// <summary>
        /// 2次URLを取得／設定する
        /// </summary>
        public Uri SecondaryURL
        {
            get { return m_SecondaryURL; }
            set { m_SecondaryURL = value; }
        }
    }
}

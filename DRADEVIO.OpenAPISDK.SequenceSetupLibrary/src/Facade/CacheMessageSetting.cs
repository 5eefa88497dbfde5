/*
 * Holds two message texts for the authentication cache screens: the top screen message and the
 * message shown while the system is being set up.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class CacheMessageSetting
    {
        #region Private Field
              // 認証TOPメッセージ
        private String m_AuthenticationTopScreenMessage;
               // 認証システム設定/構築中のメッセージ
        private String m_AttentionSettingMessage;

        #endregion

        #region コンストラクタ

        public CacheMessageSetting()
        {
            // Both start as empty strings, so readers get "" rather than null until a value is
            // set. The setters store whatever they are given.
            m_AuthenticationTopScreenMessage = string.Empty;
            m_AttentionSettingMessage = string.Empty;
        }
        #endregion

        /// <summary>
        /// 認証TOPメッセージを取得／設定を設定する
        /// </summary>
        public String AuthenticationTopScreenMessage
        {
            get { return m_AuthenticationTopScreenMessage; }
            set { m_AuthenticationTopScreenMessage = value; }
        }
        /// <summary>
        /// 認証システム設定/構築中のメッセージを取得／設定する
        /// </summary>
        public String AttentionSettingMessage
        {
            get { return m_AttentionSettingMessage; }
            set { m_AttentionSettingMessage = value; }
        }
    }



}

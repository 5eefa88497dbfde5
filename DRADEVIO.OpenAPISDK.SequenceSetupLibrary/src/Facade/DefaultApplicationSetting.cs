/*
 * Converts one option, whether users may change the default application, between this class and
 * the DefaultApplication model. ToDefaultApplicationSettings writes the flag through
 * OAPConvert.OFFON. Parse reads it back and leaves the flag untouched when the source field is
 * null.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary> 
    /// デフォルトアプリケーションの設定を行う
    /// 
    /// 設定項目
    /// _______________________________________
    ///| | 設 定 項 目
    /// |-|-------------------------------------
    /// |○|ユーザーによるデフォルトアプリケーションの変更の許可
    ///  ―――――――――――――――――――――――――――――――
    /// </summary> 
      public class DefaultApplicationSetting
    {
        private Boolean m_AllowUserEdit;

        #region パブリック メソッド

        /// <summary>
        /// 初期値を設定するデフォルトコンストラクタ
        /// </summary>
        public DefaultApplicationSetting()
        {
            // Defaults to false, so a fresh instance converts to the value that disallows user
            // changes.
            m_AllowUserEdit = false;
        }

        /// <summary> 
        /// 「デフォルトアプリケーション」の項目を含んだ
        /// DefaultApplicationに変換する
        /// </summary> 
        public DefaultApplication ToDefaultApplicationSettings()
        {
            //デフォルトアプリケーションで変更可能な値の変換処理
            DefaultApplication defaultApplication = new DefaultApplication();

            // ユーザーによるデフォルトアプリケーションの変更の許可
            defaultApplication.ChangeDefaultApplication = OAPConvert.OFFON(this.m_AllowUserEdit);

            // A new DefaultApplication is built on each call, and only ChangeDefaultApplication is
            // set on it. Other members keep the defaults of that type.
            return defaultApplication;
        }

        /// <summary> 
        /// DefaultApplicationよりDefaultApplicationSettingの項目をセットする
        /// </summary>
        public void Parse(DefaultApplication source)
        {
            if (source == null)
            {
                // A null source throws before the flag is touched.
                throw new SDKLibraryArgumentNullException("source");
            }
            if (source.ChangeDefaultApplication != null)
            {
                // ユーザーによるデフォルトアプリケーションの変更の許可 
                m_AllowUserEdit = OAPConvert.OFFON(source.ChangeDefaultApplication);
            }
        }
        #endregion

        /// <summary>
        /// ユーザーによるデフォルトアプリケーションの
        /// 変更を許可するかを取得／設定する
        /// true; ユーザーによるデフォルトアプリケーションの変更を許可する
        /// false; ユーザーによるデフォルトアプリケーションの変更を許可しない
        /// </summary>
        public Boolean AllowUserEdit
        {
            get { return m_AllowUserEdit; }
            // Read by ToDefaultApplicationSettings, and overwritten by Parse only when the source
            // carries a value.
            set { m_AllowUserEdit = value; }
        }

    }
}

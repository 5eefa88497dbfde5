/*
 * Answers the device's authentication and configuration events for a session. EventAuthenticate
 * always replies with a fixed user (ID "1") and result code "1" by assigning the reply to
 * e.Response. The other members return defaults that derived classes can override: the two
 * Authentication methods report EnumApplicationErrorCode.Other, and
 * GetImageTransferProtocolSetting returns null. Exceptions in the event handlers are logged at
 * Fatal level and not rethrown.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
using DRADEVIO.BestDataModels;

namespace DRADEVIO.BestControls.Manager
{
    /// <summary>
    /// Workflow向け認証処理を行うクラスです。
    /// </summary>
    public class AuthenticationManager
    {
        #region Constant definition
        /// <summary>
        /// クラス番号
        /// </summary>
        private const int CLASSNO = 132864;
        #endregion

        #region Method
        /// <summary>
        /// 認証処理を行います。
        /// </summary>
        virtual protected AuthResult Authentication(AuthenticateEventArgs e)
        {
            // The base version never authenticates anyone. It always reports Other, and a derived
            // class replaces it with a real check.
            AuthResult authResult = new AuthResult();
            authResult.Result = EnumApplicationErrorCode.Other;
            return authResult;
        }

        virtual protected AuthResult SilentAuthentication(AuthenticateEventArgs e)
        {
            // This has the same default as Authentication: unless overridden, silent
            // authentication always reports Other.
            AuthResult authResult = new AuthResult();
            authResult.Result = EnumApplicationErrorCode.Other;
            return authResult;
        }
        #endregion

        #region Constructor/Destructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AuthenticationManager()
        {
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~AuthenticationManager()
        {
        }

        /// <summary>
        /// Dispose
        /// </summary>
        virtual public void Dispose()
        {
        }

        #endregion

        #region Event
        /// <summary>
        /// ユーザ認証
        /// </summary>
        public void EventAuthenticate(object sender, AuthenticateEventArgs e,
                SessionInfo session)
        {
            try
            {
                // ユーザ認証
                ResAuthenticate resAuth = new ResAuthenticate();

                // 結果コード
                Result result = new Result();
                resAuth.Result = result;
                // The result code is carried as text, so the integer 1 becomes the string "1".
                result.ResultInfo = 1.ToString();

                // ユーザ情報
                resAuth.User = new User();
                // The user ID and name are fixed values, so every caller is reported as the same
                // user no matter what e holds.
                resAuth.User.ID = "1";
                resAuth.User.Name = "Test User";

                // The success line is written at Debug level before the response is attached to e.
                ApplicationLogControl.Output(EnumApLogOutputType.Debug, string.Format("EventAuthenticate : [メッセージ] 認証成功 UserName={0} UserID={1}", resAuth.User.Name, resAuth.User.ID));
                // The reply reaches the caller only through e.Response. If an earlier step throws,
                // e.Response is left untouched.
                e.Response = resAuth;
            }
            catch (Exception ex)
            {
                ApplicationLogControl.Output(EnumApLogOutputType.Fatal, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }
        }

        /// <summary>
        /// アプリケーション設定情報
        /// </summary>
        public virtual void EventGetApplicationConfiguration(object sender, GetApplicationConfigurationEventArgs e,
            SessionInfo session)
        {
            try
            {
                // アプリケーション設定情報
                ResGetApplicationConfiguration applicationSetting = new ResGetApplicationConfiguration();

                // 結果コード
                Result result = new Result();
                applicationSetting.Result = result;
            }
            catch (Exception ex)
            {
                // Failures are logged only, so the event returns normally either way.
                ApplicationLogControl.Output(EnumApLogOutputType.Fatal, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }
        }

        public virtual ImageTransferProtocolSetting GetImageTransferProtocolSetting(GetApplicationConfigurationEventArgs e,
            SessionInfo session)
        {
            // Returning null is the base behavior. Derived classes override it to supply the
            // transfer settings.
            return null;
        }
        #endregion
    }
}

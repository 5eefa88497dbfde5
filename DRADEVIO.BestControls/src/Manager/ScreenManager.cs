/*
 * Builds the responses for the SDK's screen, data, control-data and setting-confirmation requests.
 * It also offers overridable factories for the authentication, custom setting, job ticket and
 * category screens. In this class the factories and lookups return null or empty strings, so only
 * the four Event handlers produce output. Each handler creates a response with a Result, attaches
 * it to the event arguments, and logs any exception instead of throwing it. EventGetControlData
 * reports failure with an incorrect-parameter code, EventConfirmSetting reports success, and the
 * screen and data handlers leave ResultInfo unset.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.BestDataModels;
using System.Collections;

namespace DRADEVIO.BestControls.Manager
{
    /// <summary>
    /// 画面管理クラス
    /// </summary>
    public class ScreenManager
    {
        /// <summary>
        /// クラス番号
        /// </summary>
        private const int CLASSNO = (int)EnumErrorControlClassNo.ScreenManager;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScreenManager()
        {
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~ScreenManager()
        {
        }

        /// <summary>
        /// 仮想Dispose
        /// </summary>
        public virtual void Dispose() { }

        /// <summary>
        /// 認証画面作成
        /// </summary>
        /// <param name="session">SessionInfo クラスインスタンス</param>
        /// <returns>IFライブラリ[Authentication]画面情報クラス</returns>
        public virtual DRADEVIO.BestDataModels.PanelScreen.AuthenticationScreen CreateAuthenticationScreen(SessionInfo session)
        {
            // The base version builds no screen and returns null; a derived class supplies the
            // actual screen.
            return null;
        }

        /// <summary>
        /// カスタムセッティング画面作成
        /// </summary>
        /// <param name="session">SessionInfo クラスインスタンス</param>
        /// <param name="eventInfo">EventInfo クラスインスタンス</param>
        /// <returns>IFライブラリ[CustomSetting]画面情報クラス</returns>
        public virtual DRADEVIO.BestDataModels.PanelScreen.CustomSettingScreen CreateCustomSettingScreen(SessionInfo session, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.EventInfoNS.EventInfo eventInfo)
        {
            // Returns null unless overridden; the event info is not read here.
            return null;
        }

        /// <summary>
        /// ジョブチケット画面作成
        /// </summary>
        /// <param name="session">SessionInfo クラスインスタンス</param>
        /// <param name="eventInfo">EventInfo クラスインスタンス</param>
        /// <returns>IFライブラリ[JobTicket]画面情報クラス</returns>
        public virtual DRADEVIO.BestDataModels.PanelScreen.JobTicketScreen CreateJobTicketScreen(SessionInfo session, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.EventInfoNS.EventInfo eventInfo)
        {
            // Returns null unless overridden, like the other screen factories in this class.
            return null;
        }

        /// <summary>
        /// ジョブチケットリスト種類取得
        /// </summary>
        /// <returns>リスト種類</returns>
        protected virtual string GetJobTicketListType()
        {
            // Returns an empty list type unless a derived class overrides it.
            return "";
        }

        /// <summary>
        /// ジョブチケットメッセージを作成
        /// </summary>
        /// <param name="session">SessionInfo クラスインスタンス</param>
        /// <returns>ジョブチケットメッセージ</returns>
        public virtual string GetJobTicketScreenMessage(SessionInfo session)
        {
            // Returns an empty message unless overridden; the session is not read.
            return "";
        }

        /// <summary>
        /// ScreenLinkButton 作成
        /// </summary>
        /// <param name="session">SessionInfo クラスインスタンス</param>
        /// <returns>ScreenLinkButton配列</returns>
        public virtual ArrayList GetScreenLinkButton(SessionInfo session)
        {
            // Returns null rather than an empty ArrayList, so anything that iterates the result
            // without an override needs a null check.
            return null;
        }

        /// <summary>
        /// ジョブチケット取得
        /// </summary>
        /// <param name="session">SessionInfo クラスインスタンス</param>
        /// <returns>ジョブチケットデータクラス配列</returns>
        public virtual JobTicketData[] GetJobTicketData(SessionInfo session, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.EventInfoNS.EventInfo eventInfo)
        {
            // Returns null rather than an empty array unless overridden.
            return null;
        }

        /// <summary>
        /// カテゴリ画面作成
        /// </summary>
        /// <param name="session">SessionInfo クラスインスタンス</param>
        /// <param name="e">ScreenEventArgs イベントパラメータクラス</param>
        /// <returns>IFライブラリ[カテゴリ]画面情報クラス</returns>
        public virtual DRADEVIO.BestDataModels.PanelScreen.CategoryScreen CreateCategoryScreen(SessionInfo session, GetScreenEventArgs e)
        {
            // Returns null unless overridden; neither the session nor the event arguments are
            // read.
            return null;
        }

        /// <summary>
        /// 登録画面を検索する
        /// </summary>
        /// <param name="session">SessionInfo クラスインスタンス</param>
        /// <param name="e">ScreenEventArgs イベントパラメータクラス</param>
        /// <returns>ScreenAbstract 登録画面</returns>
        protected virtual DRADEVIO.BestDataModels.PanelScreen.ScreenAbstract SearchScreen(SessionInfo session, GetScreenEventArgs e)
        {
            // The base lookup finds nothing and returns null.
            return null;
        }

        /// <summary>
        /// 登録画面を検索する ScanD専用
        /// </summary>
        /// <param name="session">SessionInfo クラスインスタンス</param>
        /// <param name="e">ScreenEventArgs イベントパラメータクラス</param>
        /// <returns>ScreenAbstract 登録画面</returns>
        protected virtual DRADEVIO.BestDataModels.PanelScreen.ScreenAbstract SearchScreenScanD(SessionInfo session, GetScreenEventArgs e)
        {
            // Same as SearchScreen: returns null unless a derived class overrides it.
            return null;
        }

        /// <summary>
        /// 操作パネル情報取得要求イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void EventGetScreen(object sender, GetScreenEventArgs e, SessionInfo session)
        {
            try
            {
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen();
                // 結果情報
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result result = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result();
                // The Result is attached with nothing set, so ResultInfo stays unset, unlike the
                // confirm-setting response below, which sets success.
                response.Result = result;

                // If anything throws before this assignment, e.Response keeps whatever it held
                // before, and the error is only logged.
                e.Response = response;
            }
            catch (Exception ex)
            {
                // This handler logs at error level; the other handlers in this class log at
                // warning level.
                ApplicationLogControl.Output(EnumApLogOutputType.C_LOGFORM_ERROR, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// フレームワーク画像取得要求イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void EventGetData(object sender, GetDataEventArgs e, SessionInfo session)
        {
            try
            {
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData();

                // 結果情報
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result result = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result();
                // As in EventGetScreen, the Result is attached empty, and no image data is added
                // to the response.
                response.Result = result;

                // The answer reaches the SDK only through e.Response; the method returns nothing.
                e.Response = response;
            }
            catch (Exception ex)
            {
                ApplicationLogControl.Output(EnumApLogOutputType.C_LOGFORM_WARNING, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// CustomSetting画面制御通知要求イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void EventGetControlData(object sender, GetControlDataEventArgs e, SessionInfo session)
        {
            try
            {
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData();
                // 結果情報
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result result = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result();
                response.Result = result;

                // Failure is reported whatever the request or session holds, so a derived class
                // that supports control data has to override this handler.
                result.ResultInfo = DRADEVIO.BestDataModels.EnumApplicationResult.C_RESULT_FAILURE.GetHashCode().ToString();
                result.ErrorInfo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.ErrorInfo();
                // Code and Description are both numbers turned into text: Code through the enum's
                // GetHashCode, Description through an explicit int cast of the message ID. The
                // description is therefore a message number, not message text.
                result.ErrorInfo.Code = DRADEVIO.BestDataModels.EnumErrorDetail.C_ERROR_DETAIL_INCORRECT_PARAMETR.GetHashCode().ToString();
                result.ErrorInfo.Description = ((int)DRADEVIO.BestDataModels.ErrorMessageControl.EnumErrApplicationErrMsgId.ERR_MSG_CONTROLLER_CONTROLDATA).ToString();

                // The failure result is still sent as a normal response; nothing is thrown to the
                // SDK.
                e.Response = response;
            }
            catch (Exception ex)
            {
                ApplicationLogControl.Output(EnumApLogOutputType.C_LOGFORM_WARNING, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// カスタムセッティング認証通知要求イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void EventConfirmSetting(object sender, ConfirmSettingEventArgs e, SessionInfo session)
        {
            try
            {
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting();
                // 結果情報
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result result = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result();
                response.Result = result;

                // Every setting is confirmed as successful, with no check of the event arguments
                // or the session.
                result.ResultInfo = DRADEVIO.BestDataModels.EnumApplicationResult.C_RESULT_SUCCESS.GetHashCode().ToString();

                // If building the response throws, e.Response is left unchanged and the exception
                // is logged as a warning.
                e.Response = response;
            }
            catch (Exception ex)
            {
                ApplicationLogControl.Output(EnumApLogOutputType.C_LOGFORM_WARNING, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }
            finally
            {
            }
        }

    }
}

/*
 * Builds the operation-panel screens for choosing a destination folder (category) and a job
 * ticket, and answers the GetScreen, GetData and ConfirmSetting events for them. On start, a
 * category screen lists the subfolders of the device's sort root, read over FILE, SMB or FTP by
 * CheckSortFolder; without subfolders, a job ticket screen is shown instead. Each JUMPED event
 * goes through GetNextScreen to a deeper category screen, the job ticket screen, or the chosen
 * ticket's custom setting screen. Screens and category entries are stored in the session, and
 * later events find them by IDs that encode layer and source index. ConfirmSetting checks the
 * chosen folder again, validates free-text values, writes a category path file and updates study
 * data. The session watch is stopped at the start of each event and restarted only on the normal
 * paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.EventInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS;
using DRADEVIO.BestControls;
using DRADEVIO.BestControls.Manager;
using DRADEVIO.BestDataModels;
using DRADEVIO.BestDataModels.PanelScreen;
using DRADEVIO.SortDataControls.DataAccess;
using DRADEVIO.ScanMfpPanelManager;
using DRADEVIO.ScanMfpPanelManager.Control;
using DRADEVIO.ScanMfpPanelManager.DataModels;
using System.Collections.Generic;
using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataModels.Sort;
using DRADEVIO.SortDataModels.Panel;
using DRADEVIO.CommonControl.Access;
using EnumApiResult = DRADEVIO.BestDataModels.EnumResultInfo;
using EnumGetScreenType = DRADEVIO.BestDataModels.EnumScreenDataType;
using ProtocolType = DRADEVIO.SortDataModels.EnumProtocolType;
using JobTicketData = DRADEVIO.BestDataModels.JobTicketData;
using ValueList = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList;

namespace DRADEVIO.ScanMfpPanelManager.Control
{
    /// <summary>
    /// Sortカスタマイズ画面情報作成クラス
    /// 画面情報作成を行う
    /// </summary>
    public class SortScreenManager : ScreenManager
    {
        #region 定数
        //FTP匿名ログイン時の設定値
        private const string FTP_ANONUSER = "anonymous";
        /// <summary>
        /// Fixed credentials that CheckSortFolder uses in place of the stored FTP user and password
        /// when the FTP setting is anonymous.
        /// </summary>
        private const string FTP_ANONPASS = "anonymous@";
        /// <summary>
        /// CATEGORY_MAX_NAMEは、カテゴリ名称の最大値
        /// CATEGORY_MAX_NUMは、カテゴリボタン最大数
        /// CATEGORY_MAX_LAYERは、カテゴリボタンの階層数
        /// </summary>
        private const int CATEGORY_MAX_NAME = 64;
        /// <summary>
        /// CreateDirCategoryScreen stops adding folder entries after this many, so a category
        /// screen holds at most 99 folder entries plus the finish entry; the two-digit counters 00
        /// to 98 fit within this limit.
        /// </summary>
        private const int CATEGORY_MAX_NUM = 99;
        /// <summary>
        /// Inclusive limit used by CheckCustomValue: a value of 61 characters passes and one of 62
        /// fails.
        /// </summary>
        private const int ANYSTRING_MAX_LENGTH = 61;
        private const int CATEGORY_MAX_LAYER = 9;
        #endregion
        #region プロパティ
        /// <summary>
        /// SMBアクセスロック
        /// </summary>
        private static readonly object m_SMBLockObject = new object();
        #endregion

        #region ==== コンストラクタ／デストラクタ ====
        /// <summary>
        /// コンストラクタ
        /// （何もしない）
        /// </summary>
        public SortScreenManager()
        {
        }
        /// <summary>
        /// デストラクタ
        /// （何もしない）
        /// </summary>
        ~SortScreenManager()
        {
        }
        /// <summary>
        /// リソースの破棄
        /// （何もしない）
        /// </summary>
        public override void Dispose()
        {
        }
        #endregion

        /// <summary>
        /// GetScreen処理
        /// 画面情報作成依頼要求を受けて、表示すべき画面情報を検索・作成する。
        /// 画面情報が取得できれば、その画面情報から画面情報作成結果をレスポンスへ設定する。
        /// 取得できず、レスポンスも設定されていなければエラーの結果をレスポンスへ設定する。
        /// </summary>
        /// <param name="sender">センダー</param>
        /// <param name="e">要求情報</param>
        /// <param name="session">セッション情報</param>
        public override void EventGetScreen(
                                        object sender,
                                        GetScreenEventArgs e,
                                        SessionInfo session)
        {

            // The watch is stopped before any work is done and restarted at the end only when no
            // exception escapes, so an exception leaves it stopped.
            try
            {
                session.SessionWatchStop();
                ResGetScreen res = new ResGetScreen();
                Result res_result = new Result();
                InternalDataControl data = InternalDataControlSingleton.GetInstance();


                // SearchScreen returns null both when nothing applies and when a folder error has
                // already filled e.Response (see GetSortFolders); the branches below tell these
                // two cases apart by checking e.Response.
                ScreenAbstract screen = SearchScreen(session, e);
                if (screen != null)
                {
                    // CreateScreen turns the internal screen model into the response payload; the
                    // model itself stays stored in the session for later GetData and jump events.
                    res.Screen = screen.CreateScreen();
                    res_result.ResultInfo = ((int)EnumApiResult.SUCCESS).ToString();
                    res.Result = res_result;
                    e.Response = res;
                }
                else if (screen == null && e.Response == null)
                {
                    //画面が作成できなかったときはエラーの結果を作成する
                    e.Response = new ResGetScreen();
                    e.Response.Result = new Result();
                    e.Response.Result.ResultInfo = ((int)EnumApiResult.ERROR).ToString();
                    e.Response.Result.ErrorInfo = new ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = ((int)EnumOriginalApiErrorCode.SCRCREATE_ERROR).ToString();
                    string msg = data.GetMessage(
                                            EnumErrorScreenID.ERROR,
                                            (int)EnumErrorMessageID.SCREEN_CREATE_ERROR,
                                            EnumErrorType.ERR,
                                            session);
                    e.Response.Result.ErrorInfo.Description = msg;
                }
                // Reached after either branch, including when a response prepared earlier, such as
                // a folder error, was left untouched; the timer value comes from the OpenAPI
                // settings.
                session.SessionWatchStart(data.OpenAPISetting.SessionConfirmTimer);
            }
            catch (ApplicationException ex)
            {
                // Only ApplicationException is caught, and it is rethrown as a new
                // ApplicationException with the same message, so callers get the message but not
                // the original stack trace; other exception types propagate unchanged.
                throw new ApplicationException(ex.Message);
            }

        }
        /// <summary>
        /// GetData処理。
        /// 取得要求を受けて、セッション情報から画面情報を取得し、
        /// その画面情報のタイプによって、画面を構成する情報を作成する処理を行って
        /// ジョブチケットデータ・カテゴリ情報・カスタムコントロール情報を作成し、
        /// 取得要求応答情報へ正常結果を設定してレスポンスへ設定する。
        /// 作成できなかった場合は、エラーの結果をレスポンスへ設定する。
        /// </summary>
        /// <param name="sender">センダー</param>
        /// <param name="e">要求情報</param>
        /// <param name="session">セッション情報</param>
        public override void EventGetData(
                                        object sender,
                                        GetDataEventArgs e,
                                        SessionInfo session)
        {
            // There are two try levels. An ApplicationException from the screen switch becomes a
            // GETDATA_ERROR response. Any other exception, such as an unknown screen ID giving a
            // null screen, a non-numeric Start or Length, or a sender of another type, is only
            // logged by the outer catch and leaves e.Response as it was.
            try
            {
                session.SessionWatchStop();
                ResGetData res = new ResGetData();
                Result res_result = new Result();
                res.Result = res_result;
                // The cast throws InvalidCastException when the sender is not an
                // AnyDeviceScanManager, and that exception reaches the outer catch.
                AnyDeviceScanManager pa = (AnyDeviceScanManager)sender;
                InternalDataControl data = InternalDataControlSingleton.GetInstance();
                // Looks up a screen that SearchScreenScanD created earlier, using the screen ID
                // the panel sends back; an unknown ID gives null, which fails at screen.Type.
                ScreenAbstract screen = session.GetScreen(e.Request.Screen.ID);
                try
                {
                    switch (screen.Type)
                    {
                        case EnumScreenType.JOB_TICKET:
                            #region ジョブチケット画面
                            {
                                // Start and Length arrive as strings. Convert.ToInt32 gives 0 for
                                // null and throws FormatException for non-numeric text, which
                                // reaches the outer catch.
                                int start = Convert.ToInt32(e.Request.ObtainCondition.Start);
                                int length = Convert.ToInt32(e.Request.ObtainCondition.Length);

                                //応答情報の設定
                                res.JobTicketData = ((JobTicketScreen)screen).CreateJobTicketData(start, length);
                                // The type code tells the panel which of JobTicketData,
                                // CategoryList or ControlList is filled.
                                res.Type = ((int)EnumGetScreenType.JOB_TICKET).ToString();

                                CategoryDataAccess categoryDataAccess = new CategoryDataAccess();
                            }
                            #endregion
                            break;
                        case EnumScreenType.PRINT:
                            // PRINT screens are not served here; the inner catch turns this
                            // ApplicationException into an error response.
                            throw new ApplicationException(
                                String.Format(
                                    "EventGetData : 未サポート画面タイプ type={0}",
                                    screen.Type));
                        case EnumScreenType.CATEGORY:
                            #region カテゴリ設定画面
                            {
                                //応答情報の設定
                                res.CategoryList = ((CategoryScreen)screen).CreateCategoryList();
                                res.Type = ((int)EnumGetScreenType.CATEGORY).ToString();
                            }
                            #endregion
                            break;
                        case EnumScreenType.CUSTOM_SETTING:
                            #region カスタム設定画面
                            {
                                //应答情报的设置
                                res.ControlList = ((CustomSettingScreen)screen).CreateControlList();
                                res.Type = ((int)EnumGetScreenType.CUSTOM_SETTING).ToString();
                            }
                            #endregion
                            break;
                        default:
                            throw new ApplicationException(
                                String.Format(
                                    "EventGetData : 未サポート画面タイプ type={0}",
                                    screen.Type));
                    }

                    // res_result was attached to res before the switch, so setting SUCCESS here
                    // updates the response that is sent.
                    res_result.ResultInfo = ((int)EnumApiResult.SUCCESS).ToString();
                    e.Response = res;
                    // The watch restarts only on success; both catch paths leave it stopped.
                    session.SessionWatchStart(data.OpenAPISetting.SessionConfirmTimer);
                }
                catch (ApplicationException exa)
                {
                    // The stack trace and message are logged first, then a generic GETDATA_ERROR
                    // response replaces whatever e.Response held.
                    InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.ERROR,
                        String.Format("[StackTrace] {0} [Message] {1}", exa.StackTrace, exa.Message));
                    //コール失敗したときはエラーの結果を作成する
                    e.Response = new ResGetData();
                    e.Response.Result = new Result();
                    e.Response.Result.ResultInfo = ((int)EnumApiResult.ERROR).ToString();
                    e.Response.Result.ErrorInfo = new ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = ((int)EnumOriginalApiErrorCode.SCRCREATE_ERROR).ToString();
                    string msg = InternalDataControlSingleton.GetInstance().GetMessage(
                                            EnumErrorScreenID.ERROR,
                                            (int)EnumErrorMessageID.GETDATA_ERROR,
                                            EnumErrorType.ERR,
                                            session);
                    e.Response.Result.ErrorInfo.Description = msg;
                }
            }
            catch (Exception ex)
            {
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.ERROR,
                    String.Format("[StackTrace] {0} [Message] {1}", ex.StackTrace, ex.Message));

            }
        }
        /// <summary>
        /// ConfirmSettingの処理
        /// 基底クラスの処理を行った後、以下の処理を行う
        /// 選択された振り分けフォルダのチェック
        /// カスタム設定値のチェック
        /// 選択したカテゴリ情報の出力
        /// 使用用途の学習処理が有効な場合は使用用途の学習
        /// カテゴリ登録対応のアプリケーションかつカテゴリの学習処理が有効な場合はカテゴリの学習
        /// 成功したらレスポンスへ結果を格納。
        /// チェックでエラーとなった場合はエラー結果を格納して返す
        /// 正常終了時は再度セッション監視を開始する。
        /// </summary>
        /// <param name="sender">センダー</param>
        /// <param name="e">要求情報</param>
        /// <param name="session">セッション情報</param>
        public override void EventConfirmSetting(object sender,
                                        ConfirmSettingEventArgs e,
                                        SessionInfo session)
        {
            // res is sent only on full success. Each error path builds a fresh ResConfirmSetting
            // instead, and the catch sets e.Response to null.
            ResConfirmSetting res = new ResConfirmSetting();
            res.Result = new Result();
            try
            {
                session.SessionWatchStop();
                // The base class handles its part of the confirmation first; an exception from it
                // skips every check below and ends in the catch with a null response.
                base.EventConfirmSetting(sender, e, session);
                InternalDataControl data = InternalDataControlSingleton.GetInstance();

                //振り分けフォルダのチェック
                string scanSortId = "";
                //ボタン単位の設定が必要ない場合は、全体の設定の振り分けIDを利用
                if (data.SortDataAccess.ScanSortSetting.ScanSortDisplay == (int)EnumScanSortDisplay.DEFAULT_SETTING)
                {
                    // DEFAULT_SETTING means one sort destination for the whole device, found
                    // through the session's device ID.
                    scanSortId = data.SortDataAccess.GetScanSortInfoId(data.PanelControlDataAccess.GetDeviceID(session.DeviceID));
                }
                else if (data.SortDataAccess.ScanSortSetting.ScanSortDisplay == (int)EnumScanSortDisplay.BUTTON_SETTING)
                {
                    // BUTTON_SETTING means the job ticket confirmed on the panel is looked up in
                    // the session by its request ID, and the SortInfoID of its button is used.
                    JobTicketData jobTicket = (JobTicketData)session.JobTicketData[e.Request.JobTicket.ID];
                    scanSortId =
                        data.PanelControlDataAccess.GetUseButton(jobTicket.Name).SortInfoID;
                }

                // When ScanSortDisplay matches neither value, scanSortId is still the empty string
                // here, and the protocol, root path and credential lookups all use it.
                int type = data.SortDataAccess.GetProtocolType(scanSortId);
                string rootPath = data.SortDataAccess.GetRootPath(scanSortId);
                // The category path relative to the root; the code in this class treats it as
                // backslash-separated and may end with a backslash.
                string siwakeFolder = data.CategoryDataAccess.GetCategoryPath(e.Request.CategoryNode, session);
                string user = "";
                string pass = "";
                bool isAnony = false;
                bool isPasv = false;
                string strMsg = "";
                // Path.Combine returns the second part alone when that part is rooted. Example:
                // rootPath "D:\sort" and category "A\B\" give "D:\sort\A\B\".
                string strCheckFolder = Path.Combine(rootPath, siwakeFolder);
                // FILE needs no credentials, so for it user and pass stay empty and both flags
                // stay false.
                if (type == (int)ProtocolType.SMB)
                {
                    SMBInfo SMBInfo = data.SortDataAccess.GetSMBInfo(scanSortId);
                    user = SMBInfo.UserName;
                    pass = SMBInfo.Password;
                }
                else if (type == (int)ProtocolType.FTP)
                {
                    FTPInfo FTPInfo = data.SortDataAccess.GetFTPInfo(scanSortId);
                    user = FTPInfo.UserName;
                    pass = FTPInfo.Password;
                    isAnony = FTPInfo.IsAnonymous;
                    isPasv = FTPInfo.IsPassive;
                    // FTP paths use forward slashes, so the combined path is rewritten. Example:
                    // rootPath "host/sort" and category "A\" give "host/sort\A\", which becomes
                    // "host/sort/A/".
                    strCheckFolder = Path.Combine(rootPath, siwakeFolder).Replace('\\', '/'); ;
                }
                // Only a fixed mask is logged in place of the password.
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.DEBUG, string.Format("CheckSortFolder siwakeFolder={0}, protocolType={1}, strUser={2}, strPass={3}", strCheckFolder, type, user, "********"));
                // Only the folder check matters here, and the returned subfolder list is
                // discarded. strMsg starts as "" and CheckSortFolder sets it to null on success,
                // so any non-null value after the call is an error message.
                CheckSortFolder(strCheckFolder, type, session, user, pass, isAnony, isPasv, ref strMsg);

                if (strMsg != null)
                {
                    e.Response = new ResConfirmSetting();
                    e.Response.Result = new Result();
                    e.Response.Result.ResultInfo = ((int)EnumApiResult.ERROR).ToString();
                    e.Response.Result.ErrorInfo = new ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = ((int)EnumOriginalApiErrorCode.SCRCREATE_ERROR).ToString();
                    e.Response.Result.ErrorInfo.Description = strMsg;
                    // Returns without restarting the session watch.
                    return;
                }

                //カスタム設定のチェック
                if (!CheckCustomValue(e))
                {
                    // Reached when a checked free-text value is longer than 61 characters; the
                    // description comes from CUSTOM_VALUE_ERROR.
                    e.Response = new ResConfirmSetting();
                    e.Response.Result = new Result();
                    e.Response.Result.ResultInfo = ((int)EnumApiResult.ERROR).ToString();
                    e.Response.Result.ErrorInfo = new ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = ((int)EnumOriginalApiErrorCode.SCRCREATE_ERROR).ToString();
                    string msg = data.GetMessage(
                                            EnumErrorScreenID.ERROR,
                                            (int)EnumErrorMessageID.CUSTOM_VALUE_ERROR,
                                            EnumErrorType.ERR,
                                            session);
                    e.Response.Result.ErrorInfo.Description = msg;
                    // Like the folder error, this return leaves the session watch stopped.
                    return;
                }

                //選択したカテゴリの情報を出力する
                if (!SaveCategoryPathFile(e, session))
                {
                    // Thrown so that the catch logs it and sets e.Response to null; no error
                    // response is built for this case.
                    throw new ApplicationException("Categoryパス情報ファイルの出力に失敗しました。");
                }
                //学習データ更新
                string panelID = session.ApRegistrationInfo.No;
                // The registration number and node select the device entry whose IsStudyFunction
                // flag turns on button learning.
                string facilityCode = session.ApRegistrationInfo.Node;
                if (data.PanelControlDataAccess.GetMFPInfo(panelID, facilityCode).IsStudyFunction)
                {
                    // The button study update is keyed by the confirmed job ticket ID. A false
                    // result aborts through the catch after the category path file may already
                    // have been written.
                    if (!data.UpdateUseButtonStudyData(e.Request.JobTicket.ID, session))
                    {
                        throw new ApplicationException(
                            "使用用途学習データのアップデートに失敗しました。");
                    }
                }
                // Category learning needs both a category-enabled application and the study flag
                // of the sort setting. It runs after the button study update, and any failure
                // inside it reaches the catch.
                if (data.IsCategory() && data.SortDataAccess.GetIsStudyFunction())
                {
                    //カテゴリ学習
                    UpdateCategoryStudyData(e.Request.CategoryNode, session);
                }



                // SUCCESS is set only after every check and update above has passed.
                res.Result.ResultInfo = ((int)EnumApiResult.SUCCESS).ToString();
                e.Response = res;

                session.SessionWatchStart(data.OpenAPISetting.SessionConfirmTimer);
            }
            catch (Exception ex)
            {
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.ERROR,
                    String.Format("[StackTrace] {0} [Message] {1}", ex.StackTrace, ex.Message));
                // The response is cleared instead of being filled with an error, and the watch is
                // not restarted on this path.
                e.Response = null;
            }


        }

        /// <summary>
        /// Walks the category path one folder at a time and records each step as a learned choice.
        /// Each folder is stored with its level (1 for the top) and its parent path: it is added
        /// the first time and counted up after that. Empty segments, such as the one after a
        /// trailing backslash, are skipped without raising the level. Example: "A\B\" splits into
        /// "A", "B" and ""; A is recorded at level 1 under "", and B at level 2 under "A".
        /// </summary>
        public void UpdateCategoryStudyData(string CategoryNode, SessionInfo session)
        {
            InternalDataControl data = InternalDataControlSingleton.GetInstance();
            char[] spliter = { '\\' };
            string[] path = data.CategoryDataAccess.GetCategoryPath(CategoryNode, session).Split(spliter);

            int categoryLevel = 1;
            string parentPath = "";

            foreach (var folder in path)
            {
                if (folder != "" && folder != null)
                {
                    if (data.CategoryStudyDataAccess.IsMatchCategoryStudyData(categoryLevel, parentPath, folder))
                    {
                        data.CategoryStudyDataAccess.CategoryStudyDataCountUp(categoryLevel, parentPath, folder);
                    }
                    else
                    {
                        data.CategoryStudyDataAccess.AddCategoryStudyData(categoryLevel, parentPath, folder);
                    }
                    // Path.Combine joins with the platform separator, and Path.Combine("", "A") is
                    // "A", so top-level parents carry no leading separator.
                    parentPath = Path.Combine(parentPath, folder);
                    categoryLevel++;
                }
            }

        }

        /// <summary>
        /// Updates the button study data for the confirmed job ticket and ignores the boolean
        /// result, whereas EventConfirmSetting aborts when that result is false.
        /// </summary>
        public void UpdateJobTicketStudyData(ConfirmSettingEventArgs e, SessionInfo session)
        {
            InternalDataControl data = InternalDataControlSingleton.GetInstance();
            data.UpdateUseButtonStudyData(e.Request.JobTicket.ID, session);
        }

        /// <summary>
        /// EventGetScreenのメインロジック
        /// 
        /// アプリケーション種別がカテゴリ＋ジョブチケットの場合は、
        /// SearchScreenScanDで表示すべき画面を取得する。
        /// それ以外の場合はnullを返却する。
        /// </summary>
        /// <param name="session">セッション情報</param>
        /// <param name="e">リクエスト</param>
        /// <returns>表示すべき画面情報</returns>
        protected override ScreenAbstract SearchScreen(
                                                SessionInfo session,
                                                GetScreenEventArgs e)
        {
            ScreenAbstract screen = null;

            // Only the category plus job ticket application type builds screens. For any other
            // type, null goes back and EventGetScreen answers with SCREEN_CREATE_ERROR unless a
            // response was already set.
            if (InternalDataControlSingleton.GetInstance().GetApplicationType(session.ApRegistrationInfo) == EnumApplicationType.CATEGORY_JOBTICKET)
            {
                screen = SearchScreenScanD(session, e);
            }
            return screen;

        }

        /// <summary>
        /// ScanD専用の画面情報検索メソッド
        /// EventGetScreenのメインロジック
        /// 
        /// イベントタイプにより処理を分岐する。
        /// 開始(STARTED) : 表示すべき画面を作成し、セッション情報に追加する。
        /// 遷移(JUMPED)  : GetNextScreen()で遷移先の画面を作成し、セッション情報に追加する。
        /// </summary>
        /// <param name="session">セッション情報</param>
        /// <param name="e">リクエスト</param>
        /// <returns>表示すべき画面情報</returns>
        protected override ScreenAbstract SearchScreenScanD(
                                                SessionInfo session,
                                                GetScreenEventArgs e)
        {

            ScreenAbstract screen = null;

            // The event type arrives as a numeric string. int.Parse throws FormatException on
            // other text, which EventGetScreen does not catch; a number outside the enum still
            // casts and falls to the default case.
            EnumGetScreenEventInfoType eventType
                    = (EnumGetScreenEventInfoType)(int.Parse(e.Request.EventInfo.Type));

            InternalDataControl data = InternalDataControlSingleton.GetInstance();

            switch (eventType)
            {
                case EnumGetScreenEventInfoType.JUMPED:
                    // The next screen depends on the screen the event came from. Only a non-null
                    // result is stored, so that later GetData and jump events can find it by ID.
                    screen = GetNextScreen(session, e);
                    if (screen != null)
                    {
                        session.AddScreen(screen);
                    }
                    break;
                case EnumGetScreenEventInfoType.STARTED:
                    // With categories enabled, the first screen lists the subfolders of the root
                    // folder.
                    if (data.IsCategory())
                    {
                        screen = CreateCategoryScreen(session, e);

                        // Falls back to the job ticket screen only when the root gave no category
                        // screen and no error response was set. If GetSortFolders set an error,
                        // screen stays null and EventGetScreen sends that error.
                        if (e.Response == null && screen == null)
                        {
                            screen = CreateJobTicketScreen(session, e.Request.EventInfo);
                        }
                    }
                    else
                    {
                        screen = CreateJobTicketScreen(session, e.Request.EventInfo);
                    }

                    if (screen != null)
                    {
                        session.AddScreen(screen);
                    }
                    break;
                case EnumGetScreenEventInfoType.CHANGED:
                    // CHANGED is logged as unsupported and null is returned, so EventGetScreen
                    // replies with SCREEN_CREATE_ERROR.
                    InternalDataControlSingleton.GetInstance().Output(
                        EnumApLogOutputType.ERROR,
                        "SearchScreenScanD : [メッセージ]未サポートイベント種別 eventType = "
                        + eventType.ToString());
                    break;
                default:
                    InternalDataControlSingleton.GetInstance().Output(
                            EnumApLogOutputType.ERROR,
                            "SearchScreenScanD : [メッセージ]未サポートイベント種別 eventType = "
                            + eventType.ToString());
                    break;
            }
            return screen;
        }

        /// <summary>
        /// Builds the first category screen for the device's sort root at layer 1 with source index
        /// "00", so its ID is "CAT_01_00". The as-cast yields null when CreateDirCategoryScreen
        /// returns null.
        /// </summary>
        public override BestDataModels.PanelScreen.CategoryScreen CreateCategoryScreen(
                                                        SessionInfo session,
                                                        GetScreenEventArgs e)
        {
            InternalDataControl data = InternalDataControlSingleton.GetInstance();
            string scanSortId = data.SortDataAccess.GetScanSortInfoId(data.PanelControlDataAccess.GetDeviceID(session.DeviceID));
            string sortFolder = data.SortDataAccess.GetRootPath(scanSortId);

            return CreateDirCategoryScreen(1, "00", sortFolder, session, e) as BestDataModels.PanelScreen.CategoryScreen;
        }

        /// <summary>
        /// フォルダを参照しサブフォルダを取得する
        /// </summary>
        /// <param name="sortDataAccess">振り分け設定情報</param>
        /// <param name="folder">対象フォルダのパス名</param>
        /// <param name="session">セッション情報</param>
        /// <param name="e">リクエスト</param>
        /// <returns>サブフォルダのパス名配列</returns>
        private string[] GetSortFolders(
                                    SortDataAccess sortDataAccess,
                                    string folder,
                                    SessionInfo session,
                                    GetScreenEventArgs e)
        {
            // This method always uses the device-wide sort destination, not the per-button one
            // that EventConfirmSetting may use.
            InternalDataControl data = InternalDataControlSingleton.GetInstance();
            string scanSortId = sortDataAccess.GetScanSortInfoId(data.PanelControlDataAccess.GetDeviceID(session.DeviceID));
            int type = sortDataAccess.GetProtocolType(scanSortId);
            string user = "";
            string pass = "";
            bool isAnony = false;
            bool isPasv = false;
            string strMsg = "";
            // Credentials are chosen by protocol in the same way as in EventConfirmSetting; FILE
            // and unknown types pass empty strings.
            if (type == (int)ProtocolType.SMB)
            {
                SMBInfo SMBInfo = sortDataAccess.GetSMBInfo(scanSortId);
                user = SMBInfo.UserName;
                pass = SMBInfo.Password;
            }
            else if (type == (int)ProtocolType.FTP)
            {
                FTPInfo FTPInfo = sortDataAccess.GetFTPInfo(scanSortId);
                user = FTPInfo.UserName;
                pass = FTPInfo.Password;
                isAnony = FTPInfo.IsAnonymous;
                isPasv = FTPInfo.IsPassive;
            }
            InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.DEBUG, string.Format("GetSortFolders folder={0}, protocolType={1}, strUser={2}, strPass={3}", folder, type, user, "********"));
            // Here the listing is used: it holds the full paths of the subfolders, or null when an
            // exception hit before the list was built, the FTP list came back null, or the
            // protocol is unknown.
            string[] strSortName = CheckSortFolder(folder, type, session, user, pass, isAnony, isPasv, ref strMsg);
            if (strMsg != null)
            {
                // The error response is stored on the event args so that SearchScreenScanD and
                // EventGetScreen keep it instead of a generic error; the array is returned either
                // way.
                e.Response = new ResGetScreen();
                e.Response.Result = new Result();
                e.Response.Result.ResultInfo = ((int)EnumApiResult.ERROR).ToString();
                e.Response.Result.ErrorInfo = new ErrorInfo();
                e.Response.Result.ErrorInfo.Code = ((int)EnumOriginalApiErrorCode.SCRCREATE_ERROR).ToString();
                e.Response.Result.ErrorInfo.Description = strMsg;
            }
            return strSortName;
        }

        /// <summary>
        /// フォルダを参照しサブフォルダを取得する
        /// </summary>
        /// <param name="strSortFolder">対象フォルダのパス名</param>
        /// <returns>サブフォルダのパス名配列</returns>
        private string[] CheckSortFolder(string strSortFolder,
                                        int protocolType,
                                        SessionInfo session,
                                        string strUser,
                                        string strPass,
                                        bool isAnony,
                                        bool isPasive,
                                        ref string strMsg)
        {
            // Returns the full paths of the direct subfolders of strSortFolder and reports through
            // strMsg. strMsg is null on success, and also for an unknown protocol; otherwise it is
            // a formatted message whose {0} is the folder with forward slashes and {1} is a line
            // break.
            string[] strSortName = null;
            InternalDataControl data = InternalDataControlSingleton.GetInstance();
            switch (protocolType)
            {
                case (int)ProtocolType.FILE:
                    #region File
                    try
                    {
                        // The category path's backslashes become separators, and a trailing separator
                        // is added so the listed paths share the exact prefix that
                        // CreateDirCategoryScreen cuts off.
                        strSortFolder = strSortFolder.Replace('\\', Path.DirectorySeparatorChar);
                        // Substring(Length - 1) throws ArgumentOutOfRangeException for an empty
                        // folder string, and neither catch below handles that type.
                        if (strSortFolder.Substring(strSortFolder.Length - 1) != Path.DirectorySeparatorChar.ToString())
                        {
                            strSortFolder += Path.DirectorySeparatorChar;
                        }
                        // When hidden folders are to be shown, every subfolder is returned;
                        // otherwise each one is checked for the Hidden attribute.
                        if (data.SortDataAccess.CheckIsDisplayHideFolder())
                        {
                            strSortName = System.IO.Directory.GetDirectories(strSortFolder);
                        }
                        else
                        {
                            string[] dirs = System.IO.Directory.GetDirectories(strSortFolder);
                            System.Collections.ArrayList noDirNames = new System.Collections.ArrayList();

                            for (int i = 0; i < dirs.Length; i++)
                            {
                                //全角空白の場合。最後が"　"の場合にDirectoryS.attributeでエラー
                                string checkPath = dirs[i];
                                // Only the path passed to GetAttributes gets the extra separator;
                                // the list keeps the path exactly as Directory.GetDirectories
                                // returned it.
                                if (checkPath.Substring(checkPath.Length - 1) == "　")
                                {
                                    checkPath += System.IO.Path.DirectorySeparatorChar;
                                }

                                //フォルダ属性取得
                                if ((System.IO.File.GetAttributes(checkPath) & System.IO.FileAttributes.Hidden) != System.IO.FileAttributes.Hidden)
                                {
                                    noDirNames.Add(dirs[i].ToString());
                                }
                            }
                            strSortName = (string[])noDirNames.ToArray(typeof(string));
                        }
                        // Success clears the message. Other exception types, such as IOException,
                        // leave this method with strMsg unchanged.
                        strMsg = null;
                    }
                    catch (System.UnauthorizedAccessException ex)
                    {
                        // Access denied: the SORTFILEERROR text is formatted with the folder,
                        // written with forward slashes, and a line break.
                        string fileErrorMsg = data.GetMessage(
                        EnumErrorScreenID.ERROR,
                        (int)EnumErrorMessageID.SORTFILEERROR,
                        EnumErrorType.ERR,
                        session);
                        strSortFolder = strSortFolder.Replace('\\', '/');
                        strMsg = string.Format(fileErrorMsg ,strSortFolder, "\r\n");
                        InternalDataControlSingleton.GetInstance().Output(
                        EnumApLogOutputType.ERROR,
                        String.Format("[StackTrace] {0} [Message] {1}", ex.StackTrace, ex.Message));
                    }
                    catch (System.IO.DirectoryNotFoundException ex)
                    {
                        // A missing folder uses SORTFOLDERNONE with the same two format arguments.
                        string fileErrorMsg = data.GetMessage(
                        EnumErrorScreenID.ERROR,
                        (int)EnumErrorMessageID.SORTFOLDERNONE,
                        EnumErrorType.ERR,
                        session);
                        strSortFolder = strSortFolder.Replace('\\', '/');
                        strMsg = string.Format(fileErrorMsg, strSortFolder, "\r\n");
                        InternalDataControlSingleton.GetInstance().Output(
                        EnumApLogOutputType.ERROR,
                        String.Format("[StackTrace] {0} [Message] {1}", ex.StackTrace, ex.Message));
                    }
                    #endregion
                    break;
                case (int)ProtocolType.SMB:
                    #region SMB
                    SMBClient smbclient = new SMBClient();
                    try
                    {
                        // The static lock lets only one thread at a time connect, list and
                        // disconnect across all instances of this class; other callers wait here.
                        lock (m_SMBLockObject)
                        {
                            // A trailing backslash is added so that the listed paths start with
                            // exactly this prefix; the same string is later passed to
                            // DisConnectDisk.
                            if (strSortFolder.Substring(strSortFolder.Length - 1) != @"\")
                            {
                                strSortFolder += @"\";
                            }
                            // The share is connected with the stored credentials before it is
                            // listed through System.IO, and the finally block disconnects it even
                            // if listing throws.
                            smbclient.ConnectDisk(strSortFolder, strUser, strPass);
                            try
                            {
                            if (data.SortDataAccess.CheckIsDisplayHideFolder())
                            {
                                strSortName = System.IO.Directory.GetDirectories(strSortFolder);
                            }
                            else
                            {

                                System.Collections.ArrayList noDirNames = new System.Collections.ArrayList();
                                string[] dirs = System.IO.Directory.GetDirectories(strSortFolder);
                                for (int i = 0; i < dirs.Length; i++)
                                {

                                    //全角空白の場合。最後が"　"の場合にDirectoryS.attributeでエラー
                                    string checkPath = dirs[i];
                                    if (checkPath.Substring(checkPath.Length - 1) == "　")
                                    {
                                        checkPath += System.IO.Path.DirectorySeparatorChar;
                                    }

                                    //フォルダ属性取得
                                    if ((System.IO.File.GetAttributes(checkPath) & System.IO.FileAttributes.Hidden) != System.IO.FileAttributes.Hidden)
                                    {
                                        noDirNames.Add(dirs[i].ToString());
                                    }
                                }
                                strSortName = (string[])noDirNames.ToArray(typeof(string));
                            }
                            }
                            finally
                            {
                                // An exception from the disconnect also reaches the catch below,
                                // possibly after strSortName has already been filled.
                                smbclient.DisConnectDisk(strSortFolder, false);
                            }
                            strMsg = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any SMB failure (connect, list, attribute read or disconnect) produces
                        // the CONNTECTERROR message.
                        string errorMsg = data.GetMessage(
                                        EnumErrorScreenID.ERROR,
                                        (int)EnumErrorMessageID.CONNTECTERROR,
                                        EnumErrorType.ERR,
                                        session);
                        strSortFolder = strSortFolder.Replace('\\', '/');
                        strMsg = string.Format(errorMsg,strSortFolder, "\r\n");
                        InternalDataControlSingleton.GetInstance().Output(
                        EnumApLogOutputType.ERROR,
                        String.Format("[StackTrace] {0} [Message] {1}", ex.StackTrace, ex.Message));
                    }
                    #endregion
                    break;
                case (int)ProtocolType.FTP:
                    #region FTP
                    FTPClient ftpclient;
                    // Anonymous mode ignores the stored user and password and logs in with the
                    // fixed anonymous pair; isPasive is passed through to the client.
                    if (isAnony)
                    {
                        ftpclient = new FTPClient(FTP_ANONUSER, FTP_ANONPASS, isPasive);
                    }
                    else
                    {
                        ftpclient = new FTPClient(strUser, strPass, isPasive);
                    }
                    try
                    {
                        // The trailing slash makes each combined entry below start with this exact
                        // prefix.
                        if (!strSortFolder.EndsWith(@"/"))
                        {
                            strSortFolder += @"/";
                        }
                        // GetList with DIR returns folder names, which are turned into full paths.
                        // Example: "host/sort/" and "A" become "host/sort/A/", and the Replace
                        // turns any backslash into '/'.
                        List<string> folderName = ftpclient.GetList(strSortFolder, FTPClient.EnumGetListType.DIR);
                        // A null list leaves strSortName null while strMsg still becomes null, so
                        // the caller sees neither folders nor an error.
                        if (folderName != null)
                        {
                            List<string> strSortPath = new List<string>();
                            foreach (string folder in folderName)
                            {
                                strSortPath.Add(Path.Combine(strSortFolder, folder + "/").Replace('\\', '/'));
                            }
                            strSortName = strSortPath.ToArray();
                        }
                            strMsg = null;
                    }
                    catch (Exception ex)
                    {
                        string errorMsg = data.GetMessage(
                                        EnumErrorScreenID.ERROR,
                                        (int)EnumErrorMessageID.CONNTECTERROR,
                                        EnumErrorType.ERR,
                                        session);
                        strSortFolder = strSortFolder.Replace('\\', '/');
                        strSortFolder = "ftp://" + strSortFolder;
                        strMsg = string.Format(errorMsg, strSortFolder, "\r\n");
                        InternalDataControlSingleton.GetInstance().Output(
                        EnumApLogOutputType.ERROR,
                        String.Format("[StackTrace] {0} [Message] {1}", ex.StackTrace, ex.Message));
                    }
                    #endregion
                    break;
                default:
                    // Unknown protocol: nothing is listed, no error is reported, and the caller
                    // gets null.
                    strMsg = null;
                    break;
            }
            return strSortName;

        }

        /// <summary>
        /// Builds one category screen for a folder: lists its subfolders, orders them, and makes
        /// one entry per subfolder after a leading finish entry. layerLevel is the depth (1 for the
        /// root), and sourceID is the two-digit index of the entry chosen on the parent screen;
        /// both go into the screen ID. Every entry is also stored in the session so that later
        /// events can map an ID back to its full path. Returns null when the folder has no
        /// subfolders or listing returned nothing; GetSortFolders may then have set an error
        /// response.
        /// </summary>
        public ScreenAbstract CreateDirCategoryScreen(
                                                int layerLevel,
                                                string sourceID,
                                                string sortFolder,
                                                SessionInfo session,
                                                GetScreenEventArgs e)
        {
            InternalDataControl data = InternalDataControlSingleton.GetInstance();
            string scanSortId = data.SortDataAccess.GetScanSortInfoId(data.PanelControlDataAccess.GetDeviceID(session.DeviceID));
            int ptype = data.SortDataAccess.GetProtocolType(scanSortId);
            // siwakeFolder must be the exact prefix that the listed paths start with, because
            // item.Substring(siwakeFolder.Length) below cuts the folder name out of each path.
            string siwakeFolder = sortFolder;
            // FTP paths keep forward slashes. Only FILE and SMB get a trailing separator, so the
            // name prefix length matches the listing.
            if (ptype != (int)ProtocolType.FTP)
            {
                if (siwakeFolder.Substring(siwakeFolder.Length - 1) != Path.DirectorySeparatorChar.ToString())
                {
                    siwakeFolder = sortFolder + Path.DirectorySeparatorChar;
                }
            }

            // With FTP, siwakeFolder may lack the trailing "/" that CheckSortFolder adds to its
            // own copy; the resulting leading "/" in each name is removed further down.
            string[] folders = GetSortFolders(data.SortDataAccess, siwakeFolder, session, e); ;
            if (folders == null)
            {
                return null;
            }
            // No subfolders, like a null listing, returns null, and the callers then fall back to
            // the job ticket screen.
            if (folders.Length == 0)
            {
                return null;
            }

            //取得したフォルダに対してソートを行う。
            System.Array.Sort(folders);

            //学習機能対応のアプリケーションでカテゴリの学習を行う場合はソート順序を入れ替える
            if (data.SortDataAccess.GetIsStudyFunction())
            {
                // The current selection loses any trailing backslash before it is passed, together
                // with the layer, the sorted list and the device ID, to SortByCategoryStudyData,
                // whose result replaces the list.
                string selectFolder = 
                    data.CategoryDataAccess.GetCategoryPath(
                        session.SelectedCategoryNode, session);
                // The length check keeps Substring from failing on an empty selection.
                if (selectFolder.Length > 0 
                    && selectFolder.Substring(selectFolder.Length - 1) == @"\")
                {
                    selectFolder = selectFolder.Remove(selectFolder.Length - 1);
                }
                
                folders = data.CategoryStudyDataAccess.SortByCategoryStudyData(
                    selectFolder,
                    folders,
                    layerLevel,
                    data.SortDataAccess,
                    data.PanelControlDataAccess.GetDeviceID(session.DeviceID));
            }


            BestDataModels.PanelScreen.CategoryScreen m_Screen = new BestDataModels.PanelScreen.CategoryScreen();

            //汎用カテゴリ画面属性設定
            m_Screen.LayerLevel = layerLevel;
            // Example: layer 2 reached from entry "01" gives "CAT_02_01". PadLeft only widens, so
            // a longer sourceID is kept whole.
            m_Screen.ID = "CAT" + "_" + layerLevel.ToString().PadLeft(2, '0') + "_" + sourceID.PadLeft(2, '0');

            //スクリーンメッセージの設定
            m_Screen.Message = data.GetMessage(
                                    EnumErrorScreenID.CATEGORY,
                                    (int)EnumErrorMessageID.CATEGORY_MESSAGE,
                                    EnumErrorType.PMA,
                                    session);

            string tmpSelectedFolder = "";
            // The path chosen on earlier layers is shown in the message with '/' separators;
            // nothing is added when no category has been selected yet.
            tmpSelectedFolder = data.CategoryDataAccess.GetCategoryPath(session.SelectedCategoryNode, session);
            if (tmpSelectedFolder != "")
            {
                tmpSelectedFolder = tmpSelectedFolder.Replace('\\', '/');

                m_Screen.Message
                    += string.Format(
                        data.GetMessage(
                            EnumErrorScreenID.CATEGORY,
                            (int)EnumErrorMessageID.CATEGORY_PATH,
                            EnumErrorType.PMA,
                            session),
                        tmpSelectedFolder);
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.DEBUG, "現在までに選択されているカテゴリID(session.SelectedCategoryNode):" + session.SelectedCategoryNode);
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.DEBUG, "スクリーンメッセージに表示するパス(tmpSelectedFolder):" + tmpSelectedFolder);
            }
            //カテゴリリストの最初に選択終了のカテゴリを追加する
            SortCategoryData firstData = new SortCategoryData();
            // The finish entry has an empty path and always comes first. Its ID starts with
            // "CATFIN_", which GetNextScreen checks to end category selection; on the first screen
            // it is "CATFIN_01_00".
            firstData.Path = "";
            firstData.Category.Name = data.GetMessage(
                                                    EnumErrorScreenID.CATEGORY,
                                                    (int)EnumErrorMessageID.CATEGORY_FINISH_BACK_NAME,
                                                    EnumErrorType.CTL,
                                                    session);
            firstData.Category.ID
                = "CATFIN" + "_" + layerLevel.ToString().PadLeft(2, '0') + "_" + sourceID.PadLeft(2, '0');

            // Both icons are optional. A missing icon, or any exception while reading the device's
            // icon list, leaves entries without icons, and the exception is only logged.
            IconInfo defIcon = null;
            IconInfo defFirstIcon = null;
            try
            {
                string panelID = session.ApRegistrationInfo.No;
                string node = session.ApRegistrationInfo.Node;

                List<IconInfo> iconList = data.PanelControlDataAccess.GetMFPInfo(panelID, node).IconList;
                // CATEGORY_BACK is used for the finish entry and CATEGORY_FIRST for every folder
                // entry.
                defIcon = iconList.Find(delegate (IconInfo icif) { return icif.IconID == (int)EnumIconID.CATEGORY_BACK; });
                defFirstIcon = iconList.Find(delegate (IconInfo icif) { return icif.IconID == (int)EnumIconID.CATEGORY_FIRST; });

                //選択終了のカテゴリのアイコンを設定する
                if (defIcon != null)
                {

                    firstData.Category.Icon = new Icon();
                    firstData.Category.Icon.No = defIcon.IconNo;
                }
            }
            catch (Exception ex)
            {
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.ERROR,
                    string.Format("アイコン登録なし{0},{1}\r\n{2}", session.ApRegistrationInfo.No, session.ApRegistrationInfo.Node, ex.ToString()));
            }
            // The finish entry is stored in the session as well, so its ID can be resolved like
            // any other entry's.
            m_Screen.CategoryList.Add(firstData);
            session.AddCategoryData(firstData);

            //SortCategoryDataを作成する。
            SortCategoryData tmpCategoryData = null;
            // m_Counter numbers the folder entries from 00 and caps how many are added.
            int m_Counter = 0;

            foreach (string item in folders)
            {
                tmpCategoryData = new SortCategoryData();
                // Path keeps the full listed path, which GetNextScreen uses as the folder of the
                // next layer.
                tmpCategoryData.Path = item;
                // Example (FILE): prefix "D:\sort\" and item "D:\sort\Invoices" give the name
                // "Invoices".
                tmpCategoryData.Category.Name = item.Substring(siwakeFolder.Length);
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.DEBUG, string.Format("item={0} item.Substring={1}", item, item.Substring(siwakeFolder.Length)));
                if (defFirstIcon != null)
                {

                    tmpCategoryData.Category.Icon = new Icon();
                    tmpCategoryData.Category.Icon.No = defFirstIcon.IconNo;
                }

                // FTP entries end with "/", and when the prefix had no trailing slash they also
                // start with one; both are removed so that only the folder name is shown.
                if (tmpCategoryData.Category.Name.Substring(tmpCategoryData.Category.Name.Length - 1) == "/")
                {
                    tmpCategoryData.Category.Name = tmpCategoryData.Category.Name.Remove(tmpCategoryData.Category.Name.Length - 1);
                }

                if (tmpCategoryData.Category.Name.Substring(0, 1) == "/")
                {
                    tmpCategoryData.Category.Name = tmpCategoryData.Category.Name.Remove(0, 1);
                }

                // Entry IDs extend the screen ID with a two-digit counter, e.g. "CAT_01_00_00" and
                // "CAT_01_00_01"; GetNextScreen reads the part after the screen ID as the next
                // screen's sourceID.
                tmpCategoryData.Category.ID = m_Screen.ID + "_" + m_Counter.ToString().PadLeft(2, '0');

                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.DEBUG, string.Format("CategoryName={0} CategoryLength={1}", tmpCategoryData.Category.Name, tmpCategoryData.Category.Name.Length));
                // Names of 64 characters or more are cut to 64 for the button. The session copy
                // (pathData) gets the same ID and path but the uncut name taken straight from the
                // path, without the slash trimming above, so what is stored differs from what is
                // shown.
                if (tmpCategoryData.Category.Name.Length >= CATEGORY_MAX_NAME)
                {
                    tmpCategoryData.Category.Name = tmpCategoryData.Category.Name.Substring(0, CATEGORY_MAX_NAME);
                    SortCategoryData pathData = new SortCategoryData();
                    pathData.Path = item;
                    pathData.Category.Name = item.Substring(siwakeFolder.Length);
                    pathData.Category.ID = tmpCategoryData.Category.ID;
                    m_Screen.CategoryList.Add(tmpCategoryData);
                    session.AddCategoryData(pathData);
                }
                else
                {

                    m_Screen.CategoryList.Add(tmpCategoryData);
                    session.AddCategoryData(tmpCategoryData);
                }

                m_Counter++;

                //指定されたカテゴリボタン最大数に達したら抜ける。
                if (m_Counter == CATEGORY_MAX_NUM)
                {
                    // The break comes after the 99th folder entry is added, so a screen has at
                    // most 100 entries including the finish entry; later folders in sorted order
                    // are dropped and only noted in the log.
                    InternalDataControlSingleton.GetInstance().Output(
                        EnumApLogOutputType.NOTICE,
                        string.Format("カテゴリボタン最大数に達したため、{0}以降のフォルダは表示しません。",
                                        tmpCategoryData.Category.Name));
                    break;
                }
            }
            // The list layout comes from the category button type in the sort setting.
            m_Screen.ListType = data.SortDataAccess.GetCategoryButtonType();
            InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.DEBUG, string.Format("作成したCategoryDataの数={0}", m_Screen.CategoryList.Count));

            return m_Screen;
        }

        /// <summary>
        /// ENventGetScreen用内部処理メソッド。
        /// GetScreenEventArgsでセッション情報から、これから表示する画面を取得する。
        /// 
        /// イベント属性がfromに指定されている画面が存在してない場合はnull。
        /// カテゴリ画面からの遷移では、選択終了の場合はジョブチケット画面、
        /// 下位のフォルダがある場合は次の階層のカテゴリ画面、それ以外はジョブチケット画面を返す。
        /// ジョブチケット画面からの遷移では、カスタム設定画面を返す。
        /// 該当画面が存在しない場合はnullを返却する。
        /// </summary>
        /// <param name="session">セッション情報</param>
        /// <param name="e">リクエスト</param>
        /// <returns>表示すべき画面情報</returns>
        public ScreenAbstract GetNextScreen(SessionInfo session, GetScreenEventArgs e)
        {
            EventInfo eventInfo = e.Request.EventInfo;
            string fromScreenID = eventInfo.Screen.ID;
            string sourceID = eventInfo.Source.ID;

            ScreenAbstract retScreen = null;
            // fromScreenID names the screen the event came from. That screen must have been stored
            // by an earlier GetScreen, or the method returns null, which EventGetScreen turns into
            // SCREEN_CREATE_ERROR.
            ScreenAbstract currentScreen = session.GetScreen(fromScreenID);
            if (currentScreen == null) return retScreen;
            InternalDataControl data = InternalDataControlSingleton.GetInstance();
            switch (currentScreen.Type)
            {
                case EnumScreenType.CATEGORY:
                    BestDataModels.PanelScreen.CategoryScreen screen = (BestDataModels.PanelScreen.CategoryScreen)currentScreen;

                    // カテゴリを最後まで選び終わった場合、次に表示するのはジョブチケット画面
                    if (eventInfo.Source.ID.Contains("CATFIN_"))
                    {
                        retScreen = CreateJobTicketScreen(session, eventInfo);
                    }
                    //カテゴリのリストが空でない、かつ現在の画面の階層が最下層に達していない場合
                    //次に表示するのはカテゴリ画面
                    else if (screen.CategoryList.Count > 0
                        && currentScreen.LayerLevel < data.SortDataAccess.SelectMaxSortLayerFolder())
                    {
                        // Screens built by CreateDirCategoryScreen always hold at least the finish
                        // entry, so the Count test passes for them; the layer test stops
                        // descending once the current level reaches SelectMaxSortLayerFolder.
                        foreach (SortCategoryData item in screen.CategoryList)
                        {
                            // イベント属性のカテゴリIDが現在の画面のカテゴリ一覧にあれば、
                            // そのフォルダパスから次のカテゴリ画面を作成する
                            if (item.Category.ID == sourceID)
                            {
                                string strSortFolder = item.Path;
                                // Takes the counter part after the screen ID and its underscore.
                                // Example: from "CAT_01_00" with source "CAT_01_00_03" this is
                                // "03", and the next screen becomes "CAT_02_03".
                                string sourceIDCategory = sourceID.Substring(fromScreenID.Length + 1).PadLeft(2, '0');
                                retScreen = CreateDirCategoryScreen(
                                    currentScreen.LayerLevel + 1,
                                    sourceIDCategory,
                                    strSortFolder,
                                    session,
                                    e);                                break;
                            }
                        }

                    }

                    // Reached when the layer limit is hit, no entry matched the source ID, or the
                    // chosen folder gave no screen; in each case the job ticket screen follows. If
                    // a folder error response was set, EventGetScreen replaces it with this
                    // screen's success response.
                    if (retScreen == null)
                    {
                        retScreen = CreateJobTicketScreen(session, eventInfo);
                    }
                    break;
                case EnumScreenType.JOB_TICKET:
                    //選択されたジョブチケットのカスタム設定画面を作成する
                    retScreen = CreateCustomSettingScreen(session, eventInfo);
                    break;
                // A jump from a custom setting screen produces no further screen; the null leads
                // to SCREEN_CREATE_ERROR unless a response was already set.
                case EnumScreenType.CUSTOM_SETTING:
                    break;
                default:
                    break;
            }

            return retScreen;
        }

        /// <summary>
        /// ENventGetScreen用内部処理メソッド。
        /// カスタム設定画面へ遷移するとき内部のコントロール情報を作成するメソッド
        /// カスタム設定画面を作成する
        /// 選択されたジョブチケットにカスタム設定が存在しない場合はnullを返却する。
        /// </summary>
        /// <param name="session">セッション情報</param>
        /// <param name="eventInfo">イベント情報</param>
        /// <returns>カスタム設定画面情報</returns>
        public override BestDataModels.PanelScreen.CustomSettingScreen CreateCustomSettingScreen(SessionInfo session, EventInfo eventInfo)
        {
            string fromScreenID = eventInfo.Screen.ID;
            string sourceID = eventInfo.Source.ID;

            // GetNextScreen calls this only for screens of type JOB_TICKET. An ID unknown to the
            // session gives null and a NullReferenceException in the loop below.
            JobTicketScreen jobScreen = (JobTicketScreen)session.GetScreen(fromScreenID);
            JobTicketData selectedJobTicket = null;

            //イベント属性のジョブチケットIDがScreenのジョブチケットリストにある
            foreach (JobTicketData item in jobScreen.JobTicketList)
            {
                if (item.ID == sourceID)
                {
                    selectedJobTicket = item;
                    break;
                }
            }
            // No matching ticket, or a ticket without custom settings, yields null.
            if (selectedJobTicket == null) return null;
            if (selectedJobTicket.CustomSetting == null) return null;

            //画面を作成する
            BestDataModels.PanelScreen.CustomSettingScreen m_Screen = new BestDataModels.PanelScreen.CustomSettingScreen();
            // The screen ID is "CST_" followed by the chosen ticket's ID, and SourceID keeps that
            // ticket ID.
            m_Screen.ID = "CST" + "_" + eventInfo.Source.ID;
            InternalDataControl data = InternalDataControlSingleton.GetInstance();
            m_Screen.Message = data.GetMessage(
                                EnumErrorScreenID.SORT,
                                (int)EnumErrorMessageID.SETTINGCUSTOM,
                                EnumErrorType.PMA,
                                session);

            m_Screen.SourceID = sourceID;

            //コントロール情報作成
            BestDataModels.PanelScreen.ControlAbstract[] controls = data.CreateCustomSettingControl(selectedJobTicket, session);

            //コントロール情報を共通画面にセットする
            if (controls != null)
            {
                // Controls are added in the order CreateCustomSettingControl returned them; a null
                // array gives an empty screen, not null.
                foreach (BestDataModels.PanelScreen.ControlAbstract item in controls)
                {
                    m_Screen.AddControl(item);
                }
            }

            return m_Screen;
        }

        /// <summary>
        /// ENventGetScreen用内部処理メソッド。
        /// ジョブチケット画面作成時に呼ばれるジョブチケットリストを作成するメソッド
        /// </summary>
        /// <param name="session">セッション情報</param>
        /// <param name="eventInfo">イベント情報</param>
        /// <returns>ジョブチケット画面情報</returns>
        public override BestDataModels.PanelScreen.JobTicketScreen CreateJobTicketScreen(SessionInfo session, EventInfo eventInfo)
        {
            string jobScreenID = eventInfo.Screen.ID;
            string sourceID = eventInfo.Source.ID;

            string tempIndex = "00";    //ジョブチケットID作成用添数
                                        //イベント属性で指定されている画面がある場合、
                                        //その添え字から次ジョブチケット画面のID作成用
            if( jobScreenID == "")
            {
                // When the event names no screen, the new screen becomes "JOB_00".
                jobScreenID = "JOB";
            }
            else
            {
                // Otherwise the index is the part of the source ID after the screen ID and an
                // underscore. Example: from "CAT_01_00" with the finish entry "CATFIN_01_00" it is
                // "00", giving the ID "CAT_01_00_00". A source ID shorter than the screen ID plus
                // one makes Substring throw ArgumentOutOfRangeException.
                tempIndex = sourceID.Substring(jobScreenID.Length + 1);
            }

            //画面を作成する
            BestDataModels.PanelScreen.JobTicketScreen m_Screen = new BestDataModels.PanelScreen.JobTicketScreen();
            m_Screen.ID = jobScreenID + "_" + tempIndex.ToString().PadLeft(2, '0');
            InternalDataControl data = InternalDataControlSingleton.GetInstance();
            m_Screen.Message = data.GetMessage(
                                            EnumErrorScreenID.JOB,
                                            (int)EnumErrorMessageID.JOB_MESSAGE,
                                            EnumErrorType.PMA,
                                            session);

            // The chosen category path is appended to the prompt only for category applications
            // that have a non-empty selection.
            if (data.IsCategory())
            {
                string tmpSelectedCategory = "";
                tmpSelectedCategory = data.CategoryDataAccess.GetCategoryPath(session.SelectedCategoryNode, session);
                if (tmpSelectedCategory != "")
                {
                    tmpSelectedCategory = tmpSelectedCategory.Replace('\\', '/');

                    m_Screen.Message
                        += string.Format(
                            data.GetMessage(
                                EnumErrorScreenID.JOB,
                                (int)EnumErrorMessageID.JOB_PATH,
                                EnumErrorType.PMA,
                                session),
                            tmpSelectedCategory);
                }
            }

            //ジョブチケットの作成
            string panelID = session.ApRegistrationInfo.No;
            string node = session.ApRegistrationInfo.Node;
            // The ticket list is built from the device's registration number and node; ToArray
            // throws if the list comes back null.
            List<JobTicketData> jobTicketList = data.CreateJobTicketList(panelID, node, session);
            m_Screen.JobTicketList = jobTicketList.ToArray();

            m_Screen.ListType = data.SortDataAccess.GetJobTicketButtonType();

            BestDataModels.EnumApLogOutputType nKbn = InternalDataControlSingleton.GetInstance().ApplicationSetting.LogOutputType;

            // The per-ticket dump is built only when the configured log level is DEBUG or higher
            // in enum order, so the string work is skipped otherwise.
            if(nKbn >= BestDataModels.EnumApLogOutputType.DEBUG)
            {
                string jtString = String.Format("作成したJobTicketData(count={0}) \r\n",
                                                 jobTicketList.Count);
                foreach (JobTicketData item in jobTicketList)
                {
                    jtString += string.Format("Name({0}) ID({1}) CustomSettingScreenID({2}) CustomSettingName({3}) CustomSettingID({4}) \r\n",
                                        item.Name,
                                        item.ID,
                                        item.CustomSettingScreenID,
                                        item.CustomSetting != null ? item.CustomSetting.Name : "",
                                        item.CustomSetting != null ? item.CustomSetting.ID : "");
                }
                data.Output(BestDataModels.EnumApLogOutputType.DEBUG, jtString);
            }
            return m_Screen;
        }

        /// <summary>
        /// 選択したカテゴリ情報を設定し、カテゴリパスファイルを出力します。
        /// </summary>
        public bool SaveCategoryPathFile(ConfirmSettingEventArgs e, SessionInfo session)
        {
            // Works on the shared CategoryDataAccess instance held by the singleton; its
            // CategoryNode and CategoryPath are overwritten below before it is saved.
            CategoryDataAccess categoryDataAccess = InternalDataControlSingleton.GetInstance().CategoryDataAccess;

            bool ret = true;
            string tmpCategoryPath = "";

            string filePath = "";

            try
            {
                // An empty node means no category was chosen, so nothing is written and the result
                // is still true. A null node does not equal "" and goes on to the lookup.
                if (e.Request.CategoryNode == "")
                {
                    InternalDataControlSingleton.GetInstance().Output(
                        EnumApLogOutputType.DEBUG,
                        "[SaveCategoryPathFile] e.Request.CategoryNodeの値が空のため、カテゴリパスファイルを出力しません。");
                    ret = true;
                    return ret;
                }
                else
                {
                    tmpCategoryPath = categoryDataAccess.GetCategoryPath(e.Request.CategoryNode, session);
                    // The trailing backslash is dropped so the saved path ends with the folder
                    // name; the empty check keeps Substring from failing.
                    if ((tmpCategoryPath != "")&&(tmpCategoryPath.Substring(tmpCategoryPath.Length-1)=="\\"))
                    {
                                tmpCategoryPath = tmpCategoryPath.Remove(tmpCategoryPath.Length - 1);
                    }

                    categoryDataAccess.CategoryNode = e.Request.CategoryNode;
                    categoryDataAccess.CategoryPath = tmpCategoryPath; 
                    InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.DEBUG,
                            string.Format("カテゴリパスファイル出力  [CategoryNode] {0} [CategoryPath] {1}",
                                            e.Request.CategoryNode, tmpCategoryPath));

                    // A null ID skips the file, but the method still returns true.
                    string id = categoryDataAccess.GetCategoryPathIDs(e.Request.CategoryNode);
                    if (id != null)
                    {
                        // The file name joins the session ID, the node from the request and the
                        // category ID under the folder named by EnumFolderName.CategoryPath.
                        // Example: session "S1", node "N2" and ID "5" give "S1_N2_5_Category.xml".
                        filePath = AppDomain.CurrentDomain.BaseDirectory +
                                EnumFolderName.CategoryPath + "/"
                                + session.SessionID + "_" + e.Request.ApplicationRegistration.Node
                                       + "_" + id + "_Category.xml";
                        // The pattern starts with "*", so any file in that folder whose name ends
                        // with the same text also counts as existing.
                        string filePathsearch
                            = "*" + session.SessionID + "_" + e.Request.ApplicationRegistration.Node
                                         + "_" + id + "_Category.xml";
                        // The file is written only when nothing matches, so an existing file for
                        // this session, node and ID is never overwritten. A missing folder makes
                        // GetFiles throw, and the method then returns false.
                        if (Directory.GetFiles(
                            AppDomain.CurrentDomain.BaseDirectory +
                            EnumFolderName.CategoryPath,
                            filePathsearch,
                            SearchOption.TopDirectoryOnly).Length == 0)
                        {
                            categoryDataAccess.Save(filePath, categoryDataAccess);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure returns false, which EventConfirmSetting turns into an exception and
                // a null response.
                ret = false;
                InternalDataControlSingleton.GetInstance().Output(
                            EnumApLogOutputType.ERROR,
                            String.Format("[StackTrace] {0} [Message] {1}", ex.StackTrace, ex.Message));
            }
            return ret;
        }

        /// <summary>
        /// カスタム設定画面で入力された値をチェックします
        /// 任意文字列の入力値が最大長を超えていないかのチェック
        /// </summary>
        public bool CheckCustomValue(ConfirmSettingEventArgs e)
        {
            // Only eight free-text control IDs are checked, matched by their enum member names;
            // other values pass. The first element of Value must be at most 61 characters: 61
            // passes and 62 fails. An empty Value array throws IndexOutOfRangeException, which is
            // not caught here.
            foreach (ValueList item in e.Request.CustomValue.ValueListList.ValueList)
            {
                if (item.ID == EnumSortCustomControlID.CTL_RENFILE_ANY1.ToString())
                {
                    if (item.Value[0].Length > ANYSTRING_MAX_LENGTH)
                    {
                        return false;
                    }
                }
                else if (item.ID == EnumSortCustomControlID.CTL_RENFILE_ANY2.ToString())
                {
                    if (item.Value[0].Length > ANYSTRING_MAX_LENGTH)
                    {
                        return false;
                    }
                }
                else if (item.ID == EnumSortCustomControlID.CTL_RENFILE_ANY3.ToString())
                {
                    if (item.Value[0].Length > ANYSTRING_MAX_LENGTH)
                    {
                        return false;
                    }
                }
                else if (item.ID == EnumSortCustomControlID.CTL_RENFLD1_ANY1.ToString())
                {
                    if (item.Value[0].Length > ANYSTRING_MAX_LENGTH)
                    {
                        return false;
                    }
                }
                else if (item.ID == EnumSortCustomControlID.CTL_RENFLD2_ANY1.ToString())
                {
                    if (item.Value[0].Length > ANYSTRING_MAX_LENGTH)
                    {
                        return false;
                    }
                }
                else if (item.ID == EnumSortCustomControlID.CTL_RENFLD3_ANY1.ToString())
                {
                    if (item.Value[0].Length > ANYSTRING_MAX_LENGTH)
                    {
                        return false;
                    }
                }
                else if (item.ID == EnumSortCustomControlID.CTL_RENFLD4_ANY1.ToString())
                {
                    if (item.Value[0].Length > ANYSTRING_MAX_LENGTH)
                    {
                        return false;
                    }
                }
                else if (item.ID == EnumSortCustomControlID.CTL_RENFLD5_ANY1.ToString())
                {
                    if (item.Value[0].Length > ANYSTRING_MAX_LENGTH)
                    {
                        return false;
                    }
                }
            }
            // True when no checked value is too long, including when the list is empty.
            return true;
        }
    }
}

/*
 * Handles the connect and disconnect events of a device session on top of the base ConnectManager,
 * reading shared state through the InternalDataControl singleton. On connect it reloads the panel
 * data and runs the base handler. It then rejects unregistered applications and builds a
 * SessionInfo with a language-specific message list. Finally it registers the session with the
 * sending manager, clears the category path file for the device address and starts the session
 * watch timer. On disconnect it stops that timer, saves category study data and panel settings
 * when their study functions are on, and clears the category path file again.
 */
using System;
using System.Threading;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;
using DRADEVIO.BestControls;
using DRADEVIO.BestControls.Manager;
using DRADEVIO.ScanMfpPanelManager.DataModels;
using System.IO;
using DRADEVIO.BestDataModels;
using DRADEVIO.SortDataModels;

namespace DRADEVIO.ScanMfpPanelManager.Control
{
    /// <summary>
    /// AP接続管理処理に関する設定を制御する
    /// </summary>
    public class SortConnectManager : ConnectManager
    {
        private const string MSG_FILENAME = "PanelManagerMessage.xml";
        private const string MSG_EN_FOLDER = "Message/En/";
        /// <summary>
        /// Pause in milliseconds between repeated XML reload or save attempts.
        /// </summary>
        private const int TIME_OUT = 500;
        private const int READ_COUNT = 3;
        /// <summary>
        /// Constructor
        /// </summary>
        public SortConnectManager()
        {

        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~SortConnectManager()
        {

        }

        /// <summary>
        /// Dispose処理
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// 接続・設定情報取得イベント
        /// </summary>
        public override void EventConnect(object sender, ConnectEventArgs e)
        {
            

            try
            {
                InternalDataControl internalData = InternalDataControlSingleton.GetInstance();

                //2013/04/17 ファイルアクセスでのエラーを考慮しリロードにしばらくの時間を与える
                int readcnt = 2;
                // One attempt plus up to two retries 500 ms apart, so a reload that keeps failing
                // adds about one second of sleep; the handler then carries on regardless of the
                // last result.
                bool result = internalData.PanelControlDataAccess.XmlReLoad();      //ここではデバイス依存しないデータのリロード
                while (!result && readcnt > 0)
                {
                    Thread.Sleep(TIME_OUT);
                    result = internalData.PanelControlDataAccess.XmlReLoad();    //ここではデバイス依存しないデータのリロード
                    --readcnt;
                }

                // The base handler runs after the reload and before the registration check, so an
                // unregistered application still passes through it before being rejected.
                base.EventConnect(sender, e);

                string no = e.Request.ApplicationRegistration.No;
                string ipAddr = e.Request.ApplicationRegistration.Node;
                // A missing registration is raised as ApplicationException so the first catch
                // answers with error message 1 rather than the generic message 5.
                if (!internalData.IsRegistrationApplication(no, ipAddr))
                {
                    throw new ApplicationException(string.Format("アプリケーション情報がありません. ApNo={0} IP Address={1}", e.Request.ApplicationRegistration.No, e.IPAddress));
                }


                // The sender must be an AnyDeviceScanManager; any other sender makes the cast
                // throw, which ends in the generic catch.
                AnyDeviceScanManager manager = (AnyDeviceScanManager)sender;
                SessionInfo session = new SessionInfo(manager, e);

                //コードのマッチング後、メッセージリストを取得
                if (int.Parse(e.Request.Langcode) != (int)EnumLangcode.en && int.Parse(e.Request.Langcode) != (int)EnumLangcode.ct)
                {
                    // Only language codes other than en and ct reach this block, so those two get
                    // no message list set here; a code that is not an integer makes int.Parse
                    // throw into the generic catch.
                    EnumLangcode langcode = (EnumLangcode)Enum.Parse(typeof(EnumLangcode), e.Request.Langcode);
                    string filepath = AppDomain.CurrentDomain.BaseDirectory + "Message/" + langcode.ToString() + "/" + MSG_FILENAME;
                    if (File.Exists(filepath))
                    {
                        session.MessageList = internalData.MessageOther.MessageDataLoadToSession(filepath);
                    }
                    else
                    {
                        // Falls back to the English file when the language folder lacks
                        // PanelManagerMessage.xml; this path is loaded without checking that it
                        // exists.
                        filepath = AppDomain.CurrentDomain.BaseDirectory + MSG_EN_FOLDER + MSG_FILENAME;
                        session.MessageList = internalData.MessageOther.MessageDataLoadToSession(filepath);
                        InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.WARN, "指定された言語のエラーメッセージファイルが存在しません。LangCode=" + e.Request.Langcode);
                    }
                }

                //Session情報を追加
                manager.AddSessionInfo(session);

                //前回セッション情報を削除
                internalData.CategoryDataAccess.DeleteCategoryPathFile(ipAddr); 
                
                //session Watch処理起動
                session.SessionWatchStart(internalData.OpenAPISetting.SessionConfirmTimer);
                
            }
            catch (ApplicationException aex)
            {
                // Both catches answer the device instead of rethrowing: result NNG, code SYSFLT
                // and a description looked up by screen, number and request language.
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.INFORMATION, aex.Message);
                e.Response = new ResConnect();
                e.Response.Result = new Result();
                e.Response.Result.ResultInfo = ((int)EnumResultInfo.NNG).ToString();
                e.Response.Result.ErrorInfo = new ErrorInfo();
                e.Response.Result.ErrorInfo.Code = ((int)EnumErrorCode.SYSFLT).ToString();
                string msg = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, 1, EnumErrorType.ERR, e.Request.Langcode);
                e.Response.Result.ErrorInfo.Description = msg;
            }
            catch (Exception ex)
            {
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.INFORMATION, ex.Message);
                e.Response = new ResConnect();
                e.Response.Result = new Result();
                e.Response.Result.ResultInfo = ((int)EnumResultInfo.NNG).ToString();
                e.Response.Result.ErrorInfo = new ErrorInfo();
                e.Response.Result.ErrorInfo.Code = ((int)EnumErrorCode.SYSFLT).ToString();
                string msg = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, 5, EnumErrorType.ERR, e.Request.Langcode);
                e.Response.Result.ErrorInfo.Description = msg;
            }
        }

        /// <summary>
        /// 切断イベント
        /// </summary>
        public override void EventDisconnect(object sender, DisconnectEventArgs e, SessionInfo session)
        {
            try
            {
                // Runs the base handler first, then stops the watch timer started on connect.
                base.EventDisconnect(sender, e, session);
                session.SessionWatchStop();
                InternalDataControl internalData = InternalDataControlSingleton.GetInstance();
                string path;

                //カテゴリセットの分類機能の有無をチェック
                if(internalData.IsCategory() && (internalData.SortDataAccess.GetIsStudyFunction()) )
                {
                    //カテゴリセットの取得
                    path = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Study.ToString()
                        + "/" + internalData.SortDataAccess.GetScanSortInfoId(internalData.PanelControlDataAccess.GetDeviceID(session.DeviceID))
                        + "_CategoryStudy.xml";

                    // The file name is built from the sort info id of the session's device, so
                    // each id gets its own Study/<id>_CategoryStudy.xml.
                    internalData.CategoryStudyDataAccess.Save(path);
                }

                string no = session.ApRegistrationInfo.No;
                string ipAddr = session.ApRegistrationInfo.Node;

                path = "";

                //データ機能パネル有無をチェック
                if (internalData.PanelControlDataAccess.GetMFPInfo(no, ipAddr).IsStudyFunction)
                {
                    // The panel setting file is written only when the registered device info for
                    // this application number and address has the study function enabled.
                    path = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.PANEL.ToString() + "/PanelSetting.xml";

                    bool result = internalData.PanelControlDataAccess.PanelDataSave(path);    //ここではデバイス依存しないデータに対してセーブをかける
                    // Same pattern as the reload on connect: up to three save attempts 500 ms
                    // apart, then the handler continues whatever the outcome.
                    int writecnt = 2;
                    while (!result && writecnt > 0)
                    {
                        Thread.Sleep(TIME_OUT);
                        result = internalData.PanelControlDataAccess.PanelDataSave(path);    //ここではデバイス依存しないデータに対してセーブをかける
                        --writecnt;
                    }
                }

                //前回セッション情報を削除
                internalData.CategoryDataAccess.DeleteCategoryPathFile(ipAddr); 
            }
            catch (Exception ex)
            {
                // Wraps any failure in a new Exception that keeps only the message, so the caller
                // sees neither the original type nor its stack trace.
                throw new Exception(ex.Message);
            }
        }


    }
}

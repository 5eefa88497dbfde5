/*
 * Answers a device's request for application configuration with the file transfer settings kept in
 * the shared ApplicationSetting. The event handler stops the session watch, puts an OK response on
 * the event, fills in the transfer settings, then restarts the watch. Only protocol type 1 gets a
 * configuration, an FTP one. When no usable FTP address is configured, one is looked up from the
 * machine's active TCP connections on the configured port. Errors are reported by replacing the
 * event response with an NNG result rather than by throwing.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;
using DRADEVIO.BestControls;
using DRADEVIO.BestControls.Manager;
using DRADEVIO.BestDataModels;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS;
using System.Diagnostics;
using DRADEVIO.ScanMfpPanelManager.DataModels;
using System.Net.NetworkInformation;

namespace DRADEVIO.ScanMfpPanelManager.Control
{
    /// <summary>
    /// アプリケーション設定情報取得処理に関する設定を制御する
    /// </summary>
    public class SortGetApplicationConfigurationManager : AuthenticationManager
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SortGetApplicationConfigurationManager()
        {

        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~SortGetApplicationConfigurationManager()
        {

        }

        /// <summary>
        /// Dispose処理
        /// </summary>
        public override void Dispose()
        {
            
        }


        /// <summary>
        /// アプリケーション設定情報取得イベント
        /// </summary>
        public override void EventGetApplicationConfiguration(object sender, GetApplicationConfigurationEventArgs e, SessionInfo session)
        {
            try
            {
                // The watch stays stopped for the whole request and is restarted only at the end
                // of the try block.
                session.SessionWatchStop();
                ResGetApplicationConfiguration response = new ResGetApplicationConfiguration();
                Result result = new Result();
                InternalDataControl dataProvider = InternalDataControlSingleton.GetInstance();
                response.Result = result;
                result.ResultInfo = ((int)EnumResultInfo.OK).ToString();
                // The OK response is set first, so an error response this call puts in its place reaches the device.
                e.Response = response;
                response.ImageTransferProtocolSetting = GetImageTransferProtocolSetting(e, session);
                // Skipped if anything above throws: the empty catch swallows the exception,
                // leaving the watch stopped and e.Response as last set.
                session.SessionWatchStart(dataProvider.OpenAPISetting.SessionConfirmTimer);
            }
            catch
            {

            }
        }

        /// <summary>
        /// ファイル転送プロトコル設定を取得する
        /// </summary>
        public override ImageTransferProtocolSetting GetImageTransferProtocolSetting(GetApplicationConfigurationEventArgs e, SessionInfo session)
        {
            ApplicationSetting appData = InternalDataControlSingleton.GetInstance().ApplicationSetting;
            ImageTransferProtocolSetting result = new ImageTransferProtocolSetting();

            //Set Types
            result.ImageTransfer = new ImageTransfer();
            // The type is sent as the decimal string of ProtocolType, e.g. 1 becomes "1", even
            // when the type is unsupported.
            result.Type = appData.ProtocolType.ToString();

            if (appData.ProtocolType == 1)
            {
                // 127.0.0.1か設定値が空の場合
                if (appData.FTPAddress == "127.0.0.1" || string.IsNullOrEmpty(appData.FTPAddress))
                {
                    // ローカルループバックのFTPアドレスをnetstatコンソール実行結果から取得
                    appData.FTPAddress = getFTPAddress(appData.FTPPortNo);

                    // FTPアドレス取得失敗
                    if (string.IsNullOrEmpty(appData.FTPAddress))
                    {
                        // Lookup failed: the error response with message 10 replaces the OK
                        // response, and the returned object carries only Type and the empty
                        // ImageTransfer.
                        InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.INFORMATION, "ファイル転送先アドレスが取得できませんでした。");
                        e.Response = new ResGetApplicationConfiguration();
                        e.Response.Result = new Result();
                        e.Response.Result.ResultInfo = ((int)EnumResultInfo.NNG).ToString();
                        e.Response.Result.ErrorInfo = new ErrorInfo();
                        e.Response.Result.ErrorInfo.Code = ((int)EnumErrorCode.SYSFLT).ToString();
                        string message = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, 10, EnumErrorType.ERR, session);
                        e.Response.Result.ErrorInfo.Description = message;
                        return result;
                    }
                }

                result.FtpConfiguration = new FtpConfiguration();
                result.FtpConfiguration.Address = appData.FTPAddress;
                // Anonymous and Proxy are encoded as "1" for false and "2" for true.
                if (!appData.FTPAnonymous)
                {
                    result.FtpConfiguration.Anonymous = 1.ToString();
                }
                else
                {
                    result.FtpConfiguration.Anonymous = 2.ToString();
                }

                // The folder is always sent as null; FTPFolder is not used here.
                result.FtpConfiguration.Folder = null;
                result.FtpConfiguration.Passive = appData.FTPPassive.ToString();
                // Password and user are passed through unchanged; with the defaults they are empty
                // strings.
                result.FtpConfiguration.Password = appData.FTPPassword;
                result.FtpConfiguration.PortNo = appData.FTPPortNo.ToString();
                if (!appData.FTPProxy)
                {
                    result.FtpConfiguration.Proxy = 1.ToString();
                }
                else
                {
                    result.FtpConfiguration.Proxy = 2.ToString();
                }

                result.FtpConfiguration.User = appData.FTPUser;
            }
            else
            {
                // 未サポートプロトコル
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.INFORMATION, "未サポートプロトコルを受信しました。ProtocolType=" + appData.ProtocolType.ToString());
                // Any other type gets error message 3, and the returned object holds only Type and
                // ImageTransfer.
                e.Response = new ResGetApplicationConfiguration();
                e.Response.Result = new Result();
                e.Response.Result.ResultInfo = ((int)EnumResultInfo.NNG).ToString();
                e.Response.Result.ErrorInfo = new ErrorInfo();
                e.Response.Result.ErrorInfo.Code = ((int)EnumErrorCode.SYSFLT).ToString();
                string message = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, 3, EnumErrorType.ERR, session);
                e.Response.Result.ErrorInfo.Description = message;
            }

            return result;
        }

        /// <summary>
        /// Returns the local address of the first TCP connection or listener whose local port
        /// equals chkPort (as netstat -an -p TCP lists them), or an empty string if none matches.
        /// </summary>
        private string getFTPAddress(int chkPort)
        {
            // Connections are checked in the order the system returns them; the first local port
            // match wins and break stops the scan. Only local endpoints are compared, so a remote
            // port equal to chkPort does not match.
            string result = string.Empty;

            //TCPの接続一覧（netstat -an -p TCP 相当）
            foreach (TcpConnectionInformation tcp in IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections())
            {
                //ポート番号
                if (tcp.LocalEndPoint.Port == chkPort)
                {
                    //IPアドレスを抜き出す
                    result = tcp.LocalEndPoint.Address.ToString();
                    break;
                }
            }

            return result;
        }
    }
}

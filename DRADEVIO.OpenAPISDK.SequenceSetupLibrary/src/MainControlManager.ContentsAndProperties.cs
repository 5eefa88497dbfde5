/*
 * Forwards interrupt communication checks to the sequence manager, relays device connection-result
 * notifications to the registered event, and wraps the device contents library so content on the
 * device can be listed, uploaded and deleted over HTTP or HTTPS. Each public wrapper first checks
 * that its backing manager field is set and throws an invalid-operation exception if not. The
 * content wrappers then build the target URL with GetUrl from the address info and the contents
 * setting, and map the library's result types onto this library's types through the Convert
 * overloads. Exceptions from the lower layers pass through SDKLibraryExceptionHelper, are logged
 * as fatal and rethrown. The properties hand out the result of Clone on each configuration section
 * rather than the instance stored in m_Configuration.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;
using System;
using System.IO;
using System.Reflection;
using System.Text;
using CommonErrorInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// API制御クラス。
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        #region インターフェース層用の定義
        #region タイマー制御系
        /// <summary>
        /// 割り込み通信確認状態遷移
        /// </summary>
        /// <param name="inputData">入力パラメータ</param>
        /// <param name="outputData">出力パラメータ</param>
        /// <returns>状態情報</returns>
        public IF.StatusInfoNS.StatusInfo InterruptCommunicationCheck(ReqInterruptCommunicationCheck inputData, ref ResInterruptCommunicationCheck outputData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The manager check comes before the argument check, so a call made before
            // m_SequenceManager is set fails with the invalid-operation exception even when
            // inputData is also null.
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (null == inputData)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // The request is traced in serialized form before it is sent, so the log holds the
            // input even if the call below throws.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // outputData is passed on by ref, so the sequence manager fills in or replaces the
                // caller's response object directly.
                IF.StatusInfoNS.StatusInfo statusInfo = m_SequenceManager.InterruptCommunicationCheck(inputData, ref outputData);
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);
                // The response is only traced when the total status is ACK; for any other status
                // only the status info is logged.
                if (StatusType.ACK == statusInfo.TotalStatus)
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }
                return statusInfo;
            }
            catch (Exception ex)
            {
                // Every exception from the sequence manager, whatever its type, is turned into an
                // SDKLibraryException, logged as fatal and thrown again, so callers only need to
                // catch that type.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }
        #endregion

        #region イベントハンドラ系
        /// <summary>
        /// 機器通知処理
        /// </summary>
        /// <param name="sender">通知送信元</param>
        /// <param name="e">イベントデータ</param>
        protected virtual void OnEventNotifyConnectionResultInfo(object sender, NotifyConnectionResultInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);
            // message collects the outcome of the dispatch and is logged once in the finally
            // block, whichever branch ran.
            string message = null;
            try
            {
                // With no subscriber the notification is dropped and only the "not registered"
                // text is logged; nothing is thrown back to the notifying side.
                if (null == EventNotifyConnectionResultInfo)
                {
                    message = "The report processing is not registered. ";
                }
                else
                {
                    SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);
                    // Subscribers receive this manager as the sender instead of the object that
                    // raised the original notification, while the event data is passed on
                    // unchanged.
                    EventNotifyConnectionResultInfo(this, e);
                    message = ACCEPT_REPORT_NORMALLY;
                }
            }
            catch (Exception ex)
            {
                // An exception from a subscriber is caught and reduced to a log message holding
                // its message, source, declaring type and method name; it is not rethrown, so the
                // notifying side never sees handler failures.
                message = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                SDKTrace.Trace(message, m_MFPLogInfo);
            }
        }
        #endregion

        #region 内部処理用のヘルパークラス
        /// <summary>
        /// エラー応答用結果情報（エラーコード：1）取得処理
        /// </summary>
        /// <param name="description">例外情報</param>
        /// <returns>結果情報</returns>
        private IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds a NACK result that carries the fixed ERRORINFO_CODE and a description that
            // puts the given detail text after a fixed prefix.
            CommonErrorInfo.Result result = new CommonErrorInfo.Result();
            result.ResultInfo = StatusType.NACK;
            result.ErrorInfo = new CommonErrorInfo.ErrorInfo();
            result.ErrorInfo.Code = ERRORINFO_CODE;
            // In these regular string literals each doubled backslash yields one literal backslash
            // character in the text, not a line break.
            result.ErrorInfo.Description = "Application Error\\\\" +
                                            "Please try again later,\\" +
                                            "or contact a system administrator.\\\\" +
                                            "[Detail]\\" + description;
            return result;
        }
        #endregion

        #endregion ここまで　インターフェース層用の定義

        #region DeviceContentsLibraryのラッパー

        /// <summary>
        /// 機器からContentのリストを取得します。
        /// </summary>
        /// <param name="applicationID">アプリケーションID(Register結果から取得)</param>
        /// <param name="contextPath">ContextPath</param>
        /// <param name="contentsPropertyList">リスト</param>
        /// <param name="freeSpace">空き容量</param>
        /// <param name="version">バージョン</param>
        /// <returns>取得結果</returns>
        public HttpResultInfo GetContentsList(string applicationID, string contextPath, out ContentsPropertyList contentsPropertyList, out uint freeSpace, out string version)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // プロパティで取得したDeviceContentsManagerを使うとGetterの処理に負荷がかかるので
            // 本Method中でDeviceContentsManagerを使用する際は、メンバ変数のm_DeviceContentsManagerを使用する.
            if (null == m_DeviceContentsManager)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_CONTENTS_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            try
            {
                // The out parameters are set inside the try before anything else, so an early
                // return on a failed request gives the caller 0, an empty version string and an
                // empty list.
                freeSpace = 0;
                version = "";
                contentsPropertyList = new ContentsPropertyList();

                // AddressInfo and DeviceContentsSetting are read through their properties here, so
                // each call works on fresh clones of the configuration.
                string url = GetUrl(AddressInfo.IPAddress, contextPath, DeviceContentsSetting);

                // Only the listing URL is forced to end in a slash. For example, a GetUrl result
                // that ends in the context path "app" becomes the same URL followed by "app/".
                // GetUrl always starts with a scheme, so the string is never empty at this point.
                if (url[url.Length - 1] != '/')
                {
                    url += "/";
                }

                // The library fills contentsList through the ref parameter; the HTTP outcome is
                // carried separately in the converted result.
                DeviceContentsLibrary.ContentsList contentsList = new DeviceContentsLibrary.ContentsList();
                HttpResultInfo result = Convert(m_DeviceContentsManager.GetContentsList(
                    applicationID,
                    url,
                    ref contentsList));
                // On failure the result is returned as it is and nothing is copied from
                // contentsList.
                if (!result.TotalStatus)
                {
                    return result;
                }

                freeSpace = contentsList.FreeSpace;
                version = contentsList.Version;
                // Each library entry is copied into this library's ContentsProperty type with its
                // name, size and modified date, keeping the device's order.
                for (int i = 0; i < contentsList.ContentsPropertyList.Length; i++)
                {
                    contentsPropertyList.Add(new ContentsProperty(
                        contentsList.ContentsPropertyList[i].Name,
                        contentsList.ContentsPropertyList[i].Size,
                        contentsList.ContentsPropertyList[i].ModifiedDate));
                }
                return result;
            }
            catch (Exception e)
            {
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// 機器からContentのリストを取得します。
        /// </summary>
        /// <param name="applicationID">アプリケーションID(Register結果から取得)</param>
        /// <param name="contextPath">ContextPath</param>
        /// <param name="contentsPropertyList">リスト</param>
        /// <returns>取得結果</returns>
        public HttpResultInfo GetContentsList(string applicationID, string contextPath, out ContentsPropertyList contentsPropertyList)
        {
            // Convenience overload that runs the full listing and discards the free space and
            // version values.
            uint freeSpace;
            string version;
            return GetContentsList(applicationID, contextPath, out contentsPropertyList, out freeSpace, out version);
        }

        /// <summary>
        /// 機器にContentをアップロードします。
        /// ファイル名はフルパスで指定した場合、ファイル名のみを使用し送信を行います。
        /// </summary>
        /// <param name="applicationID">アプリケーションID(Register結果から取得)</param>
        /// <param name="contextPath">ContextPath</param>
        /// <param name="filepath">ファイル名(フルパス可)</param>
        /// <returns>通信結果</returns>
        public HttpResultInfo UploadContent(string applicationID, string contextPath, string filepath)
        {
            // Unlike GetContentsList, the upload URL is passed on exactly as GetUrl builds it,
            // with no trailing slash added.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // プロパティで取得したDeviceContentsManagerを使うとGetterの処理に負荷がかかるので
            // 本Method中でDeviceContentsManagerを使用する際は、メンバ変数のm_DeviceContentsManagerを使用する.
            if (null == m_DeviceContentsManager)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_CONTENTS_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            try
            {
                // How filepath is read and which part of it is sent is left to the device contents
                // library.
                return Convert(m_DeviceContentsManager.UploadContent(
                    applicationID,
                    GetUrl(AddressInfo.IPAddress, contextPath, DeviceContentsSetting),
                    filepath));
            }
            catch (Exception e)
            {
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// 機器にContentをアップロードします。
        /// </summary>
        /// <param name="applicationID">アプリケーションID(Register結果から取得)</param>
        /// <param name="contextPath">ContextPath</param>
        /// <param name="filename">ファイル名</param>
        /// <param name="fileStream">コンテンツストリーム</param>
        /// <returns>通信結果</returns>
        public HttpResultInfo UploadContent(string applicationID, string contextPath, string filename, Stream fileStream)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // プロパティで取得したDeviceContentsManagerを使うとGetterの処理に負荷がかかるので
            // 本Method中でDeviceContentsManagerを使用する際は、メンバ変数のm_DeviceContentsManagerを使用する.
            if (null == m_DeviceContentsManager)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_CONTENTS_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            try
            {
                // The stream is handed straight to the library together with the file name; this
                // method neither reads it nor disposes of it.
                return Convert(m_DeviceContentsManager.UploadContent(
                    applicationID,
                    GetUrl(AddressInfo.IPAddress, contextPath, DeviceContentsSetting),
                    filename,
                    fileStream));
            }
            catch (Exception e)
            {
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// 機器からContentを削除します。
        /// </summary>
        /// <param name="applicationID">アプリケーションID(Register結果から取得)</param>
        /// <param name="contextPath">ContextPath</param>
        /// <returns>取得結果</returns>
        public HttpResultInfo DeleteContent(string applicationID, string contextPath)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // プロパティで取得したDeviceContentsManagerを使うとGetterの処理に負荷がかかるので
            // 本Method中でDeviceContentsManagerを使用する際は、メンバ変数のm_DeviceContentsManagerを使用する.
            if (null == m_DeviceContentsManager)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_CONTENTS_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            try
            {
                // The content to delete is selected only by the URL built from contextPath; as
                // with upload, no trailing slash is added.
                return Convert(m_DeviceContentsManager.DeleteContent(
                    applicationID,
                    GetUrl(AddressInfo.IPAddress, contextPath, DeviceContentsSetting)));
            }
            catch (Exception e)
            {
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// 指定したURIからIPアドレス文字列を返します
        /// </summary>
        /// <param name="uri">URI文字列</param>
        /// <returns>IPアドレス文字列</returns>
        public static string URI2IPAddress(string uri)
        {
            try
            {
                // Static, so nothing is traced here; a library exception is only converted to an
                // SDKLibraryException and thrown again, without a fatal log entry.
                return DeviceContentsLibrary.DeviceContentsManager.URI2IPAddress(uri);
            }
            catch (Exception e)
            {
                throw SDKLibraryExceptionHelper.GetSDKLibraryException(e);
            }
        }

        /// <summary>
        /// HttpErrorInfoを変換
        /// </summary>
        /// <param name="src">コンバート対象</param>
        /// <returns>コンバート先</returns>
        private HttpErrorInfo Convert(DeviceContentsLibrary.HttpErrorInfo src)
        {
            // Copies the error message and error resource into this library's HttpErrorInfo.
            HttpErrorInfo dst = new HttpErrorInfo(src.ErrorMessage, src.ErrorResource);
            return dst;
        }

        /// <summary>
        /// HttpResultInfoを変換
        /// </summary>
        /// <param name="src">コンバート対象</param>
        /// <returns>コンバート先</returns>
        private HttpResultInfo Convert(DeviceContentsLibrary.HttpResultInfo src)
        {
            // Picks the constructor by whether the library result has error details: without them
            // only the status and response are copied, with them the error info is converted as
            // well.
            if (null == src.ErrorInfomation)
            {
                return new HttpResultInfo(src.TotalStatus, src.HttpResponse);
            }
            else
            {
                return new HttpResultInfo(src.TotalStatus, src.HttpResponse, Convert(src.ErrorInfomation));
            }
        }

        /// <summary>
        /// URLを取得します。
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="contextPath">ContextPath</param>
        /// <param name="deviceContentsSetting">コンテンツ制御の設定</param>
        /// <returns>URL</returns>
        private string GetUrl(string ipAddress, string contextPath, DeviceContentsSetting deviceContentsSetting)
        {
            // The URL is built as scheme + IP address + optional ":port" + CONTEXTPATH_BASE +
            // contextPath. For example, with UseSsl false and PortNo 8080 the result is HTTP, the
            // address, ":8080", the base and then the context path.
            StringBuilder sbuf = new StringBuilder();
            sbuf.Append((deviceContentsSetting.UseSsl) ? HTTPS : HTTP);
            sbuf.Append(ipAddress);
            // Only port 80 is left out of the URL, whatever the scheme, so an SSL setting on port
            // 443 still produces ":443" and an SSL setting on port 80 produces no port at all.
            if (80 != deviceContentsSetting.PortNo)
            {
                sbuf.Append(":");
                sbuf.Append(deviceContentsSetting.PortNo);
            }
            sbuf.Append(CONTEXTPATH_BASE);
            // A null or empty contextPath leaves the URL ending at CONTEXTPATH_BASE.
            if (null != contextPath && "" != contextPath)
            {
                sbuf.Append(contextPath);
            }
            return sbuf.ToString();
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 本端末が提供する各APIへのアクセス時に使用するベースURLを取得します。
        /// </summary>
        public IF.AddressInfoNS.AddressInfo AddressInfo
        {
            get
            {
                // Returns a clone, so changes a caller makes to the returned object do not reach
                // the stored configuration; a section that is not set gives null.
                if (null != m_Configuration.AddressInfo)
                {
                    return m_Configuration.AddressInfo.Clone();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// API共通設定情報を取得します。
        /// </summary>
        public IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            get
            {
                // Same pattern as AddressInfo: a clone of the stored section, or null when it is
                // not set.
                if (null != m_Configuration.CommonLibrarySetting)
                {
                    return m_Configuration.CommonLibrarySetting.Clone();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 本端末の通信時に使用する設定情報を取得します。
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get
            {
                // Same pattern: a clone of the stored communication setting, or null when it is
                // not set.
                if (null != m_Configuration.DeviceCommunicationSetting)
                {
                    return m_Configuration.DeviceCommunicationSetting.Clone();
                }
                else
                {
                    return null;
                }
            }
        }


        /// <summary>
        /// イベント処理の受け付け開始状態を取得します。
        /// </summary>
        public bool IsStartingReceiveEvent
        {
            get
            {
                // Returns the stored flag directly; this getter does not change it.
                return m_IsStartingReceiveEvent;
            }
        }

        /// <summary>
        /// コンテンツ制御の設定情報を取得します。
        /// </summary>
        public DeviceContentsSetting DeviceContentsSetting
        {
            get
            {
                // GetUrl is given a clone from this getter on every content call, so each request
                // reads the current UseSsl and PortNo.
                if (null != m_Configuration.DeviceContentsSetting)
                {
                    return m_Configuration.DeviceContentsSetting.Clone();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 機器情報を取得します。
        /// </summary>
        public DeviceInfo DeviceInfo
        {
            get
            {
                // Same pattern: a clone of the stored device info, or null when it is not set.
                if (null != m_Configuration.DeviceInfo)
                {
                    return m_Configuration.DeviceInfo.Clone();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// ログイン状態を取得します。
        /// </summary>
        public bool IsLogin
        {
            get
            {
                // Before m_SequenceManager is set this reports false instead of throwing, unlike
                // InterruptCommunicationCheck.
                if (null == m_SequenceManager)
                {
                    return false;
                }
                return m_SequenceManager.IsLogin;
            }
        }

        #endregion
    }
}

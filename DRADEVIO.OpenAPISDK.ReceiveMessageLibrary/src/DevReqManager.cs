/*
 * Connects one listening port of the base-layer device request manager to the application handlers
 * kept in ReceiveEventInfoList. SetDevReqCallBack copies a ReceiveSetting's SSL and timeout values
 * into the base manager. It then registers OnDevReqExt or OnDevRptExt for each new message name,
 * address and port, and records each registration in a local list so that repeats are skipped and
 * DeleteDevReqCallBack can find them. When a device message arrives, the callbacks build a lookup
 * key, fetch the matching delegate and run it through EventNotify. Requests always get a
 * DevResponse; if no handler is found or the handler throws, an error result is wrapped in a
 * response tag derived from the request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Authentication;
using DRADEVIO.OpenAPISDK.BaseLayer.DevRequest;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    internal class DevReqManager : IDisposable
    {
        /// <summary>
        /// Address value that registers a callback for every sending device instead of one address;
        /// ReceiveEventInfoList.GetEvent compares against the same literal when no exact address
        /// matches.
        /// </summary>
        public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";
	    /// <summary>
        /// デバイスリクエストマネージャ
        /// </summary>
	    private DRADEVIO.OpenAPISDK.BaseLayer.DevRequest.DevReqManager m_DevReqManager;
        /// <summary>
        /// 受信イベント情報リスト言
        /// </summary>
	    private ReceiveEventInfoList m_ReceiveEventInfoList;
        /// <summary>
        /// DevReqManagerのEventListのコピー．（コールバック登録削除処理用）
        /// </summary>
        private ArrayList m_DevReqManagerEventListCopy;

	    /// <summary>
	    /// Port this instance serves, fixed at construction; both callbacks use it as the port of
	    /// the lookup key.
	    /// </summary>
	    private int m_ListenPort;
	
	    /// <summary>
        /// デバイスリクエストマネージャクラスのインスタンス化を行います。		
	    /// </summary>
        public DevReqManager(int listenPort)
        {
	        m_ListenPort = listenPort;
		    m_DevReqManager = new DRADEVIO.OpenAPISDK.BaseLayer.DevRequest.DevReqManager();
		    // Same singleton that MainReceiveManager exposes, so delegates registered there are
		    // the ones these callbacks find.
		    m_ReceiveEventInfoList = ReceiveEventInfoList.GetInstance();

		    // Synchronized so single calls do not corrupt the list, though enumeration still
		    // needs SyncRoot.
		    m_DevReqManagerEventListCopy = ArrayList.Synchronized(new ArrayList());

	    }

	    /// <summary>
	    /// 受信イベント情報を取得します。
	    /// </summary>
        public ReceiveEventInfoList ReceiveEventInfoList
	    {
            get
            {
                return m_ReceiveEventInfoList;
		    }
		    // Replacing the list redirects later lookups in both callbacks; the registration
		    // records in m_DevReqManagerEventListCopy are not touched.
		    set
		    {
                m_ReceiveEventInfoList = value;
		    }
	    }

        /// <summary>
        /// Loggerクラスのセットを行います。
        /// </summary>
        /// <value>Logger</value>
        public CommonLibrary.Logging.Logger Logger
        {
            set
            {
                // Forwarded straight to the base-layer manager; this class keeps no reference of
                // its own.
                m_DevReqManager.Log = value;
            }
        }

	    /// <summary>
        /// デバイスリクエストコールバックの登録を行います。
		/// </summary>
		/// <param name="ipAddress">デバイスのIPアドレス</param>
        /// <param name="receiveSetting">受信設定</param>
        /// <param name="messageInfoList">メッセージ情報</param>
        /// <param name="macAddress">Macアドレス</param>

        public void SetDevReqCallBack(string ipAddress, ReceiveSetting receiveSetting, MessageInfo[] messageInfoList, string macAddress)
        {
            // These values are written to the single base-layer manager on every call, so the
            // latest ReceiveSetting passed replaces the values from earlier registrations on this
            // port.
            m_DevReqManager.CertificateFile = receiveSetting.CertificateFilePath;
            m_DevReqManager.ClientCertificateRequired = receiveSetting.ClientCertificateRequired;
            m_DevReqManager.IsSSL = receiveSetting.Ssl;

            // Reset first so that flags from an earlier call do not carry over; each flag set in
            // the facade value is then ORed in, e.g. TLS1_2 | TLS1_3 gives Tls12 | Tls13, and
            // ORing SslProtocols.None adds nothing.
            m_DevReqManager.SslProtocolType = SslProtocols.None;
            //ReceiveSettingから渡されたSSLのプロトコルをmm_DevReqManagerが受け取るデータタイプに読み替えます
            foreach (CommonLibrary.Facade.SslProtocolType eVal in Enum.GetValues(typeof(CommonLibrary.Facade.SslProtocolType)))
            {
                if (receiveSetting.SslProtocolType.HasFlag(eVal))
                {
                    switch (eVal)
                    {
                        case CommonLibrary.Facade.SslProtocolType.None:
                            m_DevReqManager.SslProtocolType |= SslProtocols.None;
                            break;
                        case CommonLibrary.Facade.SslProtocolType.SSL3:
                            m_DevReqManager.SslProtocolType |= SslProtocols.Ssl3;
                            break;
                        case CommonLibrary.Facade.SslProtocolType.TLS:
                            m_DevReqManager.SslProtocolType |= SslProtocols.Tls;
                            break;
                        case CommonLibrary.Facade.SslProtocolType.TLS1_0:
                            break;
                        case CommonLibrary.Facade.SslProtocolType.TLS1_1:
                            m_DevReqManager.SslProtocolType |= SslProtocols.Tls11;
                            break;
                        case CommonLibrary.Facade.SslProtocolType.TLS1_2:
                            m_DevReqManager.SslProtocolType |= SslProtocols.Tls12;
                            break;
                        case CommonLibrary.Facade.SslProtocolType.TLS1_3:
                            m_DevReqManager.SslProtocolType |= SslProtocols.Tls13;
                            break;
                    }
                }
            }
            m_DevReqManager.SetCallBackTimeout(receiveSetting.Timeout);
            m_DevReqManager.SetKeepAliveTimeout(receiveSetting.KeepAliveTimeout);

            // Only address-specific registrations pass this description; ANY_DEVICE registrations
            // pass none.
            DeviceNetDescription netdesc = new DeviceNetDescription();
            netdesc.IPAddress = ipAddress;
            netdesc.MacAddress = macAddress;

            // The duplicate check, the record update and the base-layer registration all run under
            // one lock, so two concurrent calls cannot both register the same entry.
            lock (m_DevReqManagerEventListCopy.SyncRoot)
            {
                foreach (MessageInfo messageInfo in messageInfoList)
                {
                    // An entry counts as already registered when message name, address and port
                    // all match; function version is not part of this key, unlike the matching in
                    // ReceiveEventInfoList.
                    bool exist = false;
                    ReceiveEventInfo receiveEventInfo = new ReceiveEventInfo();
                    receiveEventInfo.Address = ipAddress;
                    receiveEventInfo.ListenPort = receiveSetting.Port;
                    receiveEventInfo.MessageName = messageInfo.MessageName;

                    foreach (ReceiveEventInfo receiveEventInfoC in m_DevReqManagerEventListCopy)
                    {
                        // Each MessageInfo must have a non-null MessageName, because Equals is
                        // called on it.
                        if (receiveEventInfo.MessageName.Equals(receiveEventInfoC.MessageName) && receiveEventInfo.Address.Equals(receiveEventInfoC.Address))
                        {
                            if (receiveEventInfo.ListenPort.Equals(receiveEventInfoC.ListenPort))
                            {
                                exist = true;
                                break;
                            }
                        }
                    }

                    // Only first-time entries are recorded and registered, so repeating a call
                    // with the same message list adds no second base-layer callback.
                    if (!exist)
                    {
                        m_DevReqManagerEventListCopy.Add(receiveEventInfo);
                    }

                    if (!exist)
                    {
                        // The message type picks the delegate kind: requests go to OnDevReqExt,
                        // which returns a response, and reports go to OnDevRptExt, which returns
                        // nothing.
                        if (messageInfo.MessageType == MessageInfo.enumMessageType.DevReq)
                        {
                                DRADEVIO.OpenAPISDK.BaseLayer.DevRequest.DevReqHandler devReqCallBack = new DRADEVIO.OpenAPISDK.BaseLayer.DevRequest.DevReqHandler(OnDevReqExt);
                                // For ANY_DEVICE no device description is given; otherwise netdesc
                                // carrying this IP and MAC address is passed along.
                                if (receiveEventInfo.Address.Equals(ANY_DEVICE))
                                {
                                    m_DevReqManager.AddDevReqCallback(receiveEventInfo.MessageName, devReqCallBack, receiveEventInfo.ListenPort);
                                }
                                else
                                {
                                    m_DevReqManager.AddDevReqCallback(receiveEventInfo.MessageName, devReqCallBack, netdesc, receiveEventInfo.ListenPort);
                                }
                        }
                        else if (messageInfo.MessageType == MessageInfo.enumMessageType.DevRpt)
                        {
                                DRADEVIO.OpenAPISDK.BaseLayer.DevRequest.DevRptHandler devRptCallBack = new DRADEVIO.OpenAPISDK.BaseLayer.DevRequest.DevRptHandler(OnDevRptExt);
                                if (receiveEventInfo.Address.Equals(ANY_DEVICE))
                                {
                                    m_DevReqManager.AddDevReqCallback(receiveEventInfo.MessageName, devRptCallBack, receiveEventInfo.ListenPort);
                                }
                                else
                                {
                                    m_DevReqManager.AddDevReqCallback(receiveEventInfo.MessageName, devRptCallBack, netdesc, receiveEventInfo.ListenPort);
                                }
                        }
                    }
                }
            }
        }

	    /// <summary>
        /// デバイスリクエストコールバックの削除を行います。
		/// </summary>
		/// <param name="ipAddress">デバイスのIPアドレス</param>
        /// <param name="receiveSetting">受信設定</param>
        /// <param name="messageInfoList">メッセージ情報</param>
        public void DeleteDevReqCallBack(string ipAddress, ReceiveSetting receiveSetting, MessageInfo[] messageInfoList)
	    {
            // One key object is reused for the whole loop, with only MessageName changed per item;
            // it is only compared and never stored.
            ReceiveEventInfo receiveEventInfo_base = new ReceiveEventInfo();
            receiveEventInfo_base.Address = ipAddress;
            receiveEventInfo_base.ListenPort = receiveSetting.Port;

            ReceiveEventInfo hitReceiveEventInfo = null;

            // Only the IP address is set; the description is passed when removing an
            // address-specific callback.
            DeviceNetDescription netdesc = new DeviceNetDescription();
            netdesc.IPAddress = ipAddress;

            foreach (MessageInfo messageInfo in messageInfoList)
            {
                hitReceiveEventInfo = null;
                receiveEventInfo_base.MessageName = messageInfo.MessageName;

                // The search and the removal run under one lock, so a concurrent change cannot
                // make the hit stale before it is removed.
                lock (m_DevReqManagerEventListCopy.SyncRoot)
                {
                // Matches on the same name, address and port key that SetDevReqCallBack records;
                // the first hit ends the scan.
                foreach (ReceiveEventInfo receiveEventInfoCopy in m_DevReqManagerEventListCopy)
                {
                    if (receiveEventInfo_base.MessageName.Equals(receiveEventInfoCopy.MessageName) && receiveEventInfo_base.Address.Equals(receiveEventInfoCopy.Address))
                    {
                        if (receiveEventInfo_base.ListenPort.Equals(receiveEventInfoCopy.ListenPort))
                        {
                            hitReceiveEventInfo = receiveEventInfoCopy;
                            break;
                        }
                    }
                }

                if (hitReceiveEventInfo != null)
                {
                    // Taking the SyncRoot that this thread already holds is allowed, because a C#
                    // lock is reentrant on the same thread.
                    lock (m_DevReqManagerEventListCopy.SyncRoot)
                    {
                        if (receiveEventInfo_base.Address.Equals(ANY_DEVICE))
                        {
                            m_DevReqManager.DelDevReqCallback(receiveEventInfo_base.MessageName, receiveEventInfo_base.ListenPort);
                        }
                        else
                        {
                            m_DevReqManager.DelDevReqCallback(receiveEventInfo_base.MessageName, netdesc, receiveEventInfo_base.ListenPort);
                        }
                        // Removal happens after the scan has stopped, so the list is not changed
                        // while it is being enumerated; a name that was never registered makes no
                        // base-layer call.
                        m_DevReqManagerEventListCopy.Remove(hitReceiveEventInfo);

                    }
                }
                }

	        }
	    }

        /// <summary>
        /// デバイスレポートコールバック
        /// </summary>
        private void OnDevRptExt(object sender, DevReqCallbackArg e)
        {
	        // Builds the key shape stored in ReceiveEventInfoList: sender address, this port,
	        // message name, and the function version turned into strings, e.g. Major 1 and Minor 0
	        // become "1" and "0".
	        ReceiveEventInfo receiveEventInfo = new ReceiveEventInfo();
            receiveEventInfo.Address = e.DeviceInfo.IPAddress;
	        receiveEventInfo.ListenPort = m_ListenPort;
            receiveEventInfo.MessageName = e.OpenAPIMsgName;

	        IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
	        functionVersion.ApplicationType = e.FunctionVersion.ApplicationType.ToString();
	        functionVersion.Major = e.FunctionVersion.Major.ToString();
	        functionVersion.Minor = e.FunctionVersion.Minor.ToString();
	        functionVersion.Special = e.FunctionVersion.Special.ToString();

	        receiveEventInfo.FunctionVersion = functionVersion;

	        // GetEvent tries the exact sender address first and then an ANY_DEVICE entry; if
	        // neither exists, the report is dropped without notice.
	        Object evt = m_ReceiveEventInfoList.GetEvent(receiveEventInfo);

	        if (evt != null)
	        {
                EventNotify eventNotify = new EventNotify();
                DevReportEventArgs objCallbackArg = new DevReportEventArgs();
                objCallbackArg.IPAddress = e.DeviceInfo.IPAddress;
                objCallbackArg.Report.Message = e.OpenAPIMessageString;
		
                // Runs the handler synchronously inside this callback; an exception it throws is
                // not caught here.
                eventNotify.DevReportNotify(evt, objCallbackArg);
	        }
        }

	    /// <summary>
	    /// デバイスリクエストコールバック
	    /// </summary>
        private DevResponse OnDevReqExt(object sender, DevReqCallbackArg e)
        {
	        // Returned on every path; when a handler runs without throwing, its fields are copied
	        // from the handler's Response, and they stay null if the handler sets nothing.
	        DevResponse response = new DevResponse();

	        //受信イベント情報の作成
	        ReceiveEventInfo receiveEventInfo = new ReceiveEventInfo();
            receiveEventInfo.Address = e.DeviceInfo.IPAddress;
	        receiveEventInfo.ListenPort = m_ListenPort;
            receiveEventInfo.MessageName = e.OpenAPIMsgName;

	        IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
	        functionVersion.ApplicationType = e.FunctionVersion.ApplicationType.ToString();
	        functionVersion.Major = e.FunctionVersion.Major.ToString();
	        functionVersion.Minor = e.FunctionVersion.Minor.ToString();
	        functionVersion.Special = e.FunctionVersion.Special.ToString();

	        receiveEventInfo.FunctionVersion = functionVersion;

	        // Same two-step lookup as for reports; a null result selects the UnknownMessage answer
	        // below.
	        Object evt = m_ReceiveEventInfoList.GetEvent(receiveEventInfo);

            if(null != evt)
	        {
                try
                {
                    EventNotify eventNotify = new EventNotify();
                    DevRequestEventArgs objReq = new DevRequestEventArgs();
		
                    objReq.IPAddress = e.DeviceInfo.IPAddress;
                    // The handler reads Request and fills objReq.Response in place; EventNotify
                    // returns only after the handler finishes, so Response can be read right
                    // afterwards.
                    objReq.Request.Message = e.OpenAPIMessageString;
                    objReq.Request.FileStream = e.AttachmentStream;
                    eventNotify.DevRequestNotify(evt, objReq);

                    response.OpenAPIMessageString = objReq.Response.Message;
                    response.AttachStream = objReq.Response.FileStream;
                    response.ContentID = objReq.Response.ContentID;
                }
                //「アプリケーション固有の実装部分」から例外が送出された際の処理
                catch (Exception exception)
                {
                    // Placeholder opening tag, kept when the request has no <m:DevReq element.
                    string strRes = "<DevResExtxxxx xmlns=\"http://www.dradevio.com/service/ExtOpenAPI\">";
                    // The request's opening tag is reused with every "Req" turned into "Res" and
                    // the m: prefix dropped, e.g. <m:DevReqExtFoo> becomes <DevResExtFoo>.
                    int index = e.OpenAPIMessageString.IndexOf("<m:DevReq");
                    if (index > -1)
                    {
                        int iwk = e.OpenAPIMessageString.IndexOf(">", index);
                        if (iwk > -1)
                        {
                            // Length iwk - index + 1 includes the closing '>' of the tag.
                            strRes = e.OpenAPIMessageString.Substring(index, iwk - index + 1).Replace("Req", "Res").Replace("m:", "");
                        }
                    }

                    string strResClose = "</DevResExtxxxx>";
                    // Same rewrite for the closing tag, e.g. </m:DevReqExtFoo> becomes
                    // </DevResExtFoo>.
                    index = e.OpenAPIMessageString.IndexOf("</m:DevReq");
                    if (index > -1)
                    {
                        int iwk = e.OpenAPIMessageString.IndexOf(">", index);
                        if (iwk > -1)
                        {
                            strResClose = e.OpenAPIMessageString.Substring(index, iwk - index + 1).Replace("Req", "Res").Replace("m:", "");
                        }
                    }

                    //処理名（ターゲットメソッド名）、Message、Type、Nameから引数付きの処理名を作成
                    string cause = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                    exception.Message
                                                    , exception.Source
                                                    , exception.TargetSite.DeclaringType.FullName
                                                    , exception.TargetSite.Name
                    );

                    // Echoes the incoming function version, then gives ResultInfo 2 with error
                    // Code 1 and the exception text as Description; in that text the fields are
                    // separated by literal backslashes, since \\ in a normal string is one
                    // backslash.
                    string strResMessage = string.Format("<FunctionVersion><ApplicationType>{0}</ApplicationType><Major>{1}</Major><Minor>{2}</Minor><Special>{3}</Special></FunctionVersion><Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>1</Code><Description>{4}</Description></ErrorInfo></Result>"
                        , receiveEventInfo.FunctionVersion.ApplicationType
                        , receiveEventInfo.FunctionVersion.Major
                        , receiveEventInfo.FunctionVersion.Minor
                        , receiveEventInfo.FunctionVersion.Special
                        , cause
                    );

                    // Opening tag, result fragment, closing tag; if only one of the two tags was
                    // found in the request, the other keeps its placeholder.
                    response.OpenAPIMessageString = strRes + strResMessage + strResClose;
                }
            }
            //設計書がないときの処理
            else
	        {
                string strRes = "<DevResExtxxxx xmlns=\"http://www.dradevio.com/service/ExtOpenAPI\">";
                int index = e.OpenAPIMessageString.IndexOf("<m:DevReq");
                if (index > -1)
                {
                    int iwk = e.OpenAPIMessageString.IndexOf(">", index);
                    if (iwk > -1)
                    {
                        strRes = e.OpenAPIMessageString.Substring(index, iwk - index + 1).Replace("Req", "Res").Replace("m:", "");
                    }
                }
                string strResClose = "</DevResExtxxxx>";

                index = e.OpenAPIMessageString.IndexOf("</m:DevReq");
                if (index > -1)
                {
                    int iwk = e.OpenAPIMessageString.IndexOf(">", index);
                    if (iwk > -1)
                    {
                        strResClose = e.OpenAPIMessageString.Substring(index, iwk - index + 1).Replace("Req", "Res").Replace("m:", "");
                    }
                }

                // Same wrapping as the exception path, with a fixed description in place of
                // exception details.
                string strMethodName = "UnknownMessage";
                string strResMessage = string.Format("<FunctionVersion><ApplicationType>{0}</ApplicationType><Major>{1}</Major><Minor>{2}</Minor><Special>{3}</Special></FunctionVersion><Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>1</Code><Description>{4}</Description></ErrorInfo></Result>"
                    , receiveEventInfo.FunctionVersion.ApplicationType
                    , receiveEventInfo.FunctionVersion.Major
                    , receiveEventInfo.FunctionVersion.Minor
                    , receiveEventInfo.FunctionVersion.Special
                    , strMethodName
                );

                response.OpenAPIMessageString = strRes + strResMessage + strResClose;
	        }

            return response;
        }

        public void Dispose()
        {
            // Disposes only the base-layer manager; the registration records and the shared
            // ReceiveEventInfoList are left as they are.
            m_DevReqManager.Dispose();
        }

    }
}

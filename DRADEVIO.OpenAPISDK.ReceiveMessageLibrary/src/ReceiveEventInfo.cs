/*
 * Describes one handler registration: device address or the ANY_DEVICE marker, listening port,
 * message name, function version, and the delegate to run, stored as an object.
 * ReceiveEventInfoList matches entries within a port on address, name and version. DevReqManager
 * uses instances without a version or delegate as its own registration keys.
 */
using System;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    public class ReceiveEventInfo
    {
        /// <summary>
	    /// デバイスのIPアドレス
	    /// </summary>
	    private string m_Address;

        /// <summary>
	    /// リクエストを受信したときに発生させるポート番号
	    /// </summary>
	    private int m_ListenPort;

        /// <summary>
	    /// メッセージ名称
	    /// </summary>
	    private string m_MessageName;

	    /// <summary>
        /// 機能バージョン
	    /// </summary>
        private IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

	    /// <summary>
        /// 登録イベント
	    /// </summary>
	    public Object m_Event;
	
	    /// <summary>
	    /// Copies every field into a new instance; FunctionVersion is cloned so the copy can change
	    /// it freely, while the Event delegate reference is shared. The null checks only skip
	    /// assignments that would leave null anyway.
	    /// </summary>
	    public ReceiveEventInfo Clone()
	    {
		    ReceiveEventInfo receiveEventInfo = new ReceiveEventInfo();

		    if(m_Address != null){
			    receiveEventInfo.Address = m_Address;
		    }

		    receiveEventInfo.ListenPort = m_ListenPort;

		    if(m_MessageName != null){
			    receiveEventInfo.MessageName = m_MessageName;
		    }

		    if(FunctionVersion != null){
			    receiveEventInfo.FunctionVersion = m_FunctionVersion.Clone();
		    }

		    if(m_Event != null){
			    receiveEventInfo.Event = m_Event;
		    }

		    return receiveEventInfo;
	    }

    	/// <summary>
	    /// デバイスのIPアドレスを取得します。
	    /// </summary>
	    public string Address
	    {
		    get 
		    {
			    return m_Address;
		    }
		    set
            {
                m_Address = value;
		    } 
        }

	    /// <summary>
        /// リクエストを受信したときに発生させるポート番号
	    /// </summary>
	    public int ListenPort
	    {
		    get 
		    { 
			    return m_ListenPort;
		    }
		    set
		    {
			    m_ListenPort = value;
		    } 
	    }

        /// <summary>
	    /// メッセージ名称を取得します。
	    /// </summary>
	    public string MessageName
	    {
		    get 
		    {
			    return m_MessageName;
		    }
		    set
		    {
			    m_MessageName = value;
		    } 
	    }

        /// <summary>
	    /// 機能バージョンを取得します。
	    /// </summary>
        public FunctionVersion FunctionVersion
	    {
		    get 
		    {
			    return m_FunctionVersion;
		    }
		    set
		    {
			    m_FunctionVersion = value;
		    } 
        }
        /// <summary>
	    /// 登録イベントを取得します。
	    /// </summary>
	    public Object Event
	    {
		    // Same storage as the public m_Event field; EventNotify casts the value to
		    // DevReqMessageEventHandler or DevRptMessageEventHandler, so it must hold one of
		    // those.
		    get 
		    {
			    return m_Event;
		    }
		    set
		    {
			    m_Event = value;
		    } 
	    }

    }
}

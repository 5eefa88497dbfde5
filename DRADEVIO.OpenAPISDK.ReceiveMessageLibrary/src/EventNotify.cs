/*
 * Invokes an application handler that ReceiveEventInfoList stores as a plain object. Each method
 * casts it to the matching delegate type, subscribes it to a private event, raises that event
 * synchronously with the handler itself as sender, and then unsubscribes.
 */
using System;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// アプリケーション側イベント通知を行います。
    /// </summary>
    class EventNotify
    {
    	/// <summary>
        /// リクエストを受信時に発生します。（型不明）
    	/// </summary>
        private event DevReqMessageEventHandler DevReqMessageEvent;

	    /// <summary>
        /// レポートを受信時に発生します。（型不明）
	    /// </summary>
        private event DevRptMessageEventHandler DevRptMessageEvent;

        /// <summary>
	    /// コンストラクタです。
	    /// </summary>
        public EventNotify()
	    {
	    }


	    /// <summary>
	    /// The cast throws InvalidCastException if the object is not a DevRptMessageEventHandler;
	    /// if the handler throws, the unsubscribe is skipped, but DevReqManager creates a new
	    /// EventNotify for each message.
	    /// </summary>
	    public void DevReportNotify(Object callback, DevReportEventArgs e)
	    {
		    //イベントの登録
            DevRptMessageEvent += (DevRptMessageEventHandler)callback;
		    DevRptMessageEvent(callback, e);
		    //イベントの解除
            DevRptMessageEvent -= (DevRptMessageEventHandler)callback;
	    }

    	public void DevRequestNotify(Object callback, DevRequestEventArgs e)
	    {
		    //イベントの登録
		    DevReqMessageEvent +=(DevReqMessageEventHandler)callback;
		    DevReqMessageEvent(callback,e);
		    //イベントの解除
		    DevReqMessageEvent -=(DevReqMessageEventHandler)callback;
	    }

    }
}

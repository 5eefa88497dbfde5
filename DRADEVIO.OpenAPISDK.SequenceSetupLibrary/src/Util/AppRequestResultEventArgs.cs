/*
 * Event payload that carries one AppRequestResult to user code together with an ActionType and an
 * IsCompleted flag. A handler reads IsCompleted to tell the final notification apart from the
 * earlier ones, and reads AppRequestResult for the MFP address and outcome.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    /// <summary>
    /// マルチスレッド通信クラスからユーザコードに通信結果と通信対象のMFP情報、状態を通知するEventArgsを拡張したクラスです。<br></br>
    /// EventArgsを拡張し、以下のpublicな変数を追加しています。<br></br>
    /// AppRequestResult：リクエスト実行後の通信結果に関する情報。<br></br>
    /// IsCompleted：最後の通信の通知かどうか。<br></br>
    /// </summary>
    public class AppRequestResultEventArgs : System.EventArgs
    {
        private bool m_IsCompleted;                         //最終通知かどうか
        private AppRequestResult m_AppRequestResult;        //通信結果情報をセットします。
        private ActionType m_ActionType;                    //アクションタイプ。

        public AppRequestResultEventArgs()
        {
            // Set explicitly to false so an event raised without touching IsCompleted reads as an
            // intermediate notification.
            m_IsCompleted = false;
        }


        public bool IsCompleted
        {
            set 
            {
                m_IsCompleted = value;
            }
            get 
            {
                return m_IsCompleted;
            }
        }

        /// <summary>
        /// Null until assigned, so a handler should check it before reading its properties.
        /// </summary>
        public AppRequestResult AppRequestResult
        {
            set
            {
                m_AppRequestResult = value;
            }
            get
            {
                return m_AppRequestResult;
            }
        }

        public ActionType ActionType
        {
            get
            {
                return m_ActionType;
            }
            set
            {
                m_ActionType = value;
            }
        }
        
    }
}

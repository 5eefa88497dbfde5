/*
 * Holds the outcome of one request to one MFP so it can be handed back to user code: the target's
 * IP address, a ConnectionResult, the StatusErrorInfo from the OpenAPI call and any exception
 * raised while communicating. Each property is a plain read-write wrapper over its private field
 * with no checks, so it keeps whatever the producer assigns, and the string and reference fields
 * stay null until set.
 */
using System;
using StatusInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{ 
    /// <summary>
    /// マルチスレッド通信クラスでリクエスト実行後、ユーザコードに通信結果と通信対象のMFPのIPアドレスを通知するクラスです。<br></br>
    /// 以下のpublicな変数があります。<br></br>
    /// MFPIpAddress：通信対象のMFPのIPアドレスをセットします。<br></br>
    /// ConnectionResult：リクエスト実行後の通信結果情報をセットします。<br></br>
    /// StatusErrorInfo：ユーザコードへの通知用。OpenAPIの実行結果を通知する場合、結果情報をセットします。<br></br>
    /// Exception：実際にスローされた通信時の例外を通知する場合、ここに例外オブジェクトをセットします。<br></br>
    /// </summary>
    public class AppRequestResult
    {
        private string m_IpAddress;        //  通信対象のMFPのIPアドレスをセットします。
        private ConnectionResult m_ConnectionResult;  //  リクエスト実行後の通信結果情報をセットします。
        private StatusInfo.StatusErrorInfo m_StatusErrorInfo;    //  オープン API の実行結果を通知する場合、結果情報をセットします。
        private Exception m_Exception;          //　実際にスローされた通信時の例外を通知する場合、ここに例外オブジェクトをセットします。

        /// <summary>
        /// Leaves every field at its default; the fields are filled through the setters after the
        /// request has run.
        /// </summary>
        public AppRequestResult()
        {

        }

        public ConnectionResult ConnectionResult
        {
            set
            {
                m_ConnectionResult = value;
            }
            get
            {
                return m_ConnectionResult;
            }
        }

        public StatusInfo.StatusErrorInfo StatusErrorInfo
        {
            set
            {
                m_StatusErrorInfo = value;
            }
            get
            {
                return m_StatusErrorInfo;
            }
        }

        public Exception Exception
        {
            set
            {
                m_Exception = value;
            }
            get
            {
                return m_Exception;
            }
        }
        /// <summary>
        /// Backed by m_IpAddress; the property and field names differ but hold the same value.
        /// </summary>
        public string MFPIpAddress
        {
            set 
            {
                m_IpAddress = value;
            }
            get 
            {
                return m_IpAddress;
            }
        }

    }
}

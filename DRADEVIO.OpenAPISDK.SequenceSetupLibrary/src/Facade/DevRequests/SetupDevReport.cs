/*
 * Abstract base for reports that the device sends to the setup library. It holds the MAC address,
 * session ID, MFP node and message name, which subclasses fill in, and exposes the last three
 * read-only. It also provides a shared builder for a Nack result carrying an application error.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DevRequests
{
	/// <summary>Setup操作のデバイス報告の抽象クラス</summary>
	/// <remarks>Setup操作からの通知を処理します。</remarks>
	public abstract class SetupDevReport : IDevReport
	{
		#region " フィールド "

		/// <summary>MacAddress</summary>
		protected string			 m_MacAddress;
		/// <summary>セッションID</summary>
		protected string			 m_SessionID;
		/// <summary>MFPのノード名</summary>
		protected string			 m_MfpNode;
		/// <summary>OpenAPIメッセージ名</summary>
		protected string			 m_MessageName;

		#endregion " フィールド "

		#region " コンストラクタ "
		/// <summary>コンストラクタ</summary>
		public SetupDevReport()
		{
		}

		#endregion " コンストラクタ "

        #region "内部メソッド"

        /// <summary>
        /// Each doubled backslash in the literals is one backslash character, so the places where
        /// two literals join give two in a row. For example, description "timeout" gives
        /// Application Error\\Please try again later,\or contact a system
        /// administrator.\\[Detail]\timeout.
        /// </summary>
        internal static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result result
                = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result();
            // "2" has the same value as ConnectionResult.Nack.
            result.ResultInfo = "2";      // Nack
            result.ErrorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            result.ErrorInfo.Description = "Application Error\\" + "\\Please try again later,\\" + "or contact a system administrator.\\" +
                                       "\\[Detail]\\" + description;
            return result;
        }

        #endregion "内部メソッド"

        #region "プロパティ"
        /// <summary>セッションID</summary>
		public string SessionID
		{
			// Only subclasses can set this field and MfpNode.
			// ConnectionResultInfoNotificationReport never sets either, so for that report both
			// stay null.
			get{ return m_SessionID;}
		}
		/// <summary>MFPのノード名</summary>
		public string MfpNode
		{
			get{ return m_MfpNode;}
		}
		/// <summary>OpenAPIメッセージ名</summary>
		public string OpenAPIMessageName
		{
			get{ return m_MessageName;}
		}
		#endregion プロパティ
	}
}

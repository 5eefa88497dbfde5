/*
 * Abstract base for receivers of NotifyConnectionResultInfo reports from a device. Subclasses
 * implement starting and stopping reception and expose their FunctionVersion. They pass each
 * received report to subscribers through OnEventNotifyConnectionResultInfo. Log info is set-only
 * here and kept in a protected field for subclasses to use.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	/// <summary>NotifyConnectionResultInfo受信処理管理クラス</summary>
	/// <remarks>内部クラス</remarks>
	abstract class DevReqManager
	{
        // イベント
		/// <summary>機器からのＲｅｐｏｒｔ受信通知処理</summary>
        /// <param name= "sender">送信元</param>
        /// <param name= "e">イベント引数</param>
        /// <param name="e.IPAddress">送信元のIPアドレス（167以前の機種の場合は、argument.sourceを参照）</param>
        /// <param name="e.FunctionVersion">受信したレポートの機能バージョン情報</param>
        /// <param name="e.Report">受信したレポートの生情報</param>
		public event NotifyConnectionResultInfoEventHandler EventNotifyConnectionResultInfo;

		#region メンバ
		/// <summary>MFP利用ログ情報</summary>
		protected MFPLogInfo m_MFPLogInfo = null;
		#endregion

		/// <summary>コンストラクタ</summary>
		public DevReqManager()
		{
		}
		/// <summary>キャッシュ作成処理</summary>
		public static void CreateCache()
		{
			// Serializes an empty report and deserializes the result, so the XML round trip runs
			// once before any real report arrives; the object is then discarded.
			RptNotifyConnectionResultInfo tmp = new RptNotifyConnectionResultInfo();
			tmp.XmlDeserialize(tmp.XmlSerialize());
		}

		public abstract void StartReceiveEventControl();
		/// <summary>
		/// What isCreateCache triggers is decided by each subclass.
		/// </summary>
		public abstract void StartReceiveEventControl(bool isCreateCache);
		public abstract void StopReceiveEventControl();

		/// <summary>MFP利用ログ情報</summary>
		public MFPLogInfo MFPLogInfo
		{
			set{m_MFPLogInfo = value;}
		}

		public abstract FunctionVersion FunctionVersion
		{
			get;
		}

		/// <summary>NotifyConnectionResultInfo割り込み処理</summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        /// <param name="e.IPAddress">送信元のIPアドレス（167以前の機種の場合は、argument.sourceを参照）</param>
        /// <param name="e.FunctionVersion">受信したレポートの機能バージョン情報</param>
        /// <param name="e.Report">受信したレポートの生情報</param>
		protected void OnEventNotifyConnectionResultInfo(object sender, NotifyConnectionResultInfoEventArgs e)
		{	
			// There is no null check here, so a handler must be attached before any report is
			// raised or this call throws NullReferenceException.
			EventNotifyConnectionResultInfo(sender, e);
		}

	}
}

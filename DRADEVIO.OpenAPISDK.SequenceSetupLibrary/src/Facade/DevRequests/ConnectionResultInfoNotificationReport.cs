/*
 * Wraps a connection-result notification from the device, turning the raw
 * RptNotifyConnectionResultInfo message object into typed properties and back again. The
 * constructor records the message name and passes the message to Parse. Parse keeps the source
 * object, copies the device ID into the inherited MAC address field, and maps the two numeric type
 * strings onto enums, using Undefined for anything unknown. ToRptNotifyConnectionResultInfo builds
 * a new message from the current fields, so any property changes made after parsing are what it
 * sends.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DevRequests
{
    /// <summary>Setup操作の接続状態情報通知リクエストクラス</summary>
	/// <remarks>Setup操作からの通知を処理します。</remarks>
	public class ConnectionResultInfoNotificationReport : SetupDevReport
	{
        /// <summary>
        /// Parse leaves this at its default 0 when the source has no TargetServerType. No member
        /// uses 0, so ToRptNotifyConnectionResultInfo then writes "0".
        /// </summary>
        TargetServerType m_TargetServerType;
        /// <summary>
        /// Follows the same default-0 rule as the field above when the source has no
        /// ServerAddressType.
        /// </summary>
        ServerAddressType m_ServerAddressType;
        /// <summary>
        /// Stays null until Parse finds a confirmation result in the source.
        /// </summary>
        CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo;
		/// <summary>
		/// Holds the same message object that was passed to Parse. It is exposed read-only through
		/// BaseObject.
		/// </summary>
		DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo m_BaseObject;

		#region " コンストラクタ "
		/// <summary>コンストラクタ</summary>
		/// <param name="report">受信した通知</param>
		public ConnectionResultInfoNotificationReport(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo report)
		{
			// The inherited OpenAPIMessageName property reads this name back.
			m_MessageName = "DevRptExtNotifyConnectionResultInfo";
			// If the report is null, Parse throws ArgumentNullException, so the constructor fails.
			Parse(report);
		}
		#endregion " コンストラクタ "

		#region " メソッド "
		/// <summary>Devへの返信オブジェクトを生成</summary>
		/// <returns>生成した返信オブジェクト</returns>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo ToRptNotifyConnectionResultInfo()
		{
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo report =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo();

            // DeviceInformation is always created, even when the parsed source had none, so the
            // output always has a device block.
            report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.DeviceInformation();   
            report.DeviceInformation.DeviceID = m_MacAddress;
            // Each enum is written as its integer text. For example, WebContentsServer becomes "3"
            // and Undefined becomes "-1".
            report.DeviceInformation.TargetServerType = ((int)m_TargetServerType).ToString();
            report.DeviceInformation.ServerAddressType = ((int)m_ServerAddressType).ToString();
            // Left null when the parsed report had no confirmation result,
            // because the field then stays null.
            report.DeviceInformation.CommunicationConfirmationResultInfo = m_CommunicationConfirmationResultInfo != null ? m_CommunicationConfirmationResultInfo.ToCommunicationConfirmationResultInfo() : null;

			return report;
		}
		/// <summary>オブジェクトのパース</summary>
		/// <param name="source">パースするリクエストオブジェクト</param>
		public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo source)
		{
			if (source == null)
			{
				throw new System.ArgumentNullException("source");
			}
			// The source is stored before any field checks, so BaseObject refers to it even when
			// its DeviceInformation is null.
			m_BaseObject = source;
            // Each field below is overwritten only when the source supplies it. If Parse is called
            // again on the same instance, earlier values remain for anything the new source leaves
            // out.
            if( source.DeviceInformation != null )
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }

            if( source.DeviceInformation != null && source.DeviceInformation.TargetServerType != null  )
            {
                int val;
                // For example, "2" gives JobStatusNotificationServer. "9" parses but is not a
                // member, so it gives Undefined. "abc" fails TryParse and also gives Undefined.
                if( int.TryParse( source.DeviceInformation.TargetServerType, out val ) )
                {
                    // IsDefined guards the cast, because a C# enum cast accepts any integer.
                    if (!System.Enum.IsDefined(typeof(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.TargetServerType), val))
                    {
                        m_TargetServerType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.TargetServerType.Undefined;
                    }
                    else
                    {
                        m_TargetServerType = (TargetServerType)val;
                    }
                }
                else
                {
                    m_TargetServerType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.TargetServerType.Undefined;
                }
            }
            // Uses the same parse-or-Undefined rule as TargetServerType. "1" gives
            // PrimaryDestination, and "3" gives Undefined.
            if( source.DeviceInformation != null && source.DeviceInformation.ServerAddressType != null  )
            {
                int val;
                if( int.TryParse( source.DeviceInformation.ServerAddressType, out val ) )
                {
                    if (!System.Enum.IsDefined(typeof(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ServerAddressType), val))
                    {
                        m_ServerAddressType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ServerAddressType.Undefined;
                    }
                    else
                    {
                        m_ServerAddressType = (ServerAddressType)val;
                    }
                }
                else
                {
                    m_ServerAddressType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ServerAddressType.Undefined;
                }
            }
            if( source.DeviceInformation != null && source.DeviceInformation.CommunicationConfirmationResultInfo != null )
            {
                 // The property setter stores the new object in
                 // m_CommunicationConfirmationResultInfo, which is the field the next line parses
                 // into. A new object replaces any left from an earlier Parse.
                 CommunicationConfirmationResultInfo =  new CommunicationConfirmationResultInfo();
                m_CommunicationConfirmationResultInfo.Parse( source.DeviceInformation.CommunicationConfirmationResultInfo );
            }
		}

		#endregion " メソッド "

		#region " プロパティ "
        /// <summary>接続先サーバーのアプリケーション</summary>
        public TargetServerType TargetServerType
        {
            get{ return m_TargetServerType;}
            // Values set here after parsing are picked up by ToRptNotifyConnectionResultInfo.
            set{ m_TargetServerType = value;}
        }
        /// <summary>宛先タイプ</summary>
        public ServerAddressType ServerAddressType
        {
            get{ return m_ServerAddressType;}
            set{ m_ServerAddressType = value;}
        }
        /// <summary>通信確認結果情報</summary>
        public CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo
        {
            get{ return m_CommunicationConfirmationResultInfo;}
            // If this is set to null, ToRptNotifyConnectionResultInfo sends no confirmation
            // result.
            set{ m_CommunicationConfirmationResultInfo = value;}
        }
		/// <summary>C#型からXMLスキーマの生成クラスの型に変換したオブジェクト</summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo BaseObject
		{
			get { return m_BaseObject; }
		}
		#endregion " プロパティ "
	}
}

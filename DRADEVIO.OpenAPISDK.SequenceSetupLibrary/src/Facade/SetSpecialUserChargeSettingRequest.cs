/*
 * Carries the settings for setting special-user charging in one Setup request, whose message name
 * is AppReqExtSetAccountMap. ToReqSetAccountMap turns the application number, application ID,
 * charge setting and special-user type into a ReqSetAccountMap object, and Parse reads one back
 * into the same fields. Send first checks that the protocol's application type is Setup. It then
 * gets the client for the address and hands this request to it. It reports a Nack through a false
 * return and the inherited Nack fields instead of an exception.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>Setup操作のSetSpecialUserChargeSettingリクエストクラス</summary>
	/// <remarks>Setup操作は特殊ユーザー課金設定する操作を提供します。</remarks>
    public class SetSpecialUserChargeSettingRequest : SetupAppRequest
    {
		/// <summary>
		/// Sent as its decimal text. It stays 0 unless it is set or parsed.
		/// </summary>
		int m_ApplicationNo;
		string m_ApplicationID;
		/// <summary>
		/// ToReqSetAccountMap and Parse both dereference this field, so it must not be null. The
		/// constructor starts it as an empty ChargeSettingInfo.
		/// </summary>
		ChargeSettingInfo m_ChargeSetting;
		/// <summary>
		/// Neither ToReqSetAccountMap nor Parse touches this field; it changes only through the
		/// BaseObject setter.
		/// </summary>
		DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap m_BaseObject;
		#region " コンストラクタ "

		/// <summary>コンストラクタ</summary>
		public SetSpecialUserChargeSettingRequest()
		{
			m_MessageName = "AppReqExtSetAccountMap";
			m_ApplicationID = string.Empty;
			m_ChargeSetting = new ChargeSettingInfo();
		}

		#endregion " コンストラクタ "

		#region " メソッド "

		/// <summary>リクエスト送信</summary>
		/// <param name="address">送り先の機器のIPアドレス。</param>
		/// <param name="adminPassword">管理者パスワード</param>
		/// <returns>成功＝true；失敗＝false</returns>
		public bool Send(string address, string adminPassword)
		{
			// Clears Nack state from any earlier Send, so the flags describe only this call.
			m_NackError = null;
			m_HasNackError = false;

			// This check runs before any client is fetched, so a wrong application type throws
			// InvalidOperationException before the device is contacted.
			if (ClientProtocol.FunctionVersion.ApplicationType != CommonLibrary.Facade.ApplicationType.Setup)
			{
				throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType.ToString());
			}
			SetupClient client = SetupClientManager.GetSetupClient(address);
			client.SetClientProtocol(ClientProtocol);
			try
			{
				// Only SDKLibraryNackException is caught below. Any other exception from the
				// client reaches the caller.
				client.SetSpecialUserChargeSetting(this, adminPassword);
				return true;
			}
			catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException exception)
			{
				m_NackError = exception;
				m_HasNackError = true;
				return false;
			}
		}

		/// <summary>リクエストオブジェクトを生成</summary>
		/// <returns>生成したリクエストオブジェクト</returns>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap ToReqSetAccountMap()
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap request = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap();
			request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ApplicationRegistration();
			// For example, ApplicationNo 3 is sent as No "3".
			request.ApplicationRegistration.No = m_ApplicationNo.ToString();
			request.ApplicationRegistration.ID = m_ApplicationID;
			request.AccountMap = m_ChargeSetting.ToAccountMap();

            // SpecialUserType is stored on ChargeSetting but is sent as a separate top-level
            // value. PublicOrAdmin becomes "1" and BoxAdmin becomes "2".
            request.SpecialUserType = ((int)m_ChargeSetting.SpecialUserType).ToString();

			return request;
		}

		/// <summary>オブジェクトのパース</summary>
		/// <param name="source">パースするリクエストオブジェクト</param>
		public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap source)
		{
			if (source == null)
			{
				throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
			}

			if (source.ApplicationRegistration != null)
			{
				if (source.ApplicationRegistration.No != null)
				{
					// int.Parse throws FormatException on non-numeric text. If No is missing, the
					// previous number is kept.
					m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
				}
				// The ID is copied even when it is null, which replaces the empty-string default.
				m_ApplicationID = source.ApplicationRegistration.ID;
			}
			if (source.AccountMap != null)
			{
				m_ChargeSetting.Parse(source.AccountMap);
			}
            if ( source.SpecialUserType != null )
            {
                // The integer is cast without checking it against the members, so any number
                // passes through unchanged. "2" gives BoxAdmin.
                m_ChargeSetting.SpecialUserType
                    = (SpecialUserType)int.Parse(source.SpecialUserType);
            }
		}
		#endregion " メソッド "

		#region " プロパティ "

		/// <summary>アプリケーション番号</summary>
		public int ApplicationNo
		{
			get { return m_ApplicationNo; }
			set { m_ApplicationNo = value; }
		}
		/// <summary>アプリケーションID</summary>
		public string ApplicationID
		{
			get { return m_ApplicationID; }
			set { m_ApplicationID = value; }
		}
		/// <summary>特殊ユーザー課金設定情報</summary>
		public ChargeSettingInfo ChargeSetting
		{
			get { return m_ChargeSetting; }
			set { m_ChargeSetting = value; }
		}
		/// <summary>C#型からXMLスキーマの生成クラスの型に変換したオブジェクト</summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap BaseObject
		{
			get { return m_BaseObject; }
			set { m_BaseObject = value; }
		}
		#endregion " プロパティ "
	}
}

/*
 * Holds six settings objects for one connection: the destination address, common library settings,
 * device communication settings, device info obtained through OpenAPIService, device contents that
 * cannot be obtained that way, and the function versions the device supports. Each property stores
 * or returns its backing field by reference, with no validation. Every field starts as null, so a
 * reader gets null until the matching setter has run.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	/// <summary>コンフィグレーション管理クラス</summary>
	/// <remarks>内部クラス</remarks>
	class Configuration
	{
		#region メンバ

		AddressInfo m_AddressInfo = null;						//!< 宛先情報
		CommonLibrarySetting m_CommonLibrarySetting = null;		//!< 共通ライブラリ情報
		DeviceCommunicationSetting m_DeviceCommunicationSetting = null;	//!< 機器通信関連情報

		DeviceInfo m_DeviceInfo = null;					//!< OpenAPIService経由で取得した機器情報
		DeviceContentsSetting m_DeviceContentsSetting = null;			//!< OpenAPIService経由で取得できない機器情報

		/// <summary>
		/// Filled from the device side and read back unchanged; this class never interprets it.
		/// </summary>
		ReceiveFunctionVersionList m_ReceiveFunctionVersionList = null;	//!< 機器側で対応している機能バージョン情報

		#endregion

		/// <summary>コンストラクタ</summary>
		public Configuration()
		{
		}

		#region プロパティ

		/// <summary>接続先情報</summary>
		public AddressInfo AddressInfo
		{
			// Null is accepted and puts the property back to its unset state.
			set
			{
				this.m_AddressInfo = value;
			}

			get
			{
				return this.m_AddressInfo;
			}
		}

		/// <summary>共通ライブラリ情報</summary>
		public CommonLibrarySetting CommonLibrarySetting
		{
			set
			{
				this.m_CommonLibrarySetting = value;
			}

			get
			{
				return m_CommonLibrarySetting;
			}
		}


		/// <summary>機器通信関連情報</summary>
		public DeviceCommunicationSetting DeviceCommunicationSetting
		{
			set
			{
				this.m_DeviceCommunicationSetting = value;
			}

			get
			{
				return m_DeviceCommunicationSetting;
			}
		}
		
		/// <summary>OpenAPIService経由で取得した機器情報</summary>
		public DeviceInfo DeviceInfo
		{
			set
			{
				this.m_DeviceInfo = value;
			}

			get
			{
				return m_DeviceInfo;
			}
		}

		/// <summary>OpenAPIService経由で取得できない機器情報</summary>
		public DeviceContentsSetting DeviceContentsSetting
		{
			set
			{
				this.m_DeviceContentsSetting = value;
			}

			get
			{
				return m_DeviceContentsSetting;
			}
		}

		/// <summary>機器側で対応している機能バージョン情報</summary>
		public ReceiveFunctionVersionList ReceiveFunctionVersionList
		{
			set
			{
				this.m_ReceiveFunctionVersionList = value;
			}

			get
			{
				return m_ReceiveFunctionVersionList;
			}
		}

		#endregion
	}
	
}

/*
 * Models one multifunction device as PanelSetting keeps it in its MFPList. It holds the network
 * identity (MAC address, name, IP, device IDs, node), the registration state, passwords, a
 * capability key, and the per-function settings for scan, BOX, FAX-TSI and FAX transfer. It also
 * owns the lists of registered APs, FAX receivers, BOXes and icons. The constructor gives every
 * string, list and setting object a non-null value except FAXTransferSetting, so most members can
 * be read on a new instance without null checks.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

/// <summary>
/// 一面複合機情報
/// </summary>
namespace DRADEVIO.SortDataModels.Panel
{
	/// <summary>
	/// 一面複合機情報
	/// </summary>
	[Serializable]
	public class MFPInfo
	{
		public MFPInfo()
		{
			m_MACAddress = "";
			m_MFPName = "";
			m_Type = 0;
			m_IPAddress = "";
			m_DeviceID = "";
			m_Node = "";
			m_RegistrationState = 0;
			m_IsStudyFunction = true;
			m_AdminPass = "12345678";
			m_RegistrationAddress = "";
			// Every list starts empty. The setters let callers swap a list out, so anyone holding
			// an old list reference may be looking at one the device no longer uses.
			m_RegistrationList = new List<RegistrationInfo>();
			m_ColorType = 1;
			m_MFPSpecKey = -1;
			m_BOXCheckInterval = 3;
			m_BOXAdminPass = "";
			m_FAXReceiverList = new List<FAXReceiverInfo>();
			m_BOXList = new List<BOXInfo>();
			m_IconList = new List<IconInfo>();
			m_ScanSetting = new ScanSetting();
			m_BOXSetting = new BOXSetting();
			m_FAXTSISetting = new FAXTSISetting();
			m_MFPDeviceID = "";
		}

		// MACアドレス
		private string m_MACAddress;
		public string MACAddress
		{
			get { return m_MACAddress; }
			set { m_MACAddress = value; }
		}

		// 複合機名
		private string m_MFPName;
		public string MFPName
		{
			get { return m_MFPName; }
			set { m_MFPName = value; }
		}

		// IPアドレス
		private string m_IPAddress;
		public string IPAddress
		{
			get { return m_IPAddress; }
			set { m_IPAddress = value; }
		}

		///機器固有のID
		private string m_DeviceID;
		public string DeviceID
		{
			get { return m_DeviceID; }
			set { m_DeviceID = value; }
		}
		
		// 複合機固有番号
		private string m_Node;
		public string Node
		{
			get { return m_Node; }
			set { m_Node = value; }
		}

		// タイプ(否表示）
		private int m_Type;
		public int Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}

		// 登録状態
		private int m_RegistrationState;
		/// <summary>
		/// This starts at 0, the same numeric value that EnumAPState gives UnRegistration, but the
		/// field is a plain int rather than the enum.
		/// </summary>
		public int RegistrationState
		{
			get { return m_RegistrationState; }
			set { m_RegistrationState = value; }
		}

		/// <summary>
		/// AP実装の有無
		/// </summary>
		private bool m_IsStudyFunction;
		public bool IsStudyFunction
		{
			get { return m_IsStudyFunction; }
			set { m_IsStudyFunction = value; }
		}

		/// <summary>
		/// 管理者パスワード
		/// </summary>
		private string m_AdminPass;
		public string AdminPass
		{
			get { return m_AdminPass; }
			set { m_AdminPass = value; }
		}

		/// <summary>
		/// パネルからの登録アドレス
		/// </summary>
		private string m_RegistrationAddress;
		public string RegistrationAddress
		{
			get { return m_RegistrationAddress; }
			set { m_RegistrationAddress = value; }
		}
		
		/// <summary>
		/// 登録されているAP一覧
		/// </summary>
		private List<RegistrationInfo> m_RegistrationList;
		/// <summary>
		/// Each entry is a RegistrationInfo that carries its own MACAddress. That value is stored
		/// apart from this device's MACAddress.
		/// </summary>
		public List<RegistrationInfo> RegistrationList
		{
			get { return m_RegistrationList; }
			set { m_RegistrationList = value; }
		}

		/// <summary>
		/// MFPが対応しているカラー種別
		/// </summary>
		private int m_ColorType;
		public int ColorType
		{
			get { return m_ColorType; }
			set { m_ColorType = value; }
		}

		/// <summary>
		/// MFP固有のキー
		/// </summary>
		private int m_MFPSpecKey;
		/// <summary>
		/// This starts at -1 rather than 0, so a new device does not share the zero value that a
		/// new MFPSpecInfo.Key holds.
		/// </summary>
		public int MFPSpecKey
		{
			get { return m_MFPSpecKey; }
			set { m_MFPSpecKey = value; }
		}

		/// <summary>
		/// BOX受信間隔
		/// </summary>
		private int m_BOXCheckInterval;
		public int BOXCheckInterval
		{
			get { return m_BOXCheckInterval; }
			set { m_BOXCheckInterval = value; }
		}

		/// <summary>
		/// 複合機に登録されているBOX機能パスワード
		/// </summary>
		private string m_BOXAdminPass;
		public string BOXAdminPass
		{
			get { return m_BOXAdminPass; }
			set { m_BOXAdminPass = value; }
		}
		
		/// <summary>
		/// 登録されているFAX受信者情報
		/// </summary>
		private List<FAXReceiverInfo> m_FAXReceiverList;
		public List<FAXReceiverInfo> FAXReceiverList
		{
			get { return m_FAXReceiverList; }
			set { m_FAXReceiverList = value; }
		}		
		
		/// <summary>
		/// 登録されているBOX情報
		/// </summary>
		private List<BOXInfo> m_BOXList;
		public List<BOXInfo> BOXList
		{
			get { return m_BOXList; }
			set { m_BOXList = value; }
		}

		/// <summary>
		/// Icon情報
		/// </summary>
		private List<IconInfo> m_IconList;
		public List<IconInfo> IconList
		{
			get { return m_IconList; }
			set { m_IconList = value; }
		}

		/// <summary>
		/// スキャン機能設定(通知など）
		/// </summary>
		private ScanSetting m_ScanSetting;
		/// <summary>
		/// The scan, BOX and FAX-TSI settings each start with their own defaults: renaming on and
		/// notifications off.
		/// </summary>
		public ScanSetting ScanSetting
		{
			get { return m_ScanSetting; }
			set { m_ScanSetting = value; }
		}

		/// <summary>
		/// BOX機能設定(通知など）
		/// </summary>
		private BOXSetting m_BOXSetting;
		public BOXSetting BOXSetting
		{
			get { return m_BOXSetting; }
			set { m_BOXSetting = value; }
		}

		/// <summary>
		/// FAX-TSI機能設定(通知など）
		/// </summary>
		private FAXTSISetting m_FAXTSISetting;
		public FAXTSISetting FAXTSISetting
		{
			get { return m_FAXTSISetting; }
			set { m_FAXTSISetting = value; }
		}

		/// <summary>
		/// FAX転送機能設定
		/// </summary>
		private FAXTransferSetting m_FAXTransferSetting;
		/// <summary>
		/// Unlike the scan, BOX and FAX-TSI settings, this one is not created by the constructor.
		/// It is null until something assigns it, so code that reads it on a new instance must
		/// handle null.
		/// </summary>
		public FAXTransferSetting FAXTransferSetting
		{
			get { return m_FAXTransferSetting; }
			set { m_FAXTransferSetting = value; }
		}

		/// <summary>
		/// MFP機器ID
		/// </summary>
		private string m_MFPDeviceID;
		/// <summary>
		/// This is stored separately from DeviceID. The two are independent fields, and nothing
		/// here keeps them in step.
		/// </summary>
		public string MFPDeviceID
		{
			get { return m_MFPDeviceID; }
			set { m_MFPDeviceID = value; }
		}


	}
}

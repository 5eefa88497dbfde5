/*
 * Describes the capabilities of one MFP model: a numeric key, model codes, a display name, an
 * allowed BOX number range, and flags for BOX password support, several authentication modes, and
 * BOX and FAX availability. Unlike most classes here, the constructor sets nothing. Strings
 * therefore start null, numbers zero and flags false until they are assigned.
 */
using System;

namespace DRADEVIO.SortDataModels.MFPSpec
{
	[Serializable]
	public class MFPSpecInfo
	{
		public MFPSpecInfo()
		{
		}

		/// <summary>
		/// 複合機固有キー
		/// </summary>
		private int m_Key;
		public int Key
		{
			get { return m_Key; }
			set { m_Key = value; }
		}

		/// <summary>
		/// 機種コード
		/// </summary>
		private string m_Code;
		public string Code
		{
			get { return m_Code; }
			set { m_Code = value; }
		}

		/// <summary>
		/// タイプ
		/// </summary>
		private string m_MachineType;
		public string MachineType
		{
			get { return m_MachineType; }
			set { m_MachineType = value; }
		}

		/// <summary>
		/// 仕向を含めた詳細機種コード
		/// </summary>
		private string m_DetailCode;
		public string DetailCode
		{
			get { return m_DetailCode; }
			set { m_DetailCode = value; }
		}
		/// <summary>
		/// 選択画面に表示する機種名
		/// </summary>
		private string m_SelectName;
		/// <summary>
		/// This is the display name for a selection screen. It stays null until assigned, because
		/// the constructor leaves it unset.
		/// </summary>
		public string SelectName
		{
			get { return m_SelectName; }
			set { m_SelectName = value; }
		}
		/// <summary>
		/// BOX機能でパスワードを使用可能か？
		/// </summary>
		private bool m_CanUseBoxPassword;
		public bool CanUseBoxPassword
		{
			get { return m_CanUseBoxPassword; }
			set { m_CanUseBoxPassword = value; }
		}

		/// <summary>
		/// BOXNo範囲(最小)
		/// </summary>
		private int m_BOXNoMin;
		/// <summary>
		/// Together with BOXNoMax this forms the BOX number range. Nothing here keeps the minimum
		/// at or below the maximum, and both are zero until set.
		/// </summary>
		public int BOXNoMin
		{
			get { return m_BOXNoMin; }
			set { m_BOXNoMin = value; }
		}

		/// <summary>
		/// BOXNo範囲(最大)
		/// </summary>
		private int m_BOXNoMax;
		public int BOXNoMax
		{
			get { return m_BOXNoMax; }
			set { m_BOXNoMax = value; }
		}

		/// ユーザ認証
		private bool m_CanUserAuth;
		public bool CanUserAuth
		{
			get { return m_CanUserAuth; }
			set { m_CanUserAuth = value; }
		}

		/// 外部認証サーバ指定
		private bool m_CanForignServer;
		public bool CanForignServer
		{
			get { return m_CanForignServer; }
			set { m_CanForignServer = value; }
		}

		/// 中継認証
		private bool m_CanMiddleServer;
		public bool CanMiddleServer
		{
			get { return m_CanMiddleServer; }
			set { m_CanMiddleServer = value; }
		}
		/// 拠点認証
		private bool m_CanSectionAuth;
		public bool CanSectionAuth
		{
			get { return m_CanSectionAuth; }
			set { m_CanSectionAuth = value; }
		}

		/// BOX機能
		private bool m_IsBoxEnable;
		public bool IsBoxEnable
		{
			get { return m_IsBoxEnable; }
			set { m_IsBoxEnable = value; }
		}
		/// FAX機能
		private bool m_IsFaxEnable;
		public bool IsFaxEnable
		{
			get { return m_IsFaxEnable; }
			set { m_IsFaxEnable = value; }
		}
	}
}

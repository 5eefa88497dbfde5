using System;

namespace DRADEVIO.SortDataModels.Sort
{
	/// <summary>
	/// スキャン分類子の分類先情報を管理するクラス
	/// </summary>
	[Serializable]
	public class SortInfo
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SortInfo()
		{
			// Strings start empty and both server records are created up front, so neither is ever
			// null on a new record.
			m_ID				= "";
			m_SortName			= "";
			// Defaults to 0, the local folder; only the matching path or server record is meant to
			// apply.
			m_ProtocolType		= 0;
			m_LocalPath			= "";
			m_FTPInfo			= new FTPInfo();
			m_SMBInfo			= new SMBInfo();
		}

		/// <summary>
		/// Properies
		/// </summary>

		private string m_ID;

		/// <summary>
		/// 分類先情報のID
		/// </summary>
		public string ID
		{
			set	{m_ID = value;}
			get	{return m_ID;}
		}

		private string m_SortName;

		/// <summary>
		/// 分類先名
		/// </summary>
		public string SortName
		{
			set	{m_SortName = value;}
			get	{return m_SortName;}
		}

		private int m_ProtocolType;

		/// <summary>
		/// 保存先のプロトコルタイプ(0:ローカルフォルダ, 1:FTP, 2:SMB)
		/// </summary>
		public int ProtocolType
		{
			// Only 0, 1 and 2 are defined; other values are stored without a check.
			set	{m_ProtocolType = value;}
			get	{return m_ProtocolType;}
		}

		private string m_LocalPath;

		/// <summary>
		/// 保存先のローカルパス
		/// </summary>
		public string LocalPath
		{
			set	{m_LocalPath = value;}
			get	{return m_LocalPath;}
		}

		private FTPInfo m_FTPInfo;

		/// <summary>
		/// FTPサーバー連携情報
		/// </summary>
		public FTPInfo FTPInfo
		{
			set	{m_FTPInfo = value;}
			get	{return m_FTPInfo;}
		}

		private SMBInfo m_SMBInfo;

		/// <summary>
		/// SMBサーバー連携情報
		/// </summary>
		public SMBInfo SMBInfo
		{
			set	{m_SMBInfo = value;}
			get	{return m_SMBInfo;}
		}
	}
}

/*
 * Holds one message definition for the AP: the screen it belongs to, a numeric message number,
 * type and button-type strings, a title and the message text. Every string starts empty and the
 * number starts at zero. No validation is done, so any screen ID and number pair is accepted,
 * duplicates across instances included.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.SortDataModels.Message
{
	/// <summary>
	/// AP用メッセージ情報(1件)
	/// </summary>
	public class APMessage
	{
		public APMessage()
        {
			m_ScreenID = "";
			m_No = 0;
			m_Type = "";
			m_BtnType = "";
			m_Title = "";
			m_Message = "";
        }

		///画面ＩＤ
		private string m_ScreenID;
		public string ScreenID
		{
			get { return m_ScreenID; }
			set { m_ScreenID = value; }
		}

		///メッセージＩＤ
		private int m_No;
		public int No
		{
			get { return m_No; }
			set { m_No = value; }
		}

		/// メッセージタイプ
		private string m_Type;
		public string Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}

		///ボタンタイプ
		private string m_BtnType;
		public string BtnType
		{
			get { return m_BtnType; }
			set { m_BtnType = value; }
		}

		///タイトル
		private string m_Title;
		public string Title
		{
			get { return m_Title; }
			set { m_Title = value; }
		}

		///メッセージ
		private string m_Message;
		public string Message
		{
			get { return m_Message; }
			set { m_Message = value; }
		}

	}
}

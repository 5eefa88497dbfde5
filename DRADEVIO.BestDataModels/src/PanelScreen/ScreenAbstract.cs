/*
 * Base for the panel screen descriptions. It keeps the screen ID, message, layer level and link
 * buttons, and CreateScreen turns them into the SDK Screen that derived screens extend. Subclasses
 * supply only their screen type through GetScreenType, which feeds both the Type property and the
 * type text written into the Screen. NextScreenID returns null and CreateControlData returns an
 * empty SelectionData unless a subclass overrides them.
 */
using System;
using System.Collections;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.BestDataModels.PanelScreen
{
	/// <summary>画面記述クラス</summary>
	public abstract class ScreenAbstract
	{
		#region メンバ
		/// <summary>画面ID</summary>
		private string m_ID;
		/// <summary>メッセージ</summary>
		private string m_Message;
		/// <summary>階層レベル</summary>
		private int m_LayerLevel;
		/// <summary>リンクボタンのリスト</summary>
		private ArrayList m_LinkButtonList;
		#endregion

		#region プロパティ
		/// <summary>画面IDを取得、設定。</summary>
		public string ID
		{
			get	{return m_ID;}
			set	{m_ID	= value;}
		}
		/// <summary>メッセージを取得、設定する。</summary>
		public string Message
		{
			get	{return m_Message;}
			set	{m_Message	= value;}
		}
		/// <summary>画面の階層レベルを取得、設定する。</summary>
		public int LayerLevel
		{
			get	{return m_LayerLevel;}
			set	{m_LayerLevel	= value;}
		}
		/// <summary>画面の種別を取得する。</summary>
		public EnumScreenType Type
		{
			get {return GetScreenType();}
		}
		/// <summary>リンクボタンのリストを取得する。</summary>
		public LinkButton[] LinkButtonList
		{
			// Each read builds a new typed array, so CreateScreen and subclasses iterate a
			// snapshot of the buttons.
			get	{return (LinkButton[])m_LinkButtonList.ToArray(typeof(LinkButton));}
		}
		#endregion

		#region メソッド
		/// <summary>画面の種別を取得する抽象メソッド。</summary>
		/// <returns></returns>
		protected abstract EnumScreenType GetScreenType();

		/// <summary>リンクボタンを追加する。</summary>
		/// <param name="linkButton"></param>
		public void AddLinkButton(LinkButton linkButton)
		{
			m_LinkButtonList.Add(linkButton);
		}

		/// <summary>端末へ送信可能な Screen クラスのデータを作成する。</summary>
		/// <remarks>AuthenticationScreen または CustomSettingScreenあるいはJobTicketScreenのオブジェクトを作成してください。</remarks>
		/// <returns></returns>
		public virtual Screen CreateScreen()
		{
			Screen screen = new Screen();
			screen.ID = m_ID;
			screen.Message = m_Message;
			// The enum is sent as its number in text; for example, Category becomes "4".
			screen.Type = ((int)GetScreenType()).ToString();
			// The LinkButtonList block is created only when at least one button exists; with none,
			// the new Screen's own value is left in place.
			if(LinkButtonList != null && LinkButtonList.Length > 0)
			{
				screen.LinkButtonList = new LinkButtonList();
				foreach(LinkButton linkButton in LinkButtonList)
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton tmpLinkButton =
						new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton();
					tmpLinkButton.ID = linkButton.ID;
					// Entry is cast to int and sent as a decimal string; ID and Name are copied
					// unchanged.
					tmpLinkButton.Entry = ((int)linkButton.Entry).ToString();
					tmpLinkButton.Name = linkButton.Name;
					screen.LinkButtonList.Add(tmpLinkButton);
				}
			}
			return screen;
		}

		/// <summary>イベント発生時の次画面IDを取得する。</summary>
		/// <param name="controlID">イベントを発生させるコントロールのID</param>
		/// <returns>画面クラスのID</returns>
		public virtual string NextScreenID(string controlID)
		{
			return null;
		}
		/// <summary>SelectionDataクラスのデータを作成<para>文字列リストコントロール、リストボタン用</para></summary>
		/// <param name="ControlID">リストのコントロールID</param>
		/// <param name="start">選択リスト配列の開始インデックス</param>
		/// <param name="length">選択リスト配列の長さ</param>
		/// <param name="keyword">検索子文字列</param>
		/// <returns></returns>
		public virtual SelectionData CreateControlData(string ControlID, int start, int length, string keyword)
		{
			return new SelectionData();
		}
		#endregion
	
		#region コンストラクタ、デストラクタ
		/// <summary>コンストラクタ</summary>
		public ScreenAbstract()
		{
			// The list is created here so AddLinkButton and LinkButtonList work from construction
			// on.
			m_LinkButtonList = new ArrayList();
		}
		/// <summary>デストラクタ</summary>
		~ScreenAbstract()
		{
			// The finalizer runs Dispose, which clears the link button list.
			Dispose();
		}
		/// <summary>後始末処理</summary>
		public virtual void Dispose()
		{
			m_LinkButtonList.Clear();
		}
		#endregion
	}
}

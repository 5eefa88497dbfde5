/*
 * Describes a settings screen made of controls plus the link buttons kept by ScreenAbstract.
 * AddControl appends controls and keeps them in insertion order. CreateControlList asks each
 * control for its SDK Control and collects the results for sending. InvokeControl maps a pressed
 * control ID to the next screen ID of the matching link button.
 */
using System;
using System.Collections;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;


namespace DRADEVIO.BestDataModels.PanelScreen
{//CustomSettingScreen
	/// <summary>
	/// カスタム設定画面クラス
	/// </summary>
	public class CustomSettingScreen : ScreenAbstract
	{
		#region メンバ
		/// <summary>コントロールのリスト</summary>
		private ArrayList m_ControlList;
		/// <summary>メッセージID</summary>
		private string m_SourceID;

		#endregion
		/// <summary>コントロールのリストを取得する</summary>
		public ControlAbstract[] ControlList
		{
			// Each read returns a new typed array, so callers cannot change the stored list
			// through it.
			get{return (ControlAbstract[])m_ControlList.ToArray(typeof(ControlAbstract));}
		}
		/// <summary>メッセージIDを取得、設定する。</summary>
		public string SourceID
		{
			get	{return m_SourceID;}
			set	{m_SourceID = value;}
		}
		/// <summary>コントールを追加する</summary>
		/// <param name="control">追加するコントールのセット</param>
		public void AddControl(ControlAbstract control)
		{
			m_ControlList.Add(control);
		}

		/// <summary>端末へ送信するコントロールのリスト情報を作成する</summary>
		/// <returns></returns>
		public ControlList CreateControlList()
		{
			// A screen with no controls raises an ApplicationException instead of sending an empty
			// list.
			if (ControlList.Length == 0)
			{
				throw new System.ApplicationException("CreateControlList: CreateControl失敗");
			}

			ControlList controlList = new ControlList();
			foreach (ControlAbstract item in ControlList)
			{
				Control control = item.CreateControl();
				controlList.Add(control);
			}
			return controlList;
		}
		/// <summary>Invoke Control</summary>
		/// <param name="ControlID">コントロールのID</param>
		/// <returns></returns>
		public string InvokeControl(string ControlID)
		{
			string nextID = null;
			if (LinkButtonList != null)
			{
				foreach (LinkButton linkButton in LinkButtonList)
				{
					// IDs match when both are null or both are equal strings; the first match
					// wins, and no match leaves the result null.
					if ((linkButton.ID == null && ControlID == null) || (linkButton.ID != null && ControlID != null && linkButton.ID.Equals(ControlID)))
					{
						nextID = linkButton.NextScreenID;
						break;
					}
				}
			}
			return nextID;
		}
		/// <summary>画面の種別を取得する。</summary>
		/// <returns></returns>
		protected override EnumScreenType GetScreenType()
		{
			return EnumScreenType.CustomSetting;
		}

		#region コストラクタ、デストラクタ
		/// <summary>Constructr</summary>
		public CustomSettingScreen() : base()
		{
			m_ControlList = new ArrayList();
		}
		/// <summary>Destructr</summary>
		~CustomSettingScreen()
		{
			Dispose();
		}
		/// <summary>後始末</summary>
		public override void Dispose()
		{
			// The controls are cleared before the base clears the link buttons.
			m_ControlList.Clear();
			base.Dispose();
		}
		#endregion
	}
}

/*
 * Holds the category list for a category screen and turns it into two SDK objects for the device.
 * CreateScreen takes the common screen data from ScreenAbstract and adds a Category block carrying
 * the list type. CreateCategoryList copies the Category of each CategoryData into a CategoryList.
 * Both read the values set through ListType and CategoryList, so set those before calling either
 * one.
 */
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;

namespace DRADEVIO.BestDataModels.PanelScreen
{
	/// <summary>
	/// CategoryScreenクラス
	/// </summary>
	public class CategoryScreen : ScreenAbstract
	{
		#region メンバ
		/// <summary>カテゴリのリスト種別</summary>
		private string m_ListType;
		/// <summary>カテゴリのリスト</summary>
		private List<CategoryData> m_CategoryList;
		#endregion
		#region プロパティ
		/// <summary>カテゴリのリスト種別を取得、設定する。</summary>
		public string ListType
		{
			get { return m_ListType; }
			set { m_ListType = value; }
		}
		/// <summary>カテゴリのデータのリストを取得、設定する。</summary>
		public List<CategoryData> CategoryList
		{
			get { return m_CategoryList; }
			set { m_CategoryList = value; }
		}
		#endregion
		/// <summary>端末へ送信可能な Screen クラスのデータを作成する。</summary>
		/// <remarks>AuthenticationScreen または CustomSettingScreenあるいはCategoryScreenのオブジェクトを作成してください。</remarks>
		/// <returns></returns>
		public override Screen CreateScreen()
		{
			// The base fills the ID, message, type "4" and any link buttons; only the Category
			// part is added here.
			Screen screen = base.CreateScreen();
			screen.Category = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScreenNS.Category();
			screen.Category.ListType = m_ListType;
			return screen;
		}
		/// <summary>端末へ送信可能なCategoryList クラスのデータを作成する。</summary>
		/// <remarks>CategoryListの作成にはCategoryData()を呼び出してください。</remarks>
		/// <returns></returns>
		public CategoryList CreateCategoryList()
		{
			CategoryList categoryList = new CategoryList();
			// Each CategoryData contributes its Category object in list order; an empty list gives
			// an empty CategoryList.
			foreach(CategoryData item in m_CategoryList.ToArray())
			{
				categoryList.Add(item.Category);
			}
			return categoryList;
		}
		/// <summary>イベント発生時の次画面IDを取得する。</summary>
		/// <param name="controlID">イベントを発生させるコントロールのID</param>
		/// <returns>画面クラスのID</returns>
		public override string NextScreenID(string controlID)
		{
			return null;
		}
		/// <summary>画面の種別を取得する。</summary>
		/// <returns></returns>
		protected override EnumScreenType GetScreenType()
		{
			return EnumScreenType.Category;
		}
		#region コストラクタ、デストラクタ
		/// <summary>デフォルトコンストラクタ</summary>
		public CategoryScreen() : base()
		{
			// The default list type is the string "2", and CreateScreen sends it unchanged.
			m_ListType = "2";
			m_CategoryList = new List<CategoryData>();
		}
		/// <summary>デストラクタ</summary>
		~CategoryScreen()
		{
			Dispose();
		}
		/// <summary>後始末処理</summary>
		public override void Dispose()
		{
			base.Dispose();
			// The CategoryList setter can replace the list with null, so it is checked before
			// clearing.
			if (m_CategoryList != null)
			{
				m_CategoryList.Clear();
			}
		}
		#endregion
	}
}

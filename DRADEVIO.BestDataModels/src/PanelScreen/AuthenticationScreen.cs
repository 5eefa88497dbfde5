/*
 * Describes the authentication screen by reusing CustomSettingScreen's controls, link buttons and
 * screen building. Only the screen type it reports changes.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common;


namespace DRADEVIO.BestDataModels.PanelScreen
{
	/// <summary>
	/// AuthenticationScreen のクラス
	/// </summary>
	public class AuthenticationScreen : CustomSettingScreen
	{
		#region メソッド
		/// <summary>画面の種別を取得する。</summary>
		/// <returns></returns>
		protected override EnumScreenType GetScreenType()
		{
			// ScreenAbstract.CreateScreen writes this into Screen.Type as the text "2".
			return EnumScreenType.Authentication;
		}
		#endregion
		#region コストラクタ、デストラクタ
		/// <summary>Constructr</summary>
		public AuthenticationScreen() : base()
		{
		}
		/// <summary>Destructr</summary>
		~AuthenticationScreen()
		{
			Dispose();
		}
		/// <summary>後始末処理</summary>
		public override void Dispose()
		{
			base.Dispose();
		}
		#endregion
	}
}

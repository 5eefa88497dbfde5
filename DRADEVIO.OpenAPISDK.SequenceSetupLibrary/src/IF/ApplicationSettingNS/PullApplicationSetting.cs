/*
 * Registration data for a pull print application. Its detail setting is one DetailSetting
 * reference: Parse and the property store it as given, and ToDetailSetting returns it for a
 * register or change request, substituting an empty one only when it is null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	/// <summary>
	/// プルプリントアプリケーションの登録情報です。
	/// 詳細設定は機器から取得したまま（または呼び出し元が組み立てたまま）の DetailSetting で保持します。
	/// </summary>
	public class PullApplicationSetting : ApplicationSetting
	{
		#region フィールド

		/// <summary>
		/// Shared with whoever passed it in, since no copy is taken.
		/// </summary>
		private DetailSetting m_DetailSetting;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ（機能バージョン 1.0）
		/// </summary>
		public PullApplicationSetting()
		{
			this.FunctionVersion = new FunctionVersion(ApplicationType.PullPrint, "1", "0");
			m_DetailSetting = new DetailSetting();
		}

		/// <summary>
		/// コンストラクタ（自動採番、機能バージョン 1.0）
		/// </summary>
		/// <param name="name">アプリケーション名</param>
		/// <param name="id">アプリケーションID</param>
		/// <param name="node">アプリケーションノード識別子</param>
		public PullApplicationSetting(string name, string id, string node)
			: base(name, id, node)
		{
			// Runs after base(name, id, node) and sets PullPrint version 1.0, matching the
			// parameterless constructor.
			this.FunctionVersion = new FunctionVersion(ApplicationType.PullPrint, "1", "0");
			m_DetailSetting = new DetailSetting();
		}

		#endregion

		#region メソッド

		/// <summary>
		/// DetailSettingを保持する。
		/// </summary>
		/// <param name="source">機器から取得したDetailSetting</param>
		public override void Parse(DetailSetting source)
		{
			m_DetailSetting = source;
		}

		/// <summary>
		/// 保持しているDetailSettingを返す。
		/// </summary>
		/// <returns>登録・変更要求に指定するDetailSetting</returns>
		public override DetailSetting ToDetailSetting()
		{
			// Example: after Parse(null), ToDetailSetting returns a new empty DetailSetting while
			// the DetailSetting property returns null.
			return m_DetailSetting ?? new DetailSetting();
		}

		#endregion

		#region プロパティ

		/// <summary>
		/// 詳細設定
		/// </summary>
		public DetailSetting DetailSetting
		{
			get { return m_DetailSetting; }
			set { m_DetailSetting = value; }
		}

		#endregion
	}
}

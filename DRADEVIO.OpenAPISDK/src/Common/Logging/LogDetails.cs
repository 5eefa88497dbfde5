namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// ログに出力する情報を格納する上位クラス
	/// </summary>
	public abstract class LogDetails
	{

		/// <summary>
		/// 出力用プロパティ
		/// </summary>
		/// <returns>コメントオブジェクトをString型に変換した文字列を返す。</returns>
		public abstract override string ToString();
	}
}

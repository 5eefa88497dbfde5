namespace DRADEVIO.SortDataModels
{	
	/// <summary>
	/// AP状態
	/// </summary>
	public enum EnumAPState
	{
		/// <summary>
		/// 未登録
		/// </summary>
		UnRegistration = 0,

		/// <summary>
		/// 登録済
		/// </summary>
		Registration = 1,

		/// <summary>
		/// 登録中(登録操作中)
		/// </summary>
		Registering = 2,

		/// <summary>
		/// AP確認NG
		/// </summary>
		False = 3
	}
}

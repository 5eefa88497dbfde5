namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{	
	/// <summary>取引課金をユーザー毎、宛先毎のどちらで行うかの設定を表します。</summary>
	public enum ScanSendCreditType
	{
		/// <summary>取引課金をユーザー毎に行います。</summary>
		EachSession = 1,
		/// <summary>取引課金を宛先毎に行います。</summary>
		EachDestination = 2,
	}

	/// <summary>印刷枚数を単位で表します。</summary>
	public enum UnitSizeType
	{
		/// <summary>Inch単位で表します。</summary>
		Inch = 1,
		/// <summary>mm単位で表します。</summary>
		Metric = 2
	}

	/// <summary>Inch単位でのPaper種類を表します。</summary>
	public enum PaperType
	{
		/// <summary>普通紙</summary>
		Plain = 0,
		/// <summary>普通紙両面</summary>
		PlainDuplexSide = 1,
		/// <summary>インデックス紙</summary>
		Index = 2,
		/// <summary>厚紙1</summary>
		Thick1 = 3,
		/// <summary>厚紙1両面</summary>
		Thick1DuplexSide = 4,
		/// <summary>厚紙1+</summary>
		Thick1Pulse = 5,
		/// <summary>厚紙1+両面</summary>
		Thick1PulseDuplexSide = 6,
		/// <summary>厚紙2</summary>
		Thick2 = 7,
		/// <summary>厚紙2両面</summary>
		Thick2DuplexSide = 8,
		/// <summary>厚紙3</summary>
		Thick3 = 9,
		/// <summary>厚紙3両面</summary>
		Thick3DuplexSide = 10,
		/// <summary>厚紙4</summary>
		Thick4 = 11,
		/// <summary>厚紙4両面</summary>
		Thick4DuplexSide = 12,
		/// <summary>色上質紙</summary>
		Colored = 13,
		/// <summary>薄紙</summary>
		Thin = 14,
		/// <summary>薄紙両面</summary>
		ThinDuplexSide = 15,
		/// <summary>透明シート</summary>
		Transparency = 16,
		/// <summary>再生紙</summary>
		Recycled = 17,
		/// <summary>精密紙</summary>
		Fine = 18,
		/// <summary>トレーシングペーパー</summary>
		Tracing = 19,
		/// <summary>特殊紙</summary>
		Special = 20,
		/// <summary>封筒</summary>
		Envelope = 21,
		/// <summary>ユーザー1</summary>
		User1 = 22,
		/// <summary>ユーザー2</summary>
		User2 = 23,
		/// <summary>ユーザー3</summary>
		User3 = 24,
		/// <summary>ユーザー4</summary>
		User4 = 25,
		/// <summary>ユーザー5</summary>
		User5 = 26,
		/// <summary>ユーザー6</summary>
		User6 = 27,
		/// <summary>ラベル紙</summary>
		Lable = 28,
		/// <summary>片面印刷</summary>
		SingleSideOnly = 29,
		/// <summary>レターヘッド</summary>
		Letterhead = 30,
		/// <summary>ユーザー1両面</summary>
		User1DuplexSide = 31,
		/// <summary>ユーザー2両面</summary>
		User2DuplexSide = 32,
		/// <summary>ユーザー3両面</summary>
		User3DuplexSide = 33,
		/// <summary>ユーザー4両面</summary>
		User4DuplexSide = 34,
		/// <summary>ユーザー5両面</summary>
		User5DuplexSide = 35,
		/// <summary>ユーザー6両面</summary>
		User6DuplexSide = 36,
		/// <summary>カスタム1両面</summary>
		Custom1DuplexSide = 37,
		/// <summary>カスタム2両面</summary>
		Custom2DuplexSide = 38,
		/// <summary>カスタム3両面</summary>
		Custom3DuplexSide = 39,
		/// <summary>カスタム4両面</summary>
		Custom4DuplexSide = 40,
		/// <summary>カスタム5両面</summary>
		Custom5DuplexSide = 41,
		/// <summary>カスタム6両面</summary>
		Custom6DuplexSide = 42,
		/// <summary>カスタム7両面</summary>
		Custom7DuplexSide = 43,
		/// <summary>カスタム8両面</summary>
		Custom8DuplexSide = 44,
		/// <summary>カスタム9両面</summary>
		Custom9DuplexSide = 45,
		/// <summary>カスタム10両面</summary>
		Custom10DuplexSide = 46,
		/// <summary>カスタム11両面</summary>
		Custom11DuplexSide = 47,
		/// <summary>カスタム12両面</summary>
		Custom12DuplexSide = 48,
		/// <summary>カスタム13両面</summary>
		Custom13DuplexSide = 49,
		/// <summary>カスタム14両面</summary>
		Custom14DuplexSide = 50,
		/// <summary>カスタム15両面</summary>
		Custom15DuplexSide = 51,
		/// <summary>カスタム16両面</summary>
		Custom16DuplexSide = 52,
		/// <summary>カスタム17両面</summary>
		Custom17DuplexSide = 53,
		/// <summary>カスタム18両面</summary>
		Custom18DuplexSide = 54,
		/// <summary>カスタム19両面</summary>
		Custom19DuplexSide = 55,
		/// <summary>カスタム20両面</summary>
		Custom20DuplexSide = 56,
	}
}

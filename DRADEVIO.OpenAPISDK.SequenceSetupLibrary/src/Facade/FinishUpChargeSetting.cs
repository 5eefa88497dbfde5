/*
 * Holds five finisher charges: one-point staple, multi-point staple, punch, booklet fold and other
 * fold. It maps them to and from a FinishUpAccount, whose staple and fold charges sit in nested
 * Staple and Fold objects. ToFinishUpAccount writes every charge as an invariant-culture string,
 * and Parse reads the strings that are present back as decimals.
 */
using System.Globalization;
using FCMN = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FinishUpAccountNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// フィニッシャー処理設定クラスです。
	/// </summary>
	public class FinishUpChargeSetting
	{
		#region メンバ変数

		private decimal m_OnePointStaple;
		private decimal m_MultiPointStaple;
		private decimal m_Punch;
		private decimal m_BookletFold;
		private decimal m_OtherFold;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// All charges start at zero, so an account produced before any Parse or setter call
		/// carries "0" in every field.
		/// </summary>
		public FinishUpChargeSetting()
		{
			m_OnePointStaple = 0;
			m_MultiPointStaple = 0;
			m_Punch = 0;
			m_BookletFold = 0;
			m_OtherFold = 0;
		}

		#endregion

		#region メソッド

		#region マップ生成

		/// <summary>
		/// FinishUpAccountオブジェクトを生成します。
		/// </summary>
		public FCMN.FinishUpAccount ToFinishUpAccount()
		{
			FCMN.FinishUpAccount result = new FCMN.FinishUpAccount();

			// The Staple and Fold groups are always created, even when their charges are zero, so
			// the returned account always has both groups.
			result.Staple = new FCMN.Staple();
			result.Staple.OnePoint = this.m_OnePointStaple.ToString(CultureInfo.InvariantCulture);
			result.Staple.MultiPoint = this.m_MultiPointStaple.ToString(CultureInfo.InvariantCulture);

			result.Punch = this.m_Punch.ToString(CultureInfo.InvariantCulture);

			result.Fold = new FCMN.Fold();
			result.Fold.Booklet = this.m_BookletFold.ToString(CultureInfo.InvariantCulture);
			result.Fold.Other = this.m_OtherFold.ToString(CultureInfo.InvariantCulture);

			return result;
		}

		/// <summary>
		/// 指定したFinishUpAccountオブジェクトのインスタンスを解析して、自身のメンバに値を設定します。
		/// </summary>
		public void Parse(FCMN.FinishUpAccount source)
		{
			if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

			// A missing Staple or Fold group skips both of its charges, and a missing single
			// string skips just that charge; skipped charges keep their current values. A
			// non-numeric string makes decimal.Parse throw, and any charges parsed before it stay
			// changed.
			if (source.Staple != null)
			{
				if (source.Staple.OnePoint != null) { m_OnePointStaple = decimal.Parse(source.Staple.OnePoint, CultureInfo.InvariantCulture); }
				if (source.Staple.MultiPoint != null) { m_MultiPointStaple = decimal.Parse(source.Staple.MultiPoint, CultureInfo.InvariantCulture); }
			}
			if (source.Punch != null) { m_Punch = decimal.Parse(source.Punch, CultureInfo.InvariantCulture); }
			if (source.Fold != null)
			{
				if (source.Fold.Booklet != null) { m_BookletFold = decimal.Parse(source.Fold.Booklet, CultureInfo.InvariantCulture); }
				if (source.Fold.Other != null) { m_OtherFold = decimal.Parse(source.Fold.Other, CultureInfo.InvariantCulture); }
			}
		}

		#endregion

		#endregion

		#region プロパティ

		public decimal OnePointStaple
		{
			get { return this.m_OnePointStaple; }
			set { this.m_OnePointStaple = value; }
		}
		public decimal MultiPointStaple
		{
			get { return this.m_MultiPointStaple; }
			set { this.m_MultiPointStaple = value; }
		}
		public decimal Punch
		{
			get { return this.m_Punch; }
			set { this.m_Punch = value; }
		}
		public decimal BookletFold
		{
			get { return this.m_BookletFold; }
			set { this.m_BookletFold = value; }
		}
		public decimal OtherFold
		{
			get { return this.m_OtherFold; }
			set { this.m_OtherFold = value; }
		}

		#endregion
	}
}

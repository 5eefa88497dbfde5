/*
 * Holds one on/off limit with a long count and does no conversion of its own. PrintLimitationInfo
 * and ServerDownCounterLimitationSettingInfo create and fill these for the total, color and
 * monochrome page counts, and turn them into wire objects.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 制限を扱うクラスです。
    /// </summary>
    public class LimitationInfo
    {
        #region メンバ変数

        /// <summary>
        /// 有効/無効
        /// </summary>
        private bool m_Enabled;

        /// <summary>
        /// 貸し出し数
        /// </summary>
        private long m_Rental;

        #endregion

        #region 公開プロパティ

        /// <summary>
        /// 初期化直後のLimitationInfoクラスのインスタンスを初期化します。
        /// </summary>
        public LimitationInfo()
        {
            m_Enabled = false;
            // The defaults are off and 1, so an instance that is later enabled without a count set
            // carries a count of 1.
            m_Rental = 1;
        }

        /// <summary>
        /// 有効/無効を指定・取得します。
        /// </summary>
        public bool Enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                m_Enabled = value;
            }
        }

        /// <summary>
        /// 貸し出し数を指定・取得します。
        /// </summary>
        public long Rental
        {
            get
            {
                return m_Rental;
            }
            set
            {
                m_Rental = value;
            }
        }
        #endregion
    }
}

using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 課金制限を扱うクラスです。
    /// </summary>
    public class ChargeLimitInfo
    {
        #region メンバ変数

        /// <summary>
        /// 有効/無効
        /// </summary>
        private bool m_Enabled;

        /// <summary>
        /// 貸し出し数
        /// </summary>
        private decimal m_Rental;

        #endregion

        #region 公開プロパティ
        /// <summary>
        /// 初期化直後のChargeLimitInfoクラスのインスタンスを初期化します。
        /// </summary>
        public ChargeLimitInfo()
        {
            m_Enabled = false;
            // Default of 1.0 is sent as "1.0" if enabled without assigning Rental.
            m_Rental = (decimal)1.0;
        }

        /// <summary>
        /// このオブジェクトの値をAccountLimitationに変換して返します。
        /// </summary>
        /// <returns>変換したAccountLimitation</returns>
        public AccountLimitation ToAccountLimitation()
        {
            AccountLimitation ret = new AccountLimitation();

            ret.Entry = OAPConvert.ONOFF(m_Enabled);
            if (m_Enabled)
            {
                // decimal.ToString uses the current culture and keeps the scale, so 1.0 is sent as
                // "1.0" and a culture with a comma decimal separator sends "1,0".
                ret.AccountLimit = m_Rental.ToString();
            }

            return ret;
        }

        /// <summary>
        /// 指定したAccountLimitationのインスタンスの値を、このオブジェクトに反映させます。
        /// </summary>
        /// <param name="source">変換するAccountLimitation</param>
        public void Parse(AccountLimitation source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_Enabled = OAPConvert.ONOFF(source.Entry);
            // When the entry is off, Rental keeps its earlier value.
            if (m_Enabled)
            {
                // Parsed as decimal with the invariant culture, as the device writes it and as the
                // other charge values are read.
                m_Rental = decimal.Parse(source.AccountLimit, System.Globalization.CultureInfo.InvariantCulture);
            }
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
        public decimal Rental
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

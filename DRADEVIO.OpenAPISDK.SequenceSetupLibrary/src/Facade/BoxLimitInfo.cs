/*
 * Holds a box limit as an on/off flag plus a count, and converts it to and from the BoxLimitation
 * wire object. ToLimitation writes the flag through OAPConvert.ONOFF and writes the count only
 * when the flag is on. Parse reads the flag back and parses the count only when the flag is on, so
 * a disabled source leaves the previous count in place.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Box制限を扱うクラスです。
    /// </summary>
    public class BoxLimitInfo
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
        /// 初期化直後のBoxLimitInfoクラスのインスタンスを初期化します。
        /// </summary>
        public BoxLimitInfo()
        {
            m_Enabled = false;
            // The count starts at 1, so enabling the limit without setting Rental sends "1" as the
            // limit.
            m_Rental = 1;
        }

        /// <summary>
        /// このオブジェクトの値をBoxLimitationに変換して返します。
        /// </summary>
        /// <returns>変換したBoxLimitation</returns>
        public BoxLimitation ToLimitation()
        {
            BoxLimitation ret = new BoxLimitation();

            ret.Entry = OAPConvert.ONOFF(m_Enabled);
            // When the limit is disabled, Limit is never assigned on the new object, and only the
            // entry flag is carried.
            if (m_Enabled)
            {
                ret.Limit = m_Rental.ToString();
            }

            return ret;
        }

        /// <summary>
        /// 指定したBoxLimitationのインスタンスの値を、このオブジェクトに反映させます。
        /// </summary>
        /// <param name="source">変換するBoxLimitation</param>
        public void Parse(BoxLimitation source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_Enabled = OAPConvert.ONOFF(source.Entry);
            if (m_Enabled)
            {
                // long.Parse uses the current culture and throws if Limit is null, not numeric or
                // outside the long range; m_Enabled has already been updated by then.
                m_Rental = long.Parse(source.Limit);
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

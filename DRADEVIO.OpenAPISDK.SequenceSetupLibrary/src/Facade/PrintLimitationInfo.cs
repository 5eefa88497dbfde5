/*
 * Holds the total, color and monochrome page limits that apply while counter limiting is active,
 * each as a LimitationInfo, and converts them to and from PrintLimitation. ToPrintLimitation runs
 * each part through its own static helper, which writes the entry flag and writes the limit only
 * when that part is enabled. Parse replaces all three parts with fresh instances before reading,
 * so a part missing from the source falls back to off with a count of 1. For example, a source
 * whose Total entry converts to true with Limit "500" and whose Color is null yields Total on/500
 * and Color off/1.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 機能制限::カウンター制限中の印刷可能枚数を扱うクラスです。
    /// </summary>
    public class PrintLimitationInfo
    {
        #region メンバ変数

        /// <summary>
        /// 総枚数
        /// </summary>
        private LimitationInfo m_Total;

        /// <summary>
        /// カラー枚数
        /// </summary>
        private LimitationInfo m_Color;

        /// <summary>
        /// モノクロ枚数
        /// </summary>
        private LimitationInfo m_Monochrome;

        #endregion

        #region 公開プロパティ

        /// <summary>
        /// 初期化直後のPrintLimitationInfoクラスのインスタンスを初期化します。
        /// </summary>
        public PrintLimitationInfo()
        {
            // All three parts are non-null from construction, which the conversion helpers depend
            // on when they read Enabled.
            m_Total = new LimitationInfo();
            m_Color = new LimitationInfo();
            m_Monochrome = new LimitationInfo();
        }

        /// <summary>
        /// このオブジェクトの値をTotalに変換して返します。
        /// </summary>
        /// <param name="source">変換するLimitationInfo</param>
        /// <returns>変換したTotal</returns>
        private static Total ToTotal(LimitationInfo source)
        {
            Total ret = new Total();

            // The source must be non-null; reading Enabled on null throws NullReferenceException.
            ret.Entry = OAPConvert.ONOFF(source.Enabled);
            if (source.Enabled)
            {
                // The count is written with long.ToString, so a count of 500 becomes "500".
                ret.Limit = source.Rental.ToString();
            }

            return ret;
        }

        /// <summary>
        /// このオブジェクトの値をColorに変換して返します。
        /// </summary>
        /// <param name="source">変換するLimitationInfo</param>
        /// <returns>変換したColor</returns>
        private static Color ToColor(LimitationInfo source)
        {
            // Same pattern as ToTotal, producing the Color wire type: the flag is always written,
            // and the limit only when enabled.
            Color ret = new Color();

            ret.Entry = OAPConvert.ONOFF(source.Enabled);
            if (source.Enabled)
            {
                ret.Limit = source.Rental.ToString();
            }

            return ret;
        }
        /// <summary>
        /// このオブジェクトの値をMonochromeに変換して返します。
        /// </summary>
        /// <param name="source">変換するLimitationInfo</param>
        /// <returns>変換したMonochrome</returns>
        private static Monochrome ToMonochrome(LimitationInfo source)
        {
            // Same pattern again, producing the Monochrome wire type.
            Monochrome ret = new Monochrome();

            ret.Entry = OAPConvert.ONOFF(source.Enabled);
            if (source.Enabled)
            {
                ret.Limit = source.Rental.ToString();
            }

            return ret;
        }

        /// <summary>
        /// このオブジェクトの値をPrintLimitationに変換して返します。
        /// </summary>
        /// <returns>変換したPrintLimitation</returns>
        public PrintLimitation ToPrintLimitation()
        {
            PrintLimitation ret = new PrintLimitation();

            // Each of the three parts must be non-null here; a null assigned through the Total,
            // Color or Monochrome setter makes the matching helper throw.
            ret.Total = ToTotal(m_Total);
            ret.Color = ToColor(m_Color);
            ret.Monochrome = ToMonochrome(m_Monochrome);

            return ret;
        }

        /// <summary>
        /// 指定したPrintLimitationのインスタンスの値を、このオブジェクトに反映させます。
        /// </summary>
        /// <param name="source">変換するPrintLimitation</param>
        public void Parse(PrintLimitation source)
        {
            // A null source throws before any part is replaced, so the current values stay intact.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source != null)
            {
                // A fresh instance replaces the old one, so values from a previous parse never
                // carry over into a part the source omits.
                m_Total = new LimitationInfo();
                if (source.Total != null)
                {
                    m_Total.Enabled = OAPConvert.ONOFF(source.Total.Entry);
                    if (m_Total.Enabled)
                    {
                        // long.Parse throws on a null, non-numeric or out-of-range limit; any
                        // parts not yet reached keep their old objects in that case.
                        m_Total.Rental = long.Parse(source.Total.Limit);
                    }
                }

                m_Color = new LimitationInfo();
                if (source.Color != null)
                {
                    m_Color.Enabled = OAPConvert.ONOFF(source.Color.Entry);
                    if (m_Color.Enabled)
                    {
                        // Color follows the same rule: the limit is parsed only when the entry
                        // converts to true.
                        m_Color.Rental = long.Parse(source.Color.Limit);
                    }
                }

                m_Monochrome = new LimitationInfo();
                if (source.Monochrome != null)
                {
                    m_Monochrome.Enabled = OAPConvert.ONOFF(source.Monochrome.Entry);
                    if (m_Monochrome.Enabled)
                    {
                        // Monochrome is read last, so a parse failure here leaves Total and Color
                        // already updated.
                        m_Monochrome.Rental = long.Parse(source.Monochrome.Limit);
                    }
                }
            }
        }

        /// <summary>
        /// 総枚数を指定・取得します。
        /// </summary>
        public LimitationInfo Total
        {
            get
            {
                return m_Total;
            }
            set
            {
                m_Total = value;
            }
        }

        /// <summary>
        /// カラー枚数を指定・取得します。
        /// </summary>
        public LimitationInfo Color
        {
            get
            {
                return m_Color;
            }
            set
            {
                m_Color = value;
            }
        }

        /// <summary>
        /// モノクロ枚数を指定・取得します。
        /// </summary>
        public LimitationInfo Monochrome
        {
            get
            {
                return m_Monochrome;
            }
            set
            {
                m_Monochrome = value;
            }
        }
        #endregion
    }
}

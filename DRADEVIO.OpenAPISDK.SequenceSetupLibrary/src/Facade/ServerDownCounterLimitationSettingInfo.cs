/*
 * Holds the server-down counter limit setting: a master on/off flag, page limits, a box limit, a
 * charge limit and an overwrite-user-info flag. It converts them to and from
 * ServerDownCounterLimitSetting. Writing emits the three limit parts only when the master flag is
 * on, while OverwriteUserInfo is always written. Reading mirrors this: when the master flag is
 * off, the parts are not touched and keep whatever objects they held before.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ServerDownCounterLimitSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// サーバーダウン時カウンター制限設定の取得要求の応答を扱うクラスです。
    /// </summary>
    public class ServerDownCounterLimitationSettingInfo : DeviceSettingInfo
    {

        /// <summary>
        /// Master flag; it decides whether the three limit parts are written and read.
        /// </summary>
        private bool m_Enable;

        /// <summary>
        /// 機能制限::カウンター制限中の印刷可能枚数を指定・取得します。
        /// </summary>
        private PrintLimitationInfo m_PrintLimitation;
        
        /// <summary>
        /// Box制限を指定・取得します。
        /// </summary>
        private BoxLimitInfo m_UserBox;

        /// <summary>
        /// 課金制限を指定・取得します。
        /// </summary>
        private ChargeLimitInfo m_Charge;

        /// <summary>
        /// ユーザー情報を上書きするかを指定・取得します。
        /// </summary>
        private bool m_OverwriteUserInfo;

        /// <summary>
        /// ServerDownCounterLimitationSettingInfoのコンストラクタです。
        /// </summary>
        public ServerDownCounterLimitationSettingInfo()
            : base()
        {
            m_Enable = false; ;
            // All three parts are non-null after construction, which the writing method depends on
            // when the master flag is on.
            m_PrintLimitation = new PrintLimitationInfo();
            m_UserBox = new BoxLimitInfo();
            m_Charge = new ChargeLimitInfo();
            m_OverwriteUserInfo = false;
        }

        /// <summary>
        /// OpenAPI通信用サーバーダウン時カウンター制限設定のインスタンスに変換します。
        /// </summary>
        /// <returns>OpenAPI通信用サーバーダウン時カウンター制限設定のインスタンス</returns>
        public ServerDownCounterLimitSetting ToServerDownCounterLimitSetting()
        {
            ServerDownCounterLimitSetting result = new ServerDownCounterLimitSetting();

            result.Enable = OAPConvert.OFFON(m_Enable);
            // With the master flag off, PrintLimitation, BoxLimitation and AccountLimitation are
            // never assigned on the result, so only Enable and OverwriteUserInfo carry values.
            if (m_Enable)
            {
                result.PrintLimitation = m_PrintLimitation.ToPrintLimitation();

                result.BoxLimitation = m_UserBox.ToLimitation();

                result.AccountLimitation = m_Charge.ToAccountLimitation();
            }
            
            // Written regardless of the master flag.
            result.OverwriteUserInfo = OAPConvert.OFFON(m_OverwriteUserInfo);

            return result;
        }

        /// <summary>
        /// 指定したOpenAPI通信用サーバーダウン時カウンター制限設定のインスタンスの値を、
        /// このインスタンスに反映させます。
        /// </summary>
        /// <param name="source">変換するサーバーダウン時カウンター制限設定</param>
        public void ToServerDownCounterLimitSetting(ServerDownCounterLimitSetting source)
        {
            if (source == null)
            {
                // A null source throws before any field changes.
                throw new ArgumentNullException("source");
            }

            // 「サーバーダウン時カウンター制限設定」の有効/無効の取得
            m_Enable = OAPConvert.OFFON(source.Enable);
            // When the source's flag converts to false, the three parts are skipped and keep their
            // previous objects and values.
            if (m_Enable)
            {
                // A fresh object replaces the old one, so page limits missing from the source end
                // up at their defaults of off and 1.
                m_PrintLimitation = new PrintLimitationInfo();
                if (source.PrintLimitation != null)
                {
                    // Each page limit is rebuilt only when present; a missing Total keeps the
                    // default LimitationInfo that the fresh PrintLimitationInfo already holds.
                    if (source.PrintLimitation.Total != null)
                    {
                        m_PrintLimitation.Total = new LimitationInfo();
                        m_PrintLimitation.Total.Enabled = OAPConvert.ONOFF(source.PrintLimitation.Total.Entry);
                        if (m_PrintLimitation.Total.Enabled)
                        {
                            // long.Parse throws on a null, non-numeric or out-of-range limit,
                            // leaving any later parts and OverwriteUserInfo unread.
                            m_PrintLimitation.Total.Rental = long.Parse(source.PrintLimitation.Total.Limit);
                        }
                    }
                    if (source.PrintLimitation.Color != null)
                    {
                        m_PrintLimitation.Color = new LimitationInfo();
                        m_PrintLimitation.Color.Enabled = OAPConvert.ONOFF(source.PrintLimitation.Color.Entry);
                        if (m_PrintLimitation.Color.Enabled)
                        {
                            m_PrintLimitation.Color.Rental = long.Parse(source.PrintLimitation.Color.Limit);
                        }
                    }
                    if (source.PrintLimitation.Monochrome != null)
                    {
                        m_PrintLimitation.Monochrome = new LimitationInfo();
                        m_PrintLimitation.Monochrome.Enabled = OAPConvert.ONOFF(source.PrintLimitation.Monochrome.Entry);
                        if (m_PrintLimitation.Monochrome.Enabled)
                        {
                            m_PrintLimitation.Monochrome.Rental = long.Parse(source.PrintLimitation.Monochrome.Limit);
                        }
                    }
                }

                // Replaced before reading, so a missing BoxLimitation results in off with a count
                // of 1.
                m_UserBox = new BoxLimitInfo();
                if (source.BoxLimitation != null)
                {
                    m_UserBox.Enabled = OAPConvert.ONOFF(source.BoxLimitation.Entry);
                    if (m_UserBox.Enabled)
                    {
                        m_UserBox.Rental = long.Parse(source.BoxLimitation.Limit);
                    }
                }

                // Replaced before reading, so a missing AccountLimitation results in off with a
                // charge of 1.
                m_Charge = new ChargeLimitInfo();
                if (source.AccountLimitation != null)
                {
                    m_Charge.Enabled = OAPConvert.ONOFF(source.AccountLimitation.Entry);
                    if (m_Charge.Enabled)
                    {
                        // The account limit is read as a decimal, so a limit such as "2.5" keeps its
                        // fractional part.
                        m_Charge.Rental = decimal.Parse(source.AccountLimitation.AccountLimit, System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
            }

            // 「ユーザー情報を上書きする」の有効/無効の取得
            m_OverwriteUserInfo = OAPConvert.OFFON(source.OverwriteUserInfo);
        }

        /// <summary>
        /// 「サーバーダウン時カウンター制限設定」の有効/無効を指定・取得します。
        /// </summary>
        public bool Enable
        {
            // Changing this flag alone does not clear the limit parts; it only controls whether
            // they are written.
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// 機能制限::カウンター制限中の印刷可能枚数を指定・取得します。
        /// </summary>
        public PrintLimitationInfo CounterInformation
        {
            // The property name differs from the field and the wire name but exposes the same
            // PrintLimitationInfo.
            get { return m_PrintLimitation; }
            set { m_PrintLimitation = value; }
        }

        /// <summary>
        /// Box制限を指定・取得します。
        /// </summary>
        public BoxLimitInfo UserBox
        {
            get { return m_UserBox; }
            set { m_UserBox = value; }
        }

        /// <summary>
        /// 課金制限を指定・取得します。
        /// </summary>
        public ChargeLimitInfo Charge
        {
            get { return m_Charge; }
            set { m_Charge = value; }
        }

        /// <summary>
        /// ユーザー情報を上書きするかを指定・取得します。
        /// </summary>
        public bool OverwriteUserInformation
        {
            get { return m_OverwriteUserInfo; }
            set { m_OverwriteUserInfo = value; }
        }
    }
}

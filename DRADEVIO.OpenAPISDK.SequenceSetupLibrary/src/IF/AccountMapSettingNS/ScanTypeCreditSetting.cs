using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Scan Type for credit to scan. The values are unsigned integer of 9 digits at max.<br />
    /// スキャンに対する、スキャン種別のクレジットです。0～999999999（10進整数）
    /// </summary>
    public class ScanTypeCreditSetting
    {
        /// <summary>
        /// <see cref="Push" />
        /// </summary>
        decimal m_Push;

        /// <summary>
        /// <see cref="Pull" />
        /// </summary>
        decimal m_Pull;

        /// <summary>
        /// <see cref="NetWorkFax" />
        /// </summary>
        decimal m_NetWorkFax;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScanTypeCreditSetting" /> class.<br />
        /// <see cref="ScanTypeCreditSetting" />クラスをインスタンス化します。
        /// </summary>
        public ScanTypeCreditSetting()
        {
            // All three credits start at zero, so a later Parse that skips a null field leaves
            // that credit at zero rather than unset.
            m_Push = 0;
            m_Pull = 0;
            m_NetWorkFax = 0;
        }

        /// <summary>
        /// <see cref="ScanTypeCreditSetting" />のインスタンスを複製します。
        /// </summary>
        /// <returns><see cref="ScanTypeCreditSetting" />クラスのインスタンスを複製し、クローンを返します。</returns>
        public ScanTypeCreditSetting Clone()
        {
            // The copy is shallow only in name: every field is a decimal value, so the clone
            // shares no state with this instance.
            return new ScanTypeCreditSetting()
            {
                Push = m_Push ,
                Pull = m_Pull ,
                NetWorkFax = m_NetWorkFax ,
            } ;
        }

        /// <summary>
        /// <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS.ScanTypeAccount" />クラス型に変換します。
        /// </summary>
        /// <returns><see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS.ScanTypeAccount" />クラス型</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS.ScanTypeAccount ToScanTypeAccount()
        {
            // Invariant culture keeps the decimal point as '.', so a machine with a comma-decimal
            // locale still sends text such as "12.5" that Parse below reads back unchanged.
            return new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS.ScanTypeAccount()
            {
                PullScan = m_Pull.ToString(System.Globalization.CultureInfo.InvariantCulture) ,
                PushScan = m_Push.ToString(System.Globalization.CultureInfo.InvariantCulture),
                NetWorkFax = m_NetWorkFax.ToString(System.Globalization.CultureInfo.InvariantCulture),
            } ;
        }

        /// <summary>
        /// <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS.ScanTypeAccount" />クラスの値をセットします。
        /// </summary>
        /// <param name="source"><see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS.ScanTypeAccount" />クラスインスタンス</param>
        public void Parse( DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS.ScanTypeAccount source )
        {
            if( source == null ) {
                throw new SDKLibraryArgumentNullException( nameof( source ) ) ;
            }
            // A null field keeps the current credit, so Parse merges into existing values instead
            // of resetting them; an empty or non-numeric string throws a FormatException from
            // decimal.Parse.
            if( source.PullScan != null ) {
                m_Pull = decimal.Parse( source.PullScan , System.Globalization.CultureInfo.InvariantCulture ) ;
            }
            if( source.PushScan != null ) {
                m_Push = decimal.Parse( source.PushScan , System.Globalization.CultureInfo.InvariantCulture ) ;
            }
            if( source.NetWorkFax != null ) {
                m_NetWorkFax = decimal.Parse( source.NetWorkFax , System.Globalization.CultureInfo.InvariantCulture ) ;
            }
        }

        /// <summary>
        /// Pull<br />
        /// Pull
        /// </summary>
        public decimal Pull
        {
            get
            {
                return m_Pull ;
            }

            set
            {
                m_Pull = value ;
            }
        }

        /// <summary>
        /// Push<br />
        /// Push
        /// </summary>
        public decimal Push
        {
            get
            {
                return m_Push ;
            }

            set
            {
                m_Push = value ;
            }
        }

        /// <summary>
        /// Network Fax<br />
        /// Network Fax
        /// </summary>
        public decimal NetWorkFax
        {
            get
            {
                return m_NetWorkFax ;
            }

            set
            {
                m_NetWorkFax = value ;
            }
        }
    }
}

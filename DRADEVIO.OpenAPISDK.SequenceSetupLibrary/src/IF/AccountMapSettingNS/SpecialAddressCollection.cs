using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Special Address Information<br />
    /// 特番情報
    /// </summary>
    public class SpecialAddressCollection : CollectionBase
    {
        /// <summary>
        /// Constructor of SpecialAddressCollection object<br />
        /// SpecialAddressCollectionオブジェクトを初期化する
        /// </summary>
        public SpecialAddressCollection()
        {
        }

        /// <summary>
        /// Added an data in to collection.<br />
        /// データをコレクションに追加する
        /// </summary>
        /// <param name="item"><see cref="SpecialAddressSetting">Data</see></param>
        /// <returns>Index of added instance.<br />
        /// 追加したインスタンスのインデックス</returns>
        public int Add( SpecialAddressSetting item )
        {
            // Null and duplicate items are accepted as they are; the returned index is the
            // position in the underlying list.
            return List.Add( item ) ;
        }

        /// <summary>
        /// Added an data in to collection.<br />
        /// データをコレクションに追加する
        /// </summary>
        /// <param name="id">Display Order<br />表示順</param>
        /// <param name="address">FAX transmission number<br />FAX送信先番号</param>
        /// <returns>Index of added instance.<br />
        /// 追加したインスタンスのインデックス</returns>
        public int Add( int id , string address )
        {
            // Builds the setting in place so callers need not construct it; the id is stored as
            // given and is not checked for uniqueness.
            return List.Add( new SpecialAddressSetting( id , address ) ) ;
        }

        /// <summary>
        /// Get and Set of SpecialAddressSetting
        /// <see cref="SpecialAddressSetting" />の取得・設定を行います。
        /// </summary>
        public SpecialAddressSetting this[ int index ]
        {
            get
            {
                // The cast throws InvalidCastException if a value of another type was placed in
                // the list through the untyped IList interface.
                return (SpecialAddressSetting)List[ index ] ;
            }

            set
            {
                List[ index ] = value ;
            }
        }
    }

    /// <summary>
    /// Special Address Credit Information<br />
    /// 特番クレジット情報
    /// </summary>
    public class SpecialAddressCreditCollection : CollectionBase
    {
        /// <summary>
        /// Constructor of SpecialAddressCreditCollection object<br />
        /// SpecialAddressCreditCollectionオブジェクトを初期化する
        /// </summary>
        public SpecialAddressCreditCollection()
        {
        }

        /// <summary>
        /// Added an data in to collection.<br />
        /// データをコレクションに追加する
        /// </summary>
        /// <param name="id">Display Order<br />表示順</param>
        /// <param name="credit">Credit<br />クレジット</param>
        /// <returns>Index of added instance.<br />
        /// 追加したインスタンスのインデックス</returns>
        public int Add( int id , decimal credit )
        {
            // Builds the credit setting in place; the id is stored as given, and nothing stops two
            // entries sharing an id.
            return List.Add( new SpecialAddressCreditSetting( id , credit ) ) ;
        }

        /// <summary>
        /// Added an data in to collection.<br />
        /// データをコレクションに追加する
        /// </summary>
        /// <param name="credit"><see cref="SpecialAddressCreditSetting">Data</see></param>
        /// <returns>Index of added instance.<br />
        /// 追加したインスタンスのインデックス</returns>
        public int Add( SpecialAddressCreditSetting credit )
        {
            return List.Add( credit ) ;
        }

        /// <summary>
        /// Get and Set of SpecialAddressCreditSetting
        /// <see cref="SpecialAddressCreditSetting" />の取得・設定を行います。
        /// </summary>
        public SpecialAddressCreditSetting this[ int index ]
        {
            get
            {
                // The cast throws InvalidCastException if a value of another type was placed in
                // the list through the untyped IList interface.
                return (SpecialAddressCreditSetting)List[ index ] ;
            }

            set
            {
                List[ index ] = value ;
            }
        }
    }

    /// <summary>
    /// Special Address Credit setting <br />
    /// 特番クレジット設定
    /// </summary>
    public class SpecialAddressCreditSetting
    {
        /// <summary>
        /// <see cref="ID" />
        /// </summary>
        int m_ID ;

        /// <summary>
        /// <see cref="Credit" />
        /// </summary>
        decimal m_Credit ;

        /// <summary>
        /// Special Address Credit Setting<br />
        /// 特番クレジット設定
        /// </summary>
        /// <param name="id">Display Order<br />表示順</param>
        /// <param name="crecit">Credit<br />クレジット</param>
        public SpecialAddressCreditSetting( int id , decimal crecit )
        {
            m_ID = id ;

            m_Credit = crecit ;
        }

        /// <summary>
        /// Special Address Credit Setting<br />
        /// 特番クレジット設定
        /// </summary>
        public SpecialAddressCreditSetting() : this( 0 , decimal.Zero )
        {
        }

        /// <summary>
        /// Copy instance <see cref="SpecialAddressCreditSetting" />.<br />
        /// <see cref="SpecialAddressCreditSetting" />のインスタンスを複製します。
        /// </summary>
        /// <returns>The copied <see cref="SpecialAddressCreditSetting" /> instance.<br /><see cref="SpecialAddressCreditSetting" />クラスのインスタンスを複製し、複製されたインスタンスを返します。</returns>
        public SpecialAddressCreditSetting Clone()
        {
            // Both fields are value types, so the clone shares no state with this instance.
            return new SpecialAddressCreditSetting()
            {
                ID = m_ID ,
                Credit = m_Credit ,
            } ;
        }

        /// <summary>
        /// Cast the type <see cref="SpecialAddressCreditSetting" /> to the type <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount" />.<br />
        /// <see cref="SpecialAddressCreditSetting" />クラス型を<see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount" />クラス型にキャストします。
        /// </summary>
        /// <returns><see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount" />キャストしたインスタンス</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount ToSpecialAddressAccount()
        {
            // The id is formatted with the current culture while the credit uses invariant
            // culture; for example, an id of 3 and a credit of 10.5 become "3" and "10.5".
            return new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount()
            {
                ID = m_ID.ToString( ) ,
                Account = m_Credit.ToString( System.Globalization.CultureInfo.InvariantCulture ) ,
            } ;
        }

        /// <summary>
        /// Cast the type <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount" /> to the type <see cref="SpecialAddressCreditSetting" />.<br />
        /// <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount" />クラス型を<see cref="SpecialAddressCreditSetting" />クラス型にキャストします。
        /// </summary>
        /// <param name="source"><see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount" />キャストするインスタンス</param>
        public void Parse( DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount source )
        {
            if( source == null ) {
                throw new SDKLibraryArgumentNullException( nameof( source ) ) ;
            }
            // A null ID or Account keeps the current value, so the existing setting is only partly
            // overwritten; a non-numeric string throws a FormatException.
            if( source.ID != null ) {
                // int.Parse uses the current culture here, unlike the credit below, and throws
                // OverflowException for values beyond Int32.
                m_ID = int.Parse( source.ID ) ;
            }
            if( source.Account != null ) {
                m_Credit = decimal.Parse( source.Account , System.Globalization.CultureInfo.InvariantCulture ) ;
            }
        }
        
        /// <summary>
        /// Display Order<br />
        /// 表示順
        /// </summary>
        public int ID
        {
            get
            {
                return m_ID ;
            }

            set
            {
                m_ID = value ;
            }
        }

        /// <summary>
        /// Credit<br />
        /// クレジット
        /// </summary>
        public decimal Credit
        {
            get
            {
                return m_Credit ;
            }

            set
            {
                m_Credit = value ;
            }
        }
    }

    /// <summary>
    /// Special Address<br />
    /// 特番
    /// </summary>
    public class SpecialAddressSetting
    {
        /// <summary>
        /// <see cref="ID" />
        /// </summary>
        int m_ID ;

        /// <summary>
        /// <see cref="Address" />
        /// </summary>
        string m_Address ;

        /// <summary>
        /// Special Address Setting<br />
        /// 特番設定
        /// </summary>
        /// <param name="id">Display Order<br />表示順</param>
        /// <param name="address">Transmit a FAX number<br />FAX送信先番号</param>
        public SpecialAddressSetting( int id , string address )
        {
            m_ID = id ;

            m_Address = address ;
        }

        /// <summary>
        /// Constructor of SpecialAddressSetting object<br />
        /// SpecialAddressSettingオブジェクトを初期化する
        /// </summary>
        public SpecialAddressSetting() : this( 0 , string.Empty )
        {
        }

        /// <summary>
        /// Copy instance <see cref="SpecialAddressSetting" />.<br />
        /// <see cref="SpecialAddressSetting" />のインスタンスを複製します。
        /// </summary>
        /// <returns>The copied <see cref="SpecialAddressSetting" /> instance.<br /><see cref="SpecialAddressSetting" />クラスのインスタンスを複製し、複製されたインスタンスを返します。</returns>
        public SpecialAddressSetting Clone()
        {
            // Address is a string, so the clone shares the same string reference, which cannot be
            // changed in place.
            return new SpecialAddressSetting()
            {
                ID = m_ID ,
                Address = m_Address ,
            } ;
        }

        /// <summary>
        /// Cast the type <see cref="SpecialAddressSetting" /> to the type <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress" />.<br />
        /// <see cref="SpecialAddressSetting" />クラス型を<see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress" />クラス型にキャストします。
        /// </summary>
        /// <returns><see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress" />キャストしたインスタンス</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress ToSpecialAddress()
        {
            return new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress()
            {
                ID = m_ID.ToString() ,
                Address = m_Address ,
            } ;
        }

        /// <summary>
        /// Cast the type <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress" /> to the type <see cref="SpecialAddressSetting" />.<br />
        /// <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress" />クラス型を<see cref="SpecialAddressSetting" />クラス型にキャストします。
        /// </summary>
        /// <param name="source"><see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress" />キャストするインスタンス</param>
        public void Parse( DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress source )
        {
            if( source == null ) {
                throw new SDKLibraryArgumentNullException( nameof( source ) ) ;
            }
            // Only a non-null ID replaces the stored one; int.Parse throws on text that is not a
            // number.
            if( source.ID != null ) {
                m_ID = int.Parse( source.ID ) ;
            }
            // Unlike ID, Address is copied even when null, so a source without an address clears
            // the stored one.
            m_Address = source.Address ;
        }

        /// <summary>
        /// Display Order<br />
        /// 表示順
        /// </summary>
        public int ID
        {
            get
            {
                return m_ID ;
            }

            set
            {
                m_ID = value ;
            }
        }

        /// <summary>
        /// FAX Transmit Destination Number<br />
        /// FAX送信先番号
        /// </summary>
        public string Address
        {
            get
            {
                return m_Address ;
            }

            set
            {
                m_Address = value ;
            }
        }
    }
}

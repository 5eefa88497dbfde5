using System;

namespace DRADEVIO.Box.BoxConnector
{
    /// <summary>
    /// 外部認証情報
    /// </summary>
    [Serializable]
    public class ExAuthServerInfo
    {
        /// <summary>
        /// サーバ名
        /// </summary>
        private string _name;

        /// <summary>
        /// デフォルトサーバかどうか
        /// </summary>
        private bool _default;

        /// <summary>
        /// サーバータイプ
        /// </summary>
        private ExAuthServerType _type;

        /// <summary>
        /// サーバ名を取得または設定します。
        /// </summary>
        public string name
        {
            // The class is Serializable, so binary serialization records the private field names.
            // Renaming _name, _default or _type breaks reading data written earlier.
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// デフォルトサーバかどうかを取得または設定します。
        /// </summary>
        public bool defaultFlag
        {
            get
            {
                return _default;
            }
            set
            {
                _default = value;
            }
        }

        /// <summary>
        /// サーバータイプを取得または設定します。
        /// </summary>
        public ExAuthServerType type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }
    }

    /// <summary>
    /// 外部認証サーバ種別
    /// </summary>
    public enum ExAuthServerType : int
    {
        /// <summary>
        /// Numbering starts at 1, so a type that was never assigned holds 0, which matches no
        /// member.
        /// </summary>
        ActiveDirectory = 1,
        NTLMv1 = 2,
        NTLMv2 = 3,
        NDS = 4,
        LDAP = 5
    }

    /// <summary>
    /// Detail_CodeListの種別
    /// </summary>
    public enum EnumMFPDetailCode : int
    {
        /// <summary>
        /// その他
        /// </summary>
        MD_OTHER = 0,

        /// <summary>
        /// MD_OTHER is 0, so an unset code reads as MD_OTHER. Keep these explicit numbers fixed
        /// wherever integers of this type are stored or exchanged.
        /// </summary>
        MD_ARMADA2 = 1,
        MD_CCP = 2,
        MD_BIZHUB = 3,
        MD_POD = 4,
        MD_NON = 5,

        /// <summary>
        /// FTPボックスの機種（IsFtp: ScanDirect で取得する）。名前は MFPSpec.xml の DetailCode と同じ
        /// （Enum.Parse で読む）。
        /// </summary>
        A70 = 6,
        UCF = 7,
        A3 = 8,

    }

    /// <summary>
    /// ログファイル出力レベル
    /// </summary>
    public enum EnumApLogOutputType : int
    {
        /// <summary>
        /// パフォーマンスログ（取得したログファイル）
        /// </summary>
        Performance = -1,

        /// <summary>
        /// log出力なし
        /// </summary>
        NoOutput = 0,

        /// <summary>
        /// fatal
        /// </summary>
        Fatal = 1,

        /// <summary>
        /// error
        /// </summary>
        Error = 2,

        /// <summary>
        /// warning
        /// </summary>
        Warn = 3,

        /// <summary>
        /// information
        /// </summary>
        Info = 4,

        /// <summary>
        /// debug(EVENT)
        /// </summary>
        DebugEvent = 5,

        /// <summary>
        /// debug(TRACE)
        /// </summary>
        DebugTrace = 6

    }

}

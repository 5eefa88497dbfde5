using System.Windows.Forms;

using DRADEVIO.BestDataModels;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.BestControls;

namespace DRADEVIO.ScanMfpPanelManager.DataModels
{
    /// <summary>
    /// エラー発生クラス番号
    /// </summary>
    public enum EnumErrorClassNo
    {
        /// <summary>
        /// 機器管理
        /// </summary>
        DeviceManager = 196864,
    }

    /// <summary>
    /// 機能毎サービス起動管理
    /// </summary>
    public enum EnumServiceLoadType
    {
        /// <summary>
        /// OpenAPIあり
        /// 機能毎サービスが未起動であれば起動
        /// </summary>
        Nothing = 0,

        /// <summary>
        /// OpenAPIあり
        /// スキャン機能サービスが未起動であれば起動
        /// </summary>
        SCAN = 1,

        /// <summary>
        /// OpenAPIあり
        /// アプリ機能サービスが未起動であれば起動
        /// </summary>
        Other = 2,

        /// <summary>
        /// OpenAPIあり
        /// スキャン機能サービス＆アプリ機能サービスが未起動であれば起動
        /// </summary>
        Both = 3
    }

    /// <summary>
    /// ソート表示形式
    /// </summary>
    public enum EnumScanSortDisplay
    {
        /// <summary>
        /// 0 is the default display mode, as the inline comment says.
        /// </summary>
        Directory = 0, //ディレクトリ表示（デフォルト）
        Tree = 1,    //ツリー表示
        /// <summary>
        /// There is no comment here describing this mode, and the code shown here does not use it.
        /// </summary>
        ButtonOnly = 2,
        /// <summary>
        /// 機器全体の仕分け先を使う（既定の表示）
        /// </summary>
        DEFAULT_SETTING = Directory,
        /// <summary>
        /// 使用用途ボタンごとの仕分け先を使う
        /// </summary>
        BUTTON_SETTING = ButtonOnly
    }

    /// <summary>
    /// エラー画面ID
    /// </summary>
    public enum EnumErrorScreenID
    {
        /// <summary>
        /// エラー画面ID
        /// </summary>
        ERROR = 0,
        /// <summary>
        /// カテゴリ設定画面
        /// </summary>
        CATEGORY = 1,
        /// <summary>
        /// ジョブ設定画面
        /// </summary>
        JOB = 2,
        /// <summary>
        /// ソート一覧画面
        /// </summary>
        SORT = 3,
        /// <summary>
        /// カスタム画面
        /// </summary>
        CUSTOM = 4,
    }

    /// <summary>
    /// エラーのエラータイプ
    /// </summary>
    public enum EnumErrorType
    {
        /// <summary>
        /// PMA値
        /// </summary>
        PMA = 0,
        /// <summary>
        /// CTL値
        /// </summary>
        CTL = 1,
        /// <summary>
        /// ERR値
        /// </summary>
        ERR = 2
    }
}

using DRADEVIO.SortDataModels;

namespace DRADEVIO.ScanMfpPanelManager.DataModels
{
    /// <summary>
    /// アイコンID(IconInfo.IconID)
    /// 値はアイコンID(EnumIconId)
    /// </summary>
    public enum EnumIconID
    {
        /// <summary>
        /// 使用用途ボタン(自動カラー)
        /// </summary>
        MFP4 = EnumIconId.UseButtonAutoColor,
        /// <summary>
        /// 使用用途ボタン(フルカラー)
        /// </summary>
        MFP5 = EnumIconId.UseButtonFullColor,
        /// <summary>
        /// 使用用途ボタン(白黒)
        /// </summary>
        MFP6 = EnumIconId.UseButtonMonochrome,
        /// <summary>
        /// 使用用途ボタン(グレースケール)
        /// </summary>
        MFP7 = EnumIconId.UseButtonGrayScale,
        /// <summary>
        /// カテゴリ選択終了ボタン(この階層に仕分け)
        /// </summary>
        CATEGORY_BACK = EnumIconId.SortThisLayer,
        /// <summary>
        /// カテゴリ(フォルダ名)ボタン
        /// </summary>
        CATEGORY_FIRST = EnumIconId.FolderNameButton,
    }
}

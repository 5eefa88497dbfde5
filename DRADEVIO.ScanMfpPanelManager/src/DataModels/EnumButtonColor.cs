using DRADEVIO.SortDataModels;

namespace DRADEVIO.ScanMfpPanelManager.DataModels
{
    /// <summary>
    /// 使用用途ボタンの色(UseButton.Color)
    /// 値はカラー処理方法(EnumColor)
    /// </summary>
    public enum EnumButtonColor
    {
        /// <summary>
        /// 会社便(フルカラー)
        /// </summary>
        CORPORATION = EnumColor.FullColor,
        /// <summary>
        /// 部門便(白黒)
        /// </summary>
        DEPARTMENT = EnumColor.WhiteBlack,
        /// <summary>
        /// 取引先便(自動カラー)
        /// </summary>
        CLIENT = EnumColor.AutoColor,
        /// <summary>
        /// 個人便(グレースケール)
        /// </summary>
        MY = EnumColor.GrayScale,
    }
}

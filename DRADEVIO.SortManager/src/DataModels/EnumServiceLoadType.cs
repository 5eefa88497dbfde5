namespace DRADEVIO.SortManager.DataModels
{
    /// <summary>統計分析情報出力動作時のロード分別情報</summary>
    public enum EnumServiceLoadType
    {
        /// <summary>出力無し(出力フィールドは空)</summary>
        Nothing = 0,

        /// <summary>SCAN＋SEND時のロード分別情報</summary>
        SCAN    = 1,

        /// <summary>IOPEN時のロード分別情報</summary>
        Other   = 2,

        /// <summary>上記SCAN,Other両方の情報を出力</summary>
        Both    = 3

    }
}

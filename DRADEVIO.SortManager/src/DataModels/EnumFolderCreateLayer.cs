/*
 * Folder creation layers from first to fifth, where each value is its layer number minus one.
 */
namespace DRADEVIO.SortManager.DataModels
{
    /// <summary>フォルダ生成階層定義クラス</summary>
    public enum EnumFolderCreateLayer
    {
        /// <summary>生成階層:１階層目</summary>
        Layer1 = 0,

        Layer2 = 1,

        Layer3 = 2,

        Layer4 = 3,

        Layer5 = 4
    }
}

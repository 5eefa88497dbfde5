/*
 * Renames four EnumFileType members. Casting either way keeps the number, so a value can be stored
 * directly.
 */
using DRADEVIO.BestDataModels;

namespace DRADEVIO.SortManager.Definition
{
    /// <summary>
    /// スキャンファイル形式（コントロールファイル2のFileTypeSetting。BestDataModelsのEnumFileTypeと同じ番号）
    /// </summary>
    public enum EnumFileFormat
    {
        AdobePDF = EnumFileType.PDF,
        AdobePDFHighCompress = EnumFileType.CompactPDF,
        JPEG = EnumFileType.Jpeg,
        TIFF = EnumFileType.Tiff,
    }
}

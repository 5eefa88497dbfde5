/*
 * Each Japanese-named member takes its number from EnumFAXTransferRenameElementList, so a cast
 * between the two enums keeps the element. The members cover three free strings, date and time,
 * box and device details, user and section names, and then FAX sender and receiver fields.
 * Enum.GetValues lists them by numeric value, not in the order written here.
 */
using DRADEVIO.SortDataModels;

namespace DRADEVIO.SortManager.Definition
{
    /// <summary>
    /// BOX・FAXのファイル命名要素（リネーム要素リストの番号）。
    /// 番号はSortDataModelsのEnumFAXTransferRenameElementList（BOX・FAX TSIはその先頭部分）と同じ。
    /// </summary>
    public enum EnumFileNamingElement
    {
        任意文字列A = EnumFAXTransferRenameElementList.AnyString1,
        任意文字列B = EnumFAXTransferRenameElementList.AnyString2,
        任意文字列C = EnumFAXTransferRenameElementList.AnyString3,
        更新日付 = EnumFAXTransferRenameElementList.FileCreateDate,
        更新時間 = EnumFAXTransferRenameElementList.FileCreateTime,
        ボックス番号 = EnumFAXTransferRenameElementList.BoxNumber,
        MFPIPアドレス = EnumFAXTransferRenameElementList.MFPIPAddress,
        MFP名称 = EnumFAXTransferRenameElementList.MFPName,
        ファイル名称 = EnumFAXTransferRenameElementList.OriginalFileName,
        ユーザー名称 = EnumFAXTransferRenameElementList.BoxUserName,
        部門名称 = EnumFAXTransferRenameElementList.BoxSectionName,
        FAX送信元FAX番号 = EnumFAXTransferRenameElementList.SenderFaxID,
        FAX送信元会社名 = EnumFAXTransferRenameElementList.SenderCompanyName,
        FAX送信元部署名 = EnumFAXTransferRenameElementList.SenderSectionName,
        FAX送信元社員名 = EnumFAXTransferRenameElementList.SenderEmployeeName,
        宛先ファクス番号 = EnumFAXTransferRenameElementList.RecieverFaxID,
        宛先名称 = EnumFAXTransferRenameElementList.RecieverRemark,
        宛先会社名称 = EnumFAXTransferRenameElementList.RecieverSectionName,
        宛先社員名称 = EnumFAXTransferRenameElementList.RecieverEmployeeName,
    }
}

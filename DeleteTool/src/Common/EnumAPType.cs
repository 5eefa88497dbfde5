/*
 * Numbering starts at 1 and each following member counts up by one, so Setup is 6 and no member
 * has 0.
 */
namespace DeleteTool.Common
{
    /// <summary>
    /// AP種別（FunctionVersion.ApplicationType の値）。メンバー名がAP一覧の種別列に表示されます。
    /// </summary>
    public enum EnumAPType
    {
        Scan_Type_D = 1,    //スキャン指定型
        Scan_Type_S,        //スキャン汎用型
        PullPrint,          //プル印刷
        JobManegement,      //ジョブ管理
        Authentication,     //認証・スキャン送信
        Setup               //初期設定・スキャン送信
    }
}

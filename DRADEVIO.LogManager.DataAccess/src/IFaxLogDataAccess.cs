using System.Collections.Generic;

namespace DRADEVIO.LogManager.DataAccess
{
    /// <summary>
    /// FaxログDAのインターフェイス（ログサーバからリモートでも呼ばれます）
    /// </summary>
    public interface IFaxLogDataAccess
    {
        /// <summary>
        /// 指定位置の検索条件に一致する FaxLogDataSet.FaxLogRow を返します
        /// </summary>
        PageResult Find(string host, FaxLogCondition condition);

        /// <summary>
        /// ホストが通知先になっている通知グループ名を返します
        /// </summary>
        List<string> FindNoticeGroup(string host, string user);

        /// <summary>
        /// ログの確認ステータスを変更します
        /// </summary>
        ConfirmResult Confirm(string host, string user, int logNo, int status);

        /// <summary>
        /// 指定した日数より前のログをDBから削除します
        /// </summary>
        void Delete(string host, int days);

        /// <summary>
        /// 指定したLogNoのログをDBから削除します
        /// </summary>
        void Delete(string host, List<int> logNos);

        /// <summary>
        /// ログを追加します
        /// </summary>
        void Insert(string host, FaxLogDataSet log);
    }
}

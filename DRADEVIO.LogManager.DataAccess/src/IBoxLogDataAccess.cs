using System.Collections.Generic;

namespace DRADEVIO.LogManager.DataAccess
{
    /// <summary>
    /// BoxログDAのインターフェイス（ログサーバからリモートでも呼ばれます）
    /// </summary>
    public interface IBoxLogDataAccess
    {
        /// <summary>
        /// 指定位置の検索条件に一致する BoxLogDataSet.BoxLogRow を返します
        /// </summary>
        PageResult Find(string host, BoxLogCondition condition);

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
        void Insert(string host, BoxLogDataSet log);
    }
}

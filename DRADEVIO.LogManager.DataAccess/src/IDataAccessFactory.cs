namespace DRADEVIO.LogManager.DataAccess
{
    /// <summary>
    /// データアクセスオブジェクトを作成するファクトリのインターフェイス
    /// </summary>
    public interface IDataAccessFactory
    {
        /// <summary>
        /// BoxログDAオブジェクトを作成する
        /// </summary>
        IBoxLogDataAccess CreateBoxLogDataAccess();

        /// <summary>
        /// FaxログDAオブジェクトを作成する
        /// </summary>
        IFaxLogDataAccess CreateFaxLogDataAccess();
    }
}

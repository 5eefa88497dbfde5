/*
 * Provides one shared factory, created on first use, that returns a new Box log or Fax log data
 * access object on every call. Building that shared instance first runs one Find through each kind
 * of data access object, so this cost falls on the first GetInstance call.
 */
using System.Security;
using System.Security.Principal;

namespace DRADEVIO.LogManager.DataAccess
{
    /// <summary>
    /// データアクセスオブジェクトを作成するファクトリクラス
    /// </summary>
    public class DataAccessFactory : IDataAccessFactory
    {
        /// <summary>
        /// このクラスの唯一のインスタンス
        /// </summary>
        private static DataAccessFactory m_instance = null;



        /// <summary>
        /// BoxログDAオブジェクトを作成する
        /// </summary>
        /// <returns>BoxログDAオブジェクト</returns>
        public IBoxLogDataAccess CreateBoxLogDataAccess()
        {
            return new BoxLogDataAccess();
        }
        /// <summary>
        /// FaxログDAオブジェクトを作成する
        /// </summary>
        /// <returns>FaxログDAオブジェクト</returns>
        public IFaxLogDataAccess CreateFaxLogDataAccess()
        {
            return new FaxLogDataAccess();
        }

        // Executeが遅い現象に対する暫定対応としてインスタンス生成時にあらかじめデータ取得しておく
        protected DataAccessFactory(){
            // Each search gets its own condition object, and its result is discarded; only the act
            // of running Find matters here.
            BoxLogCondition boxLogCdt = new BoxLogCondition();
            boxLogCdt.CountParPage = 0;
            this.CreateBoxLogDataAccess().Find("", boxLogCdt);
            FaxLogCondition faxLogCdt = new FaxLogCondition();
            faxLogCdt.CountParPage = 0;
            this.CreateFaxLogDataAccess().Find("", faxLogCdt);
        }

        /// <summary>
        /// クラスのインスタンスを生成する
        /// </summary>
        /// <returns>現在のインスタンス</returns>
        public static DataAccessFactory GetInstance()
        {
            // The constructor, with its two Find calls, runs only while no instance is stored yet.
            // Every later call returns the same object.
            if (m_instance == null)
            {
                m_instance = new DataAccessFactory();
            }
            return m_instance;
        }
    }
}

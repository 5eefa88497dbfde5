/*
 * Holds one process-wide InternalDataControl, built by the static field initializer before the
 * type is first used, and returns that same object from every GetInstance call; the private
 * constructor keeps other code from creating this wrapper.
 */
using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataModels.Sort;
using DRADEVIO.SortDataModels.Panel;
using DRADEVIO.SortDataModels.Professional;
using DRADEVIO.SortDataModels.FaxSender;

using DRADEVIO.SortDataControls;

using DRADEVIO.LogManager.DataAccess;
using DRADEVIO.SortManager.DataModels;

namespace DRADEVIO.SortManager.Controls
{
    /// <summary>
    /// データ制御制御クラス。シングルトンパターン
    /// </summary>
    public class InternalDataControlSingleton
    {
        private InternalDataControlSingleton()
        {
        }
               
        /// <summary>
        /// データ制御インスタンス取得メソッド
        /// </summary>
        /// <returns>データ制御クラスインスタンス</returns>
        public static InternalDataControl GetInstance()
        {
            return m_InternalDataControl;
        }

        /// <summary>
        /// データ制御インスタンス定義
        /// </summary>
        private static InternalDataControl m_InternalDataControl =  new InternalDataControl();
    }
}

/*
 * Holds one InternalDataControl, created when the class is first used. GetInstance always returns
 * that same object. The private constructor stops anyone from creating instances of this holder.
 */
namespace DeleteTool.Control
{
    /// <summary>
    /// データ制御クラス。シングルトンパターン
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
        private static InternalDataControl m_InternalDataControl = new InternalDataControl();
    }
}

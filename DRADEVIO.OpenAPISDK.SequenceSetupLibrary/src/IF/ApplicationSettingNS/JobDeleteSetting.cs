/*
 * Holds whether jobs are deleted and after how long, starting as NotDelete with an expire time of
 * 2.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// ジョブの削除設定情報基底クラスです。
    /// </summary>
    public class JobDeleteSetting
    {
        private JobDeleteType m_JobDelete;
        private int m_ExpireTime;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JobDeleteSetting()
        {
            m_JobDelete = JobDeleteType.NotDelete;
            // The ExpireTime setter stores any int as given; nothing here checks it against a
            // range.
            m_ExpireTime = 2;
        }

        /// <summary>
        /// ジョブを削除するかを取得または設定します。
        /// </summary>
        public JobDeleteType JobDelete
        {
            get { return m_JobDelete; }
            set { m_JobDelete = value; }
        }
        /// <summary>
        /// ジョブを削除する時間を取得または設定します。1～24 h（デフォルト:2h）
        /// </summary>
        public int ExpireTime
        {
            get { return m_ExpireTime; }
            set { m_ExpireTime = value; }
        }
    }
}

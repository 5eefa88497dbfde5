/*
 * Plain holder for credit limit options, with no logic tying its fields together. Every value is
 * read and written through a property and starts at the defaults set in the constructor.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// 与信制限設定情報です。
    /// </summary>
    public class CreditLimitSetting
    {
        private JobDeleteSetting m_JobDelete;
        private bool m_EnableOffHookQuickSendType;
        private bool m_IsDisplayBalance;
        private DisplayBalanceType m_DisplayBalanceType;

        /// <summary>
        /// Each instance gets its own JobDeleteSetting, so instances share no mutable state.
        /// </summary>
        public CreditLimitSetting()
        {
            // Jobs are not deleted, off-hook quick send is off and no balance is displayed.
            m_JobDelete = new JobDeleteSetting();
            m_EnableOffHookQuickSendType = false;
            m_IsDisplayBalance = false;
            // Rental is held as the balance type even though the balance display starts switched
            // off.
            m_DisplayBalanceType = DisplayBalanceType.Rental;
        }

        /// <summary>
        /// 与信上限を超えたジョブの削除設定
        /// </summary>
        public JobDeleteSetting JobDelete
        {
            get { return m_JobDelete; }
            // Accepts null, which replaces the JobDeleteSetting the constructor created.
            set { m_JobDelete = value; }
        }

        /// <summary>
        /// オフフッククイック送信を有効にする場合にtrue
        /// </summary>
        public bool EnableOffHookQuickSendType
        {
            get { return m_EnableOffHookQuickSendType; }
            set { m_EnableOffHookQuickSendType = value; }
        }

        /// <summary>
        /// 残数を表示する場合にtrue
        /// </summary>
        public bool IsDisplayBalance
        {
            get { return m_IsDisplayBalance; }
            set { m_IsDisplayBalance = value; }
        }

        /// <summary>
        /// 表示する残数の種類
        /// </summary>
        public DisplayBalanceType DisplayBalanceType
        {
            get { return m_DisplayBalanceType; }
            set { m_DisplayBalanceType = value; }
        }
    }
}

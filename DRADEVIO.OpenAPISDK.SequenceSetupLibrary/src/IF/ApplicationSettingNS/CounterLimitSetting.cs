namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// カウンタ制限設定情報です。
    /// </summary>
    public class CounterLimitSetting
    {
        private JobDeleteSetting m_JobDelete;
        private DisplayBalanceType m_DisplayBalanceType;

        public CounterLimitSetting()
        {
            // Jobs over the limit are not deleted; the balance shown is the rental count.
            m_JobDelete = new JobDeleteSetting();
            m_DisplayBalanceType = DisplayBalanceType.Rental;
        }

        /// <summary>
        /// 制限を超えたジョブの削除設定
        /// </summary>
        public JobDeleteSetting JobDelete
        {
            get { return m_JobDelete; }
            set { m_JobDelete = value; }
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

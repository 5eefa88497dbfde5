namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// カウンタ通知設定情報です。
    /// </summary>
    public class CounterNotifySetting
    {
        private CounterNotifyTimingType m_NotifyTiming;

        public CounterNotifySetting()
        {
            // The default timing is the user's logout.
            m_NotifyTiming = CounterNotifyTimingType.UserLogout;
        }

        /// <summary>
        /// カウンタを通知するタイミング
        /// </summary>
        public CounterNotifyTimingType NotifyTiming
        {
            get { return m_NotifyTiming; }
            set { m_NotifyTiming = value; }
        }
    }
}

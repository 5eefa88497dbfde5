/*
 * Holds when counts are notified and how counts for specific users are reported, and converts both
 * to and from CounterManagementSetting. Both enums travel there as their integer value in decimal
 * text.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// カウント通知設定クラス
    /// </summary>
    public class CounterNotifySetting
    {
        private CounterNotifyTimingType m_NotifyTiming;
        private SpecialUserCounterNotificationType m_SpecialUserCounterNotification;

        public CounterNotifySetting()
        {
            // Defaults are notification on job completion, with cumulative reporting for specific
            // users.
            m_NotifyTiming = CounterNotifyTimingType.JobComplete;
            m_SpecialUserCounterNotification = SpecialUserCounterNotificationType.Cumulative;
        }

        /// <summary> 
        /// 通知設定の項目を含んだCounterManagementSettingに変換する
        /// </summary>
        /// <returns></returns> 
        private CounterManagementSetting ToCounterMgmt()
        {
            CounterManagementSetting configSetting = new CounterManagementSetting();

            // The enum's integer value becomes text, so a member whose value is 1 is written as
            // "1".
            configSetting.NotifyTiming = ((Int32)m_NotifyTiming).ToString();

            if (m_NotifyTiming == CounterNotifyTimingType.JobComplete)
            {
                // The notification format is written only for job-complete timing. Any other
                // timing leaves CounterNotificationFormat unset.
                configSetting.CounterNotificationFormat = ((Int32)m_SpecialUserCounterNotification).ToString();
            }      
            return configSetting;
        }

        /// <summary> 
        /// CounterManagementSettingよりCounterNotifySettingの項目をセットする
        /// </summary>
        public void Parse(CounterManagementSetting source)
        {
            if (source == null)
            {
               // A null source throws before any field is changed.
               throw new SDKLibraryArgumentNullException("source");
            }
            if (source.NotifyTiming != null)
            {
                // Each present text is parsed with int.Parse and cast to its enum, and non-integer
                // text throws FormatException. A null member keeps the current value.
                m_NotifyTiming = (CounterNotifyTimingType)int.Parse(source.NotifyTiming);
            }
            if (source.CounterNotificationFormat != null)
            {
                // The format is read whenever it is present, whatever the timing. So Parse also
                // accepts a format that ToCounterMgmt would not have written.
                m_SpecialUserCounterNotification = (SpecialUserCounterNotificationType)int.Parse(source.CounterNotificationFormat);
            }
        }

        /// <summary>
        /// カウント通知タイミングを取得／設定する
        /// </summary>
        public CounterNotifyTimingType NotifyTiming
        {
            get { return m_NotifyTiming; }
            set { m_NotifyTiming = value; }
        }

        /// <summary>
        /// 特定ユーザのカウント通知の方法を取得／設定する
        /// </summary>
        public SpecialUserCounterNotificationType SpecialUserCounterNotification
        {
            get { return m_SpecialUserCounterNotification; }
            set { m_SpecialUserCounterNotification = value; }
        }

    }
}

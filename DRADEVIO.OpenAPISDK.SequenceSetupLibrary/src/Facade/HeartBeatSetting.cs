/*
 * Converts heartbeat settings, an on/off flag and an interval, to and from the DetailSettingNS
 * HeartBeatSetting. That type has the same name as this class, which is why it is always written
 * with its full namespace.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ハートビート設定クラス
    /// </summary>
    public class HeartBeatSetting
    {
        private Boolean m_Enabled;
        private int m_Interval;

        public HeartBeatSetting()
        {
            m_Enabled = false;
            // The interval defaults to 10 and is sent as the text "10".
            m_Interval = 10;
        }

        /// <summary> 
        /// ハートビートの項目を含んだHeartBeatSettingに変換する
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.HeartBeatSetting ToHeartBeatSettings()
        {
            // An object initializer fills both members: the flag through OAPConvert.OFFON and the
            // interval as decimal text.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.HeartBeatSetting config
                 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.HeartBeatSetting { Enable = OAPConvert.OFFON(this.m_Enabled), Interval = m_Interval.ToString() };

            return config;
        }

        /// <summary> 
        /// HeartBeatSettingよりHeartBeatSettingの項目をセットする
        /// </summary>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.HeartBeatSetting source)
        {
            if (source == null)
            {
                // A null source throws before either field is changed.
                throw new SDKLibraryArgumentNullException("source");
            }

            if (source.Enable != null)
            {
                m_Enabled = OAPConvert.OFFON(source.Enable);
            }

            if (source.Interval != null)
            {
                // int.Parse throws FormatException for non-integer text. A null Interval keeps the
                // current value.
                m_Interval = int.Parse(source.Interval);
            }
        }

        /// <summary>ハートビートを取得／設定する</summary>
        public Boolean Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        /// <summary>間隔を取得／設定する</summary>
        public int Interval
        {
            get { return m_Interval; }
            // No range check is made here. Zero or negative values are written as they are.
            set { m_Interval = value; }
        }

    }
}

/*
 * Groups counter limitation options as plain properties without conversion code: the limit type,
 * automatic deletion of overflow jobs, a job expiry time and a nested credit limit setting.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class CounterLimitationSetting
    {
        private CreditLimitSetting m_CreditLimit;    // クレジット残高チェック設定
        private Boolean m_AutoDeleteOverflowJobs;
        /// <summary>
        /// Not assigned in the constructor, so it starts at the int default of 0.
        /// </summary>
        private int m_JobExpiryTime;
        private LimitType m_LimitType;

        /// <summary>
        /// 制限タイプを取得／設定する
        /// </summary>
        public LimitType LimitType
        {
            get { return m_LimitType; }
            set { m_LimitType = value; }
        }

        /// <summary>
        /// オーバーフロージョブ自動削除を取得／設定する
        /// </summary>
        public Boolean AutoDeleteOverflowJobs
        {
            get { return m_AutoDeleteOverflowJobs; }
            set { m_AutoDeleteOverflowJobs = value; }
        }
        /// <summary>
        /// 操作時間を取得／設定する
        /// </summary>
        public int JobExpiryTime
        {
            get { return m_JobExpiryTime; }
            set { m_JobExpiryTime = value; }
        }

        /// <summary>
        /// クレジット残高チェック設定を取得／設定する
        /// </summary>
        public CreditLimitSetting CreditLimit
        {
            get { return m_CreditLimit; }
            // The setter stores any value, including null, in place of the object created by the
            // constructor.
            set { m_CreditLimit = value; }
        }

        /// <summary> 
        /// カウンター制限設定の初期化
        /// </summary> 
        public CounterLimitationSetting()
        {
            // The credit limit object is created here so that CreditLimit is non-null until
            // replaced. LimitType starts at None.
            m_AutoDeleteOverflowJobs = false;
            m_LimitType = LimitType.None;
            m_CreditLimit = new CreditLimitSetting();
        }

    }

}

/*
 * Holds the credit limit options: whether off-hook and quick send are checked against the counter
 * limit, plus a nested balance display setting.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class CreditLimitSetting
    {
        private Boolean m_EnableOffHookQuickSendType;
        private DisplayBalanceSetting m_DisplayBalance;

        #region コンストラクタ

        /// <summary>
        /// default constractor
        /// </summary>
        public CreditLimitSetting()
        {
            // Assigned through the property rather than the field. The result is the same because
            // the setter only stores the value.
            EnableOffHookQuickSendType = false;
            // The balance display object is created here, so DisplayBalance is non-null until it
            // is replaced.
            m_DisplayBalance = new DisplayBalanceSetting();
        }

        #endregion

        #region メンバプロパティ

        /// <summary>
        /// オフフック・クイック送信するカウンター制限の
        /// チェック有効／無効を取得／設定する。
        /// </summary>
        public Boolean EnableOffHookQuickSendType
        {
            get { return m_EnableOffHookQuickSendType; }
            set { m_EnableOffHookQuickSendType = value; }
        }

        /// <summary>
        /// 装置残高表示を取得／設定する。
        /// </summary>
        public DisplayBalanceSetting DisplayBalance
        {
            get { return m_DisplayBalance; }
            set { m_DisplayBalance = value; }

        }

        #endregion


    }
}

/*
 * Holds two plain properties: whether the device balance is displayed, and which balance type
 * applies.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
     public class DisplayBalanceSetting
    {
        /// <summary>
        /// Enabled
        /// </summary>
        private Boolean m_Enable;
        /// <summary>
        /// DisplayBalanceType
        /// </summary>
        private DisplayBalanceType m_DisplayBalanceType;

        #region コンストラクタ

        /// <summary>
        /// default constractor
        /// </summary>
        public DisplayBalanceSetting()
        {
            m_Enable = false;
            // Display starts off with Rental as the type. The type therefore has a value even
            // while display is disabled.
            m_DisplayBalanceType = DisplayBalanceType.Rental;
        }

        #endregion

        #region メンバプロパティ

        /// <summary>
        /// 装置残高チェック設定利用可否を取得／設定する
        /// </summary>
        public Boolean Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// Stored as given. Nothing in this class ties its value to Enable.
        /// </summary>
        public DisplayBalanceType DisplayBalanceType
        {
            get { return m_DisplayBalanceType; }
            set { m_DisplayBalanceType = value; }
        }
        #endregion

    }

}

/*
 * Holds a single MFP registration type code, starting at 0, read and written through a plain
 * property with no range check.
 */
using System;

namespace DRADEVIO.SortDataModels.Professional
{
    /// <summary>
    /// MFP登録設定クラス
    /// </summary>
    [Serializable]
    public class MFPRegistSetting
    {
        /// <summary>MFP登録タイプ</summary>
        private int m_RegistType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFPRegistSetting()
        {
            // 0 is also the value the int field would get without this line.
            m_RegistType = 0;
        }

        /// <summary>
        /// MFP登録タイププロパティ
        /// </summary>
        public int RegistType
        {
            get
            {
                return m_RegistType;
            }
            set
            {
                m_RegistType = value;
            }
        }
    }
}

/*
 * Holds a change flag and a display name for an AP link button. They start as false and an empty
 * name, and the properties read and write the two fields with no link between them.
 */
namespace DRADEVIO.SortDataModels.Professional
{
    using System;

    /// <summary>
    /// AP連携ボタン情報クラス
    /// </summary>
    [Serializable]
    public class APButtonInfo
    {
        /// <summary>AP連携ボタン変更フラグ</summary>
        private bool m_IsAPButtonChange;

        /// <summary>AP連携ボタン名称</summary>
        private string m_APButtonName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public APButtonInfo()
        {
            m_IsAPButtonChange = false;
            // The name is kept even while IsAPButtonChange is false, so a name set earlier
            // survives turning the flag off.
            m_APButtonName = "";
        }

        /// <summary>
        /// AP連携ボタン変更フラグプロパティ
        /// </summary>
        public bool IsAPButtonChange
        {
            get
            {
                return m_IsAPButtonChange;
            }
            set
            {
                m_IsAPButtonChange = value;
            }
        }

        /// <summary>
        /// AP連携ボタン名称プロパティ
        /// </summary>
        public string APButtonName
        {
            get
            {
                return m_APButtonName;
            }
            set
            {
                m_APButtonName = value;
            }
        }
    }
}

/*
 * Wraps an optional ChangePermissionLevelList so it can be copied and compared together with the
 * setting that owns it. The list starts null and exists only after the property is assigned.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// AttributeSelectionItemクラスは、属性選択の表示情報を操作する
    /// メソッド群とプロパティを実装している。
    /// IOpenAPIクラスの属性選択を操作する場合は、当クラスを継承して実装する。
    /// </summary>
    public class ChangePermissionLevelSelectionItem
    {
        /// <summary>
        /// パラメータリスト
        /// </summary>
        private ChangePermissionLevelList m_ChangePermissionLevelList;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ChangePermissionLevelSelectionItem()
        {
            m_ChangePermissionLevelList = null;
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public ChangePermissionLevelSelectionItem Clone()
        {
            // Uses ChangePermissionLevelList.Clone to give the copy a separate array, so edits to
            // one list never reach the other. A null list stays null.
            ChangePermissionLevelSelectionItem ret = new ChangePermissionLevelSelectionItem();
            if (null != m_ChangePermissionLevelList)
            {
                ret.ChangePermissionLevelList = m_ChangePermissionLevelList.Clone();
            }
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(ChangePermissionLevelSelectionItem obj)
        {
            // Equal when both lists are null, or when both exist and
            // ChangePermissionLevelList.Equals finds the same entries in the same order. One null
            // and one present list, or a null argument, give false.
            if (null != obj)
            {
                if (null == m_ChangePermissionLevelList && null != obj.ChangePermissionLevelList ||
                    null != m_ChangePermissionLevelList && null == obj.ChangePermissionLevelList)
                {
                    return false;
                }
                else if (null != m_ChangePermissionLevelList && null != obj.ChangePermissionLevelList)
                {
                    if (!(obj.ChangePermissionLevelList.Equals(m_ChangePermissionLevelList)))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// パラメータリスト
        /// </summary>
        public ChangePermissionLevelList ChangePermissionLevelList
        {
            get
            {
                return m_ChangePermissionLevelList;
            }
            set
            {
                m_ChangePermissionLevelList = value;
            }
        }
    }
}

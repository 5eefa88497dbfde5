/*
 * Wraps an optional DirectionList so the list of choices can be copied and compared as one unit.
 * The list is null until assigned.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// AttributeSelectionItemクラスは、属性選択の表示情報を操作する
    /// メソッド群とプロパティを実装している。
    /// IOpenAPIクラスの属性選択を操作する場合は、当クラスを継承して実装する。
    /// </summary>
    public class DirectionSelectionItem
    {
        /// <summary>
        /// パラメータリスト
        /// </summary>
        private DirectionList m_DirectionList;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DirectionSelectionItem()
        {
            m_DirectionList = null;
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public DirectionSelectionItem Clone()
        {
            // Gets its own list through DirectionList.Clone, so edits to the clone's array never
            // reach this one. A null list stays null.
            DirectionSelectionItem ret = new DirectionSelectionItem();
            if (null != m_DirectionList)
            {
                ret.DirectionList = m_DirectionList.Clone();
            }
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(DirectionSelectionItem obj)
        {
            // Equal when both lists are null, or when both exist and DirectionList.Equals matches
            // every entry in order. A null argument gives false.
            if (null != obj)
            {
                if (null == m_DirectionList && null != obj.DirectionList ||
                    null != m_DirectionList && null == obj.DirectionList)
                {
                    return false;
                }
                else if (null != m_DirectionList && null != obj.DirectionList)
                {
                    if (!(obj.DirectionList.Equals(m_DirectionList)))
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
        public DirectionList DirectionList
        {
            get
            {
                return m_DirectionList;
            }
            set
            {
                m_DirectionList = value;
            }
        }
    }
}

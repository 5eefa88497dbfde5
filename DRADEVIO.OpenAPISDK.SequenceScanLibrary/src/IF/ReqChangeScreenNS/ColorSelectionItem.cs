/*
 * Wraps an optional ColorModeList so the list of choices can be copied and compared as one unit.
 * It is null until assigned.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// AttributeSelectionItemクラスは、属性選択の表示情報を操作する
    /// メソッド群とプロパティを実装している。
    /// IOpenAPIクラスの属性選択を操作する場合は、当クラスを継承して実装する。
    /// </summary>
    public class ColorSelectionItem
    {
        /// <summary>
        /// パラメータリスト
        /// </summary>
        private ColorModeList m_ColorModeList;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorSelectionItem()
        {
            m_ColorModeList = null;
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public ColorSelectionItem Clone()
        {
            // Gets an independent list through ColorModeList.Clone, so later edits to one copy do
            // not affect the other. A null list stays null.
            ColorSelectionItem ret = new ColorSelectionItem();
            if (null != m_ColorModeList)
            {
                ret.ColorModeList = m_ColorModeList.Clone();
            }
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(ColorSelectionItem obj)
        {
            // Equal when both lists are null, or when both exist and ColorModeList.Equals matches
            // them entry by entry in order. A null argument gives false.
            if (null != obj)
            {
                if (null == m_ColorModeList && null != obj.ColorModeList ||
                    null != m_ColorModeList && null == obj.ColorModeList)
                {
                    return false;
                }
                else if (null != m_ColorModeList && null != obj.ColorModeList)
                {
                    if (!(obj.ColorModeList.Equals(m_ColorModeList)))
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
        public ColorModeList ColorModeList
        {
            get
            {
                return m_ColorModeList;
            }
            set
            {
                m_ColorModeList = value;
            }
        }
    }
}

/*
 * Wraps an optional SignatureList, cloning it deeply and comparing it by content. Clone relies on
 * SignatureList.Clone to give the copy its own array. Equals relies on SignatureList.Equals when
 * both sides hold a list.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>SignatureSelectionItemクラス</summary>
    public class SignatureSelectionItem
    {
        /// <summary>
        /// Null until assigned. Clone keeps null as null, and Equals treats null as equal only to
        /// null.
        /// </summary>
        private SignatureList m_SignatureList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SignatureSelectionItem()
        {
            m_SignatureList = null;
        }

        /// <summary>
        /// <para>オブジェクトの現在のインスタンスのディープ コピー</para>
        /// </summary>
        /// <returns>オブジェクトの現在のインスタンスのディープ コピー</returns>
        public SignatureSelectionItem Clone()
        {
            SignatureSelectionItem value = new SignatureSelectionItem();
            // Skipped when null, so the copy keeps the constructor's null.
            if (null != m_SignatureList)
            {
                value.SignatureList = this.m_SignatureList.Clone();
            }

            return value;
        }

        /// <summary>
        /// <para>比較したオブジェクトの内容と現在のインスタンスの値が</para>
        /// <para>同じであるかを比較判定する</para>
        /// </summary>
        /// <param name="obj">比較オブジェクト</param>
        /// <returns>確認結果</returns>
        public bool Equals(SignatureSelectionItem obj)
        {
            // A null argument always returns false.
            if (null != obj)
            {
                if ((null == this.m_SignatureList && null != obj.SignatureList) ||
                    (null != this.m_SignatureList && null == obj.SignatureList))
                {
                    return false;
                }
                else if ((null != this.m_SignatureList) &&
                  (null != obj.SignatureList))
                {
                    // Compares the SignatureType arrays by length and then entry by entry, in
                    // order.
                    if (false == obj.SignatureList.Equals(this.m_SignatureList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>SignatureListプロパティ</summary>
        public SignatureList SignatureList
        {
            get
            {
                return this.m_SignatureList;
            }
            set
            {
                // Keeps the reference given, so caller and item share one list until Clone is
                // used.
                this.m_SignatureList = value;
            }
        }
    }
}

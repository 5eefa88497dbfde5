/*
 * Holds an ordered array of StatusErrorInfo entries that can be XML-serialized, with copy, append,
 * remove and element-wise comparison. The array is never resized in place: Add and RemoveAt each
 * build a new array and replace the field. Entries that survive those calls are deep-copied
 * through StatusErrorInfo.Clone, so after them the list holds its own copies and not the caller's
 * objects. A null field means there is no array at all, which Equals treats as different from an
 * empty array. The StatusErrorInfo property hands the array in and out without copying it.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// 本ライブラリのエラー情報のリストクラス
    /// </summary>
    public class ErrorInfoList
    {
        /// <summary>
        /// Backing array. It stays null until Add or the property setter assigns one, and it can
        /// hold null slots when an array is set from outside.
        /// </summary>
        private StatusErrorInfo[] m_StatusErrorInfo;

        /// <summary>
        /// 本ライブラリのエラー情報のリストクラスの作成
        /// </summary>
        public ErrorInfoList()
        {
            m_StatusErrorInfo = null;

        }

        /// <summary>
        /// 本ライブラリのエラー情報のリストコピー
        /// </summary>
        /// <returns>本ライブラリのエラー情報のリストのインスタンス</returns>
        public ErrorInfoList Clone()
        {
            ErrorInfoList value = new ErrorInfoList();
            // A null source array leaves the copy's array null, so Clone keeps the
            // null-versus-empty difference that Equals depends on.
            if (m_StatusErrorInfo != null)
            {
                // The copy keeps the same indexes as the source. A null slot in the source stays
                // null in the copy and is not removed.
                value.StatusErrorInfo = new StatusErrorInfo[m_StatusErrorInfo.Length];
                for (int i = 0; i < m_StatusErrorInfo.Length; i++)
                {
                    if (m_StatusErrorInfo[i] != null)
                        value.StatusErrorInfo[i] = m_StatusErrorInfo[i].Clone();
                }
            }

            return value;
        }

        /// <summary>
        /// 本ライブラリのエラー情報のリストの要素を1つ末尾に追加
        /// </summary>
        /// <param name="target">本ライブラリのエラー情報</param>
        /// <returns>追加した場所のインデックス</returns>
        public int Add(StatusErrorInfo target)
        {
            // The first Add on a list with no array starts from a zero-length array, so the copy
            // loop below runs zero times.
            if (m_StatusErrorInfo == null)
            {
                m_StatusErrorInfo = new StatusErrorInfo[0];
            }
            // Example: with 2 entries a 3-slot array is built, entries 0 and 1 are cloned into it,
            // target's clone goes in slot 2, and 2 is returned.
            StatusErrorInfo[] wkValue = new StatusErrorInfo[m_StatusErrorInfo.Length + 1];
            for (int i = 0; i < m_StatusErrorInfo.Length; i++)
            {
                if (m_StatusErrorInfo[i] != null)
                {
                    // Existing entries are cloned again on every Add, so each append copies the
                    // whole list.
                    wkValue[i] = m_StatusErrorInfo[i].Clone();
                }
            }
            // target must not be null, because its Clone is called directly. The list stores a
            // copy, so later changes to target do not reach the list.
            wkValue[m_StatusErrorInfo.Length] = target.Clone();
            m_StatusErrorInfo = wkValue;
            return (m_StatusErrorInfo.Length - 1);
        }

        /// <summary>
        /// 本ライブラリのエラー情報のリストの指定した要素を削除
        /// </summary>
        /// <param name="target">削除したいインデックス</param>
        public void RemoveAt(int target)
        {
            // Removing from a list with no array, or at an index below 0 or at or past the length,
            // silently does nothing and does not throw.
            if (m_StatusErrorInfo == null)
            {
                return;
            }
            if ((target < 0) || (target >= m_StatusErrorInfo.Length))
            {
                return;
            }
            int wk = 0;

            // Removing the only remaining entry leaves a zero-length array, not null.
            StatusErrorInfo[] wkValue = new StatusErrorInfo[m_StatusErrorInfo.Length - 1];
            for (int i = 0; i < m_StatusErrorInfo.Length; i++)
            {
                // Example: removing index 1 from 3 entries copies source 0 to slot 0 and source 2
                // to slot 1. wk tracks the next slot to fill in the shorter array.
                if (target != i)
                {
                    if (m_StatusErrorInfo[i] != null
                        && wk < wkValue.Length)
                    {
                        wkValue[wk] = m_StatusErrorInfo[i].Clone();
                    }
                    // wk also advances past null slots, so the entries after them keep their
                    // relative positions.
                    wk = (wk + 1);
                }
            }
            m_StatusErrorInfo = wkValue;

        }

        /// <summary>
        /// 本ライブラリのエラー情報のリストの要素が同じかどうか
        /// </summary>
        /// <param name="obj">本ライブラリのエラー情報のリストのインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(ErrorInfoList obj)
        {
            // Two lists are equal only when both arrays are null, or when both have the same
            // length and each slot is either null in both or equal through StatusErrorInfo.Equals.
            // A null argument gives false.
            if (obj != null)
            {

                if (obj != null)
                {
                    if ((m_StatusErrorInfo == null && obj.StatusErrorInfo != null)
                        || (m_StatusErrorInfo != null && obj.StatusErrorInfo == null))
                    {
                        return false;
                    }
                    else
                    {
                        if (m_StatusErrorInfo != null && obj.StatusErrorInfo != null)
                        {
                            if (m_StatusErrorInfo.Length != obj.StatusErrorInfo.Length)
                            {
                                return false;
                            }
                            else
                            {
                                for (int i = 0; i < m_StatusErrorInfo.Length; i++)
                                {
                                    if ((m_StatusErrorInfo[i] == null && obj.StatusErrorInfo[i] != null)
                                        || (m_StatusErrorInfo[i] != null && obj.StatusErrorInfo[i] == null))
                                    {
                                        return false;
                                    }
                                    else
                                    {
                                        if (m_StatusErrorInfo[i] != null && obj.StatusErrorInfo[i] != null)
                                        {
                                            // The comparison is made by the argument's element,
                                            // with this list's element as its parameter.
                                            if (!obj.StatusErrorInfo[i].Equals(m_StatusErrorInfo[i]))
                                            {
                                                return false;
                                            }
                                        }

                                    }

                                }

                            }

                        }

                    }

                }
                else
                {
                    return false;
                }

                return true;

            }
            else
            {
                return false;

            }

        }

        /// <summary>
        /// StatusErrorInfo　プロパティ
        /// </summary>
        [XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo
        {
            // XmlElement makes each array entry serialize as a repeated StatusErrorInfo element
            // with no wrapper element. The setter stores the given array reference, so the caller
            // and the list share that array afterwards.
            set
            {
                m_StatusErrorInfo = value;
            }
            get
            {
                return m_StatusErrorInfo;
            }
        }

    }

}

/*
 * Pairs an optional BackgroundRemovalList with a level string, and gives the pair a deep Clone and
 * a value-based Equals. Clone builds a fresh instance and copies the list through
 * BackgroundRemovalList.Clone, so the copy never shares the list's array with the source. Equals
 * checks the list first, through BackgroundRemovalList.Equals, and then the level. A field that is
 * null on both sides counts as equal, and a field that is null on only one side counts as a
 * mismatch.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>BackgroundRemovalInfoクラス</summary>
    public class BackgroundRemovalInfo
    {
        /// <summary>
        /// Null until it is assigned through the property. Clone and Equals treat null as an absent
        /// list, not as an empty one.
        /// </summary>
        private BackgroundRemovalList m_BackgroundRemovalList;
        private string m_BackgroundRemovalLevel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BackgroundRemovalInfo()
        {
            m_BackgroundRemovalList = null;
        }

        /// <summary>
        /// <para>オブジェクトの現在のインスタンスのディープ コピー</para>
        /// </summary>
        /// <returns>オブジェクトの現在のインスタンスのディープ コピー</returns>
        public BackgroundRemovalInfo Clone()
        {
            // The new instance starts with a null list, so a null source list stays null in the
            // copy.
            BackgroundRemovalInfo value = new BackgroundRemovalInfo();
            if (null != m_BackgroundRemovalList)
            {
                value.BackgroundRemovalList = this.m_BackgroundRemovalList.Clone();
            }
            // Sharing the string reference is enough for an independent copy, because strings are
            // immutable.
            value.BackgroundRemovalLevel = this.m_BackgroundRemovalLevel;
            return value;
        }

        /// <summary>
        /// <para>比較したオブジェクトの内容と現在のインスタンスの値が</para>
        /// <para>同じであるかを比較判定する</para>
        /// </summary>
        /// <param name="obj">比較オブジェクト</param>
        /// <returns>確認結果</returns>
        public bool Equals(BackgroundRemovalInfo obj)
        {
            // A null argument is never equal, even to an instance whose fields are all null.
            if (null != obj)
            {
                // If exactly one side is null, the lists differ. If both are null, the check moves
                // on to the level.
                if ((null == this.m_BackgroundRemovalList && null != obj.BackgroundRemovalList) ||
                    (null != this.m_BackgroundRemovalList && null == obj.BackgroundRemovalList))
                {
                    return false;
                }
                else if ((null != this.m_BackgroundRemovalList) &&
                  (null != obj.BackgroundRemovalList))
                {
                    if (false == obj.BackgroundRemovalList.Equals(this.m_BackgroundRemovalList))
                    {
                        return false;
                    }
                }
                if ((null == this.m_BackgroundRemovalLevel && null != obj.BackgroundRemovalLevel) ||
                    (null != this.m_BackgroundRemovalLevel && null == obj.BackgroundRemovalLevel))
                {
                    return false;
                }
                else if ((null != this.m_BackgroundRemovalLevel) &&
                    (null != obj.BackgroundRemovalLevel))
                {
                    // This is an ordinal, case-sensitive comparison, so "a" and "A" differ.
                    if (false == obj.BackgroundRemovalLevel.Equals(this.m_BackgroundRemovalLevel))
                    {
                        return false;
                    }
                }
                // Reached only when both the list and the level matched.
                return true;
            }
            return false;
        }

        /// <summary>BackgroundRemovalListプロパティ</summary>
        public BackgroundRemovalList BackgroundRemovalList
        {
            get
            {
                return this.m_BackgroundRemovalList;
            }
            set
            {
                this.m_BackgroundRemovalList = value;
            }
        }
        /// <summary>BackgroundRemovalLevelプロパティ</summary>
        public string BackgroundRemovalLevel
        {
            get
            {
                return this.m_BackgroundRemovalLevel;
            }
            set
            {
                this.m_BackgroundRemovalLevel = value;
            }
        }

    }
}

/*
 * Carries the State element of DevResExtGetData: one list of disused controls and one of controls
 * that must be used. Both lists start null and stay null unless set. Clone copies each list that
 * is present through that list's own Clone. Equals requires the two lists to match in both
 * presence and content.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// 取得データクラス
    /// </summary>
    public class State
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public State()
        {
            m_DisusedControlList = null;
            m_MustControlList = null;
        }
        /// <summary>
        /// disusedControlList
        /// </summary>
        private DisusedControlList m_DisusedControlList;
        /// <summary>
        /// mustControlList
        /// </summary>
        private MustControlList m_MustControlList;
        /// <summary>
        /// clone
        /// </summary>
        /// <returns>clone</returns>
        public State Clone()
        {
            State t = new State();
            // A list that is null here stays null in the copy, while a present list is deep-copied
            // down to each control's ID.
            if (m_DisusedControlList != null)
            {
                t.DisusedControlList = m_DisusedControlList.Clone();
            }
            if (m_MustControlList != null)
            {
                t.MustControlList = m_MustControlList.Clone();
            }
            return t;
        }
        /// <summary>
        /// Compare with other instance.
        /// </summary>
        /// <param name="obj">instance</param>
        /// <returns>result</returns>
        public bool Equals(State obj)
        {
            if (obj != null)
            {
                // A list that is present on one side and null on the other makes the states
                // unequal, while both null counts as a match.
                if ((m_DisusedControlList == null && obj.DisusedControlList != null)
                    || (m_DisusedControlList != null && obj.DisusedControlList == null))
                {
                    return false;
                }
                if (m_DisusedControlList != null && obj.DisusedControlList != null)
                {
                    // The comparison goes through the list's own Equals, which checks length, slot
                    // order and each ID.
                    if (!obj.DisusedControlList.Equals(m_DisusedControlList))
                    {
                        return false;
                    }
                }
                // The must-use list is checked only after the disused list has matched.
                if ((m_MustControlList == null && obj.MustControlList != null)
                    || (m_MustControlList != null && obj.MustControlList == null))
                {
                    return false;
                }
                if (m_MustControlList != null && obj.MustControlList != null)
                {
                    if (!obj.MustControlList.Equals(m_MustControlList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// DisusedControlList
        /// </summary> 
        public DisusedControlList DisusedControlList
        {
            get { return m_DisusedControlList; }
            set { m_DisusedControlList = value; }
        }

        /// <summary>
        /// MustControlList
        /// </summary>
        public MustControlList MustControlList
        {
            get { return m_MustControlList; }
            set { m_MustControlList = value; }
        }
    }
}

/*
 * Groups four optional edge settings, Top, Bottom, Left and Right, each held as its own object.
 * Clone deep-copies whichever edges are present by calling their Clone methods. Equals compares
 * the edges in the order top, bottom, left, right, and fails as soon as an edge exists on only one
 * side or its Equals reports a difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF
{
    namespace ReqCloseScreenNS
    {
        /// <summary>
        /// Separateクラス
        /// </summary>
        public class Separate
        {
            /// <summary>
            /// Null means there is no setting for that edge. The Top and Right types each hold a
            /// Value string and an EraseAmount string.
            /// </summary>
            private Top m_Top;
            private Bottom m_Bottom;
            private Left m_Left;
            private Right m_Right;

            public Separate()
            {
                // All edges start null, so Clone leaves absent edges absent.
                m_Top = null;
                m_Bottom = null;
                m_Left = null;
                m_Right = null;
            }

            public Separate Clone()
            {
                Separate target = new Separate();
                if (m_Top != null)
                {
                    // Top.Clone copies Value and EraseAmount into a new Top.
                    target.Top = m_Top.Clone();
                }

                if (m_Bottom != null)
                {
                    target.Bottom = m_Bottom.Clone();
                }

                if (m_Left != null)
                {
                    target.Left = m_Left.Clone();
                }

                if (m_Right != null)
                {
                    // Right.Clone copies its two strings in the same way.
                    target.Right = m_Right.Clone();
                }
                return target;
            }

            public bool Equals(Separate obj)
            {
                bool equal = false;
                if (obj != null)
                {
                    // If exactly one side has a Top, the comparison fails; if both are null, it
                    // moves on.
                    if ((m_Top == null && obj.Top != null) ||
                   (m_Top != null && obj.Top == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        // Top.Equals compares Value and then EraseAmount, both ordinally.
                        if ((m_Top != null && obj.Top != null) && (!obj.Top.Equals(m_Top)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_Bottom == null && obj.Bottom != null) ||
                   (m_Bottom != null && obj.Bottom == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_Bottom != null && obj.Bottom != null) && (!obj.Bottom.Equals(m_Bottom)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_Left == null && obj.Left != null) ||
                   (m_Left != null && obj.Left == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_Left != null && obj.Left != null) && (!obj.Left.Equals(m_Left)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_Right == null && obj.Right != null) ||
                   (m_Right != null && obj.Right == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_Right != null && obj.Right != null) && (!obj.Right.Equals(m_Right)))
                        {
                            equal = false;
                            return equal;
                        }
                    }
                    // Example: two instances with only Right set, and Value "A" and EraseAmount
                    // "B" on each, give true.
                    equal = true;
                }
                return equal;
            }
            /// <summary>
            /// Topを取得、設定します。
            /// </summary>
            public Top Top
            {
                get { return m_Top; }
                // The setter shares the given object, so a later change to that object also
                // changes this Separate.
                set { m_Top = value; }
            }
            /// <summary>
            /// Bottomを取得、設定します。
            /// </summary>
            public Bottom Bottom
            {
                get { return m_Bottom; }
                set { m_Bottom = value; }
            }
            /// <summary>
            /// Leftを取得、設定します。
            /// </summary>
            public Left Left
            {
                get { return m_Left; }
                set { m_Left = value; }
            }
            /// <summary>
            /// Rightを取得、設定します。
            /// </summary>
            public Right Right
            {
                get { return m_Right; }
                set { m_Right = value; }
            }
        }
    }
}

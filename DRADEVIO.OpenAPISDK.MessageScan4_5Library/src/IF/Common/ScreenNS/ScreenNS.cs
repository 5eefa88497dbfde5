/*
 * Models a screen: four text fields plus optional child objects, one of which is a list of
 * LinkButton entries. LinkButtonList keeps its entries in an array that Add and RemoveAt always
 * rebuild. Every surviving or new entry is passed through LinkButton.Clone, so the list holds the
 * copies Clone returns rather than the objects handed in. Screen.Clone copies its strings and
 * calls Clone on each non-null child. Screen.Equals compares the fields in a fixed order and
 * delegates to each child's Equals.
 */
namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ScreenNS
{
    using System;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS;
    using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common;

    /// <summary>
    /// LinkButtonList
    /// </summary>
    public class LinkButtonList
    {

        //メンバ変数
        private LinkButton[] m_LinkButton;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public LinkButtonList()
        {
            // The list starts out without an array. Add creates one on first use, and ArraySize
            // reports "0" until then.
            m_LinkButton = null;
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public LinkButtonList Clone()
        {
            // A null array stays null in the clone, so Equals still treats the original and the
            // clone as equal.
            LinkButtonList clonedObj = new LinkButtonList();

            if (m_LinkButton != null)
            {
                // Array.Clone gives a new array whose slots still point at this list's buttons.
                // The loop then replaces each non-null slot with that button's own Clone, and null
                // slots stay null.
                clonedObj.LinkButton = (LinkButton[])m_LinkButton.Clone();
                for (int i = 0; i < m_LinkButton.Length; i++)
                {
                    if (m_LinkButton[i] != null)
                    {
                        clonedObj.LinkButton[i] = m_LinkButton[i].Clone();
                    }
                }
            }

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of LinkButtonList</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(LinkButtonList obj)
        {
            // A null argument gives false, and two null arrays are equal. Otherwise the lengths
            // must match and each slot must be null on both sides or pass LinkButton.Equals, in
            // order.
            if (obj != null)
            {

                if (obj != null)
                {
                    if (m_LinkButton == null && obj.LinkButton != null || m_LinkButton != null && obj.LinkButton == null)
                    {
                        return false;
                    }
                    if (m_LinkButton != null && obj.LinkButton != null)
                    {
                        //obj, thisともにnullでない場合はLength以下を確認
                        if (m_LinkButton.Length != obj.LinkButton.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_LinkButton.Length; i++)
                        {
                            if (m_LinkButton[i] == null && obj.LinkButton[i] != null || m_LinkButton[i] != null && obj.LinkButton[i] == null)
                            {
                                return false;
                            }
                            // Entry comparison is delegated to LinkButton.Equals, called on the
                            // argument's entry with this list's entry as the parameter.
                            if (m_LinkButton[i] != null && obj.LinkButton[i] != null && !obj.LinkButton[i].Equals(m_LinkButton[i]))
                            {
                                return false;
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
            return false;
        }


        /// <summary>
        /// Add a Element
        /// </summary>
        /// <param name="target">LinkButton to add</param>
        /// <returns>Index</returns>
        public int Add(LinkButton target)
        {
            // A null array is treated as empty, so the first Add returns index 0.
            if (m_LinkButton == null) { m_LinkButton = new LinkButton[0]; } 

            // Each Add builds an array one slot longer. Every existing non-null button is
            // re-cloned into it, so the work grows with the list size.
            LinkButton[] dest = new LinkButton[m_LinkButton.Length + 1];
            for (int i = 0; i < m_LinkButton.Length; i++)
            {
                if (m_LinkButton[i] != null)
                {
                    // Because entries are re-cloned, objects read from LinkButton before this call
                    // are not the ones stored afterwards.
                    dest[i] = m_LinkButton[i].Clone();
                }
            }

            // Stores the result of target.Clone(), not target itself. To reach the stored entry,
            // read it back at the returned index.
            dest[m_LinkButton.Length] = target.Clone() ;

            m_LinkButton = dest;
            // Returns the old length, which is the index of the appended copy.
            return m_LinkButton.Length - 1;
        }


        /// <summary>
        /// Remove a Element
        /// </summary>
        /// <param name="target">Index to remove</param>
        public void RemoveAt(int target)
        {
            if (m_LinkButton == null)
            {
                return;
            }
            // Out-of-range indexes and a null array both leave the list unchanged, with no
            // exception.
            if (target < 0 || target >= m_LinkButton.Length)
            {
                return;
            }
            // The write position advances past each kept slot, so later buttons shift left by one.
            // For example, removing index 0 from three buttons leaves the copies of buttons 1 and
            // 2 at indexes 0 and 1.
            int targetRemoveArrayBefore = 0;
            LinkButton[] dest = new LinkButton[m_LinkButton.Length - 1];
            for (int i = 0; i < m_LinkButton.Length; i++)
            {
                if (target != i)
                {

                    if (m_LinkButton[i] != null && targetRemoveArrayBefore < dest.Length)
                    {
                        // Kept buttons are cloned again, just as in Add, so references taken
                        // earlier are no longer the stored entries.
                        dest[targetRemoveArrayBefore] = m_LinkButton[i].Clone();
                    }
                    targetRemoveArrayBefore++;
                }
            }
            m_LinkButton = dest;
        }
        /// <summary>
        /// Property of size of LinkButton[]
        /// </summary>
        public string ArraySize
        {
            // Returns "0" both for a null array and for an empty one.
            get { return (m_LinkButton != null) ? m_LinkButton.Length.ToString() : "0"; }
            // The setter exists so XmlSerializer includes this property. Any value assigned to it
            // is ignored.
            set { }
        }

        /// <summary>
        /// The LinkButton[] list
        /// </summary>
        [XmlElementAttribute("LinkButton")]
        public LinkButton[] LinkButton
        {
            // Returns the live array with no cloning, unlike Add and RemoveAt. The XmlElement
            // attribute writes each entry as a separate LinkButton element.
            get { return m_LinkButton; }
            set { m_LinkButton = value; }
        }
    }

    /// <summary>
    /// Screen
    /// </summary>
    public class Screen
    {

        //メンバ変数
        private string m_ID;
        private string m_Message;
        private string m_ShortMessage;
        private string m_Type;
        private LinkButtonList m_LinkButtonList;
        private JobTicket m_JobTicket;
        private Category m_Category;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public Screen()
        {
            // All three children start out null, and Clone and Equals handle each one only when it
            // is set.
            m_LinkButtonList = null;
            m_JobTicket = null;
            m_Category = null;
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public Screen Clone()
        {
            // The four strings are copied by reference. LinkButtonList, JobTicket and Category are
            // each cloned only when non-null, so a missing child stays null in the copy.
            Screen clonedObj = new Screen();

            clonedObj.ID = m_ID;
            clonedObj.Message = m_Message;
            clonedObj.ShortMessage = m_ShortMessage;
            clonedObj.Type = m_Type;
            if (m_LinkButtonList != null)
            {
                clonedObj.LinkButtonList = m_LinkButtonList.Clone();
            }
            if (m_JobTicket != null)
            {
                clonedObj.JobTicket = m_JobTicket.Clone();
            }
            if (m_Category != null)
            {
                clonedObj.Category = m_Category.Clone();
            }

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of Screen</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(Screen obj)
        {
            // Compares ID, Message, ShortMessage, Type, LinkButtonList, JobTicket and Category in
            // that order, and returns false at the first mismatch. A field that is null on both
            // sides counts as equal.
            if (obj != null)
            {
                if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID))
                {
                    return false;
                }
                if (m_Message == null && obj.Message != null || m_Message != null && obj.Message == null)
                {
                    return false;
                }
                if (m_Message != null && obj.Message != null && !obj.Message.Equals(m_Message))
                {
                    return false;
                }
                if (m_ShortMessage == null && obj.ShortMessage != null || m_ShortMessage != null && obj.ShortMessage == null)
                {
                    return false;
                }
                if (m_ShortMessage != null && obj.ShortMessage != null && !obj.ShortMessage.Equals(m_ShortMessage))
                {
                    return false;
                }
                if (m_Type == null && obj.Type != null || m_Type != null && obj.Type == null)
                {
                    return false;
                }
                if (m_Type != null && obj.Type != null && !obj.Type.Equals(m_Type))
                {
                    return false;
                }
                if (m_LinkButtonList == null && obj.LinkButtonList != null || m_LinkButtonList != null && obj.LinkButtonList == null)
                {
                    return false;
                }
                // Delegates to LinkButtonList.Equals, which checks the button count and compares
                // each button in order.
                if (m_LinkButtonList != null && obj.LinkButtonList != null && !obj.LinkButtonList.Equals(m_LinkButtonList))
                {
                    return false;
                }
                if (m_JobTicket == null && obj.JobTicket != null || m_JobTicket != null && obj.JobTicket == null)
                {
                    return false;
                }
                if (m_JobTicket != null && obj.JobTicket != null && !obj.JobTicket.Equals(m_JobTicket))
                {
                    return false;
                }
                if (m_Category == null && obj.Category != null || m_Category != null && obj.Category == null)
                {
                    return false;
                }
                // Category is the last field checked, so true is returned only after all seven
                // fields match.
                if (m_Category != null && obj.Category != null && !obj.Category.Equals(m_Category))
                {
                    return false;
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Message
        /// </summary>
        public string Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }

        /// <summary>
        /// ShortMessage
        /// </summary>
        public string ShortMessage
        {
            get { return m_ShortMessage; }
            set { m_ShortMessage = value; }
        }

        /// <summary>
        /// Type
        /// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// LinkButtonList
        /// </summary>
        public LinkButtonList LinkButtonList
        {
            get { return m_LinkButtonList; }
            set { m_LinkButtonList = value; }
        }

        /// <summary>
        /// JobTicket
        /// </summary>
        public JobTicket JobTicket
        {
            get { return m_JobTicket; }
            set { m_JobTicket = value; }
        }

        /// <summary>
        /// Category
        /// </summary>
        public Category Category
        {
            get { return m_Category; }
            set { m_Category = value; }
        }
    }
}

/*
 * Models the ReqSetJobReceiptState request, which holds a Session, an ApplicationRegistration
 * identified by ID and No, and a StartKeyState string. XML conversion is inherited from
 * DataModelsBase; XmlSerialize and XmlDeserialize only wrap the base calls and give them this
 * type. Clone copies the tree by calling each non-null child's own Clone. Equals walks the same
 * three members in order and stops at the first difference. The ApplicationRegistration here is a
 * separate type from the same-named class in ReqNotifyScreenDataNS, which carries only Node, so
 * instances of the two cannot be passed to each other's Equals.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS
{
    /// <summary>
    /// Class define ApplicationRegistration element
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Member value of ApplicationRegistration.ID
        /// </summary>
        private string m_ID;
        /// <summary>
        /// Member value of ApplicationRegistration.No
        /// </summary>
        private string m_No;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Copy object of ApplicationRegistration</returns>
        public ApplicationRegistration Clone()
        {
            // ID and No are both strings, so copying their references is enough to make the clone
            // independent of this instance.
            ApplicationRegistration clone = new ApplicationRegistration();
            clone.ID = m_ID;
            clone.No = m_No;
            return clone;
        }

        /// <summary>
        /// Checks ID before No and returns at the first mismatch. For example, ID "a1" on both
        /// sides with No "1" against "2" fails on the No step. A null argument returns false.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // A null ID matches only a null ID: null on both sides passes to the No check, and
                // null against "a1" fails here.
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if ((m_ID != null) && (obj.ID != null))
                {
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                // No follows the same null-pair rule as ID and is compared ordinally once both
                // sides hold a value.
                if ((m_No == null && obj.No != null) || (m_No != null && obj.No == null))
                {
                    return false;
                }
                else if ((m_No != null) && (obj.No != null))
                {
                    if (!obj.No.Equals(m_No))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets and sets ID
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// Gets and sets No
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
    }

    /// <summary>
    /// Class define request(ReqSetJobReceiptState)
    /// </summary>
    public class ReqSetJobReceiptState : DataModelsBase
    {
		 /// <summary>
        /// Member value of ReqSetJobReceiptState.Session
        /// </summary>
        private Session m_Session;
		/// <summary>
        /// Member value of ReqSetJobReceiptState.ApplicationRegistration
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// Member value of ReqSetJobReceiptState.StartKeyState
        /// </summary>
        private string m_StartKeyState;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReqSetJobReceiptState()
        {
            // Explicit null defaults. Clone and Equals test each child for null before calling it,
            // so a request built here can be cloned or compared before Session or
            // ApplicationRegistration is set; m_StartKeyState is already null by default.
            m_Session = null;
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// XmlSerialize
        /// </summary>
        /// <returns>XML string</returns>
        public string XmlSerialize()
        {
            // The XML text is produced by DataModelsBase; nothing here adds to or changes its
            // output.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XmlDeserialize
        /// </summary>
        /// <param name="s">XML string</param>
        /// <returns>ReqSetJobReceiptState</returns>
        public ReqSetJobReceiptState XmlDeserialize(string s)
        {
            // The cast requires the base call to return a ReqSetJobReceiptState: any other type
            // throws InvalidCastException, while a null result passes through as null. This method
            // assigns nothing to the instance it is called on.
            return (ReqSetJobReceiptState)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Copy object of ReqSetJobReceiptState</returns>
        public ReqSetJobReceiptState Clone()
        {
            // The new request starts with both children null, so a null child on the source is
            // reproduced simply by skipping its Clone call.
            ReqSetJobReceiptState clone = new ReqSetJobReceiptState();
            if (m_Session != null)
            {
                // How deep the Session copy goes is decided by Session.Clone, not by this method.
                clone.Session = m_Session.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                clone.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            // StartKeyState is a string, so sharing its reference leaves the two requests
            // independent.
            clone.StartKeyState = m_StartKeyState;
            return clone;
        }

        /// <summary>
        /// Compares Session, then ApplicationRegistration, then StartKeyState, and returns false at
        /// the first difference. Each child is judged by its own typed Equals, so two distinct
        /// child objects with equal contents count as equal.
        /// </summary>
        public bool Equals(ReqSetJobReceiptState obj)
        {
            if (obj != null)
            {
                if ((m_Session == null && obj.Session != null) || (m_Session != null && obj.Session == null))
                {
                    return false;
                }
                else if ((m_Session != null) && (obj.Session != null))
                {
                    // The other request's Session is the receiver here and this one's is the
                    // argument; for ApplicationRegistration below this order does not matter,
                    // because its check is symmetric.
                    if (!obj.Session.Equals(m_Session))
                    {
                        return false;
                    }
                }
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if ((m_ApplicationRegistration != null) && (obj.ApplicationRegistration != null))
                {
                    if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                if ((m_StartKeyState == null && obj.StartKeyState != null) || (m_StartKeyState != null && obj.StartKeyState == null))
                {
                    return false;
                }
                else if ((m_StartKeyState != null) && (obj.StartKeyState != null))
                {
                    // The string check is ordinal and case-sensitive, so "On" and "on" count as
                    // different states.
                    if (!obj.StartKeyState.Equals(m_StartKeyState))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
		
        /// <summary>
        /// Gets and sets Session
        /// </summary>
        /// <returns>Type:Session</returns>
        /// <remarks></remarks>
        public Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }

        /// <summary>
        /// Gets and sets ApplicationRegistration
        /// </summary>
        /// <returns>Type:ApplicationRegistration</returns>
        /// <remarks></remarks>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// Gets and sets StartKeyState
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string StartKeyState
        {
            get { return m_StartKeyState; }
            set { m_StartKeyState = value; }
        }
    }
}

/*
 * Groups three optional child objects, of the ApplicationServerTesting,
 * JobStatusNotificationServerTesting and WebContentsServerTesting types, as one child of the
 * connect response. It has no base class or XML methods of its own. Clone copies each part that is
 * set through that part's Clone, and Equals checks the three parts in order. Any of the three may
 * be missing, and a missing part stays missing in a copy.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtExecuteConnectNS
{
    // childelement : ApplicationServerTesting
    // childelement : JobStatusNotificationServerTesting
    // childelement : WebContentsServerTesting
    public class ConnectionResult
    {
        /// <summary>
        /// Each field stays null until its property is set; Clone and Equals both check for null
        /// before using it.
        /// </summary>
        private ApplicationServerTesting m_ApplicationServerTesting;
        private JobStatusNotificationServerTesting m_JobStatusNotificationServerTesting;
        private WebContentsServerTesting m_WebContentsServerTesting;

        /// <summary>
        /// Starts with no parts set.
        /// </summary>
        public ConnectionResult()
        {
            m_ApplicationServerTesting = null;
            m_JobStatusNotificationServerTesting = null;
            m_WebContentsServerTesting = null;
        }

        /// <summary>
        /// Creates the new instance first, then fills each part that is set with its own Clone. For
        /// example, with only WebContentsServerTesting set, the copy has that one part and the
        /// other two are null.
        /// </summary>
        public ConnectionResult Clone()
        {
            ConnectionResult ret = new ConnectionResult();
            if(this.m_ApplicationServerTesting != null)
                ret.ApplicationServerTesting = this.m_ApplicationServerTesting.Clone();
            if(this.m_JobStatusNotificationServerTesting != null)
                ret.JobStatusNotificationServerTesting = this.m_JobStatusNotificationServerTesting.Clone();
            if(this.m_WebContentsServerTesting != null)
                ret.WebContentsServerTesting = this.m_WebContentsServerTesting.Clone();
            return ret;
        }

        /// <summary>
        /// For each part, null on both sides passes, null on one side returns false, and set on
        /// both sides calls Equals on obj's part with this part as the argument. Checking stops at
        /// the first failure, so a difference in ApplicationServerTesting means the other two are
        /// never compared.
        /// </summary>
        public Boolean Equals(ConnectionResult obj)
        {
            if(obj != null)
            {
                if(this.m_ApplicationServerTesting == null && obj.ApplicationServerTesting != null)
                    return false;
                if(this.m_ApplicationServerTesting != null && obj.ApplicationServerTesting == null)
                    return false;
                if(this.m_ApplicationServerTesting != null && obj.ApplicationServerTesting != null)
                    if(!obj.ApplicationServerTesting.Equals(this.m_ApplicationServerTesting))
                        return false;
                if(this.m_JobStatusNotificationServerTesting == null && obj.JobStatusNotificationServerTesting != null)
                    return false;
                if(this.m_JobStatusNotificationServerTesting != null && obj.JobStatusNotificationServerTesting == null)
                    return false;
                if(this.m_JobStatusNotificationServerTesting != null && obj.JobStatusNotificationServerTesting != null)
                    if(!obj.JobStatusNotificationServerTesting.Equals(this.m_JobStatusNotificationServerTesting))
                        return false;
                if(this.m_WebContentsServerTesting == null && obj.WebContentsServerTesting != null)
                    return false;
                if(this.m_WebContentsServerTesting != null && obj.WebContentsServerTesting == null)
                    return false;
                if(this.m_WebContentsServerTesting != null && obj.WebContentsServerTesting != null)
                    if(!obj.WebContentsServerTesting.Equals(this.m_WebContentsServerTesting))
                        return false;
                // All three parts either matched or were absent on both sides.
                return true;
            }
            // Comparing with null returns false.
            return false;
        }
        /// <summary>
        /// These setters store references without copying them.
        /// </summary>
        public ApplicationServerTesting ApplicationServerTesting
        {
            get { return m_ApplicationServerTesting; }
            set { m_ApplicationServerTesting = value; }
        }
        public JobStatusNotificationServerTesting JobStatusNotificationServerTesting
        {
            get { return m_JobStatusNotificationServerTesting; }
            set { m_JobStatusNotificationServerTesting = value; }
        }
        public WebContentsServerTesting WebContentsServerTesting
        {
            get { return m_WebContentsServerTesting; }
            set { m_WebContentsServerTesting = value; }
        }



    }
}

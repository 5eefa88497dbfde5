/*
 * Holds one optional primary address communication result for the job status notification server
 * test. Clone and Equals both treat a null result as its own state. Clone starts from a fresh
 * instance and copies the child through the child's Clone, while Equals checks null pairing before
 * handing off to the child's Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtExecuteConnectNS
{
    // childelement : PrimaryAddressCommunicationResult
    public class JobStatusNotificationServerTesting
    {
        private PrimaryAddressCommunicationResult m_PrimaryAddressCommunicationResult;

        public JobStatusNotificationServerTesting()
        {
            m_PrimaryAddressCommunicationResult = null;
        }

        /// <summary>
        /// Copies the primary address result through its own Clone, or leaves it null when absent.
        /// </summary>
        public JobStatusNotificationServerTesting Clone()
        {
            // A new instance starts with the field null, so a source without a result yields a
            // copy without one and needs no extra assignment.
            JobStatusNotificationServerTesting ret = new JobStatusNotificationServerTesting();
            if(this.m_PrimaryAddressCommunicationResult != null)
                ret.PrimaryAddressCommunicationResult = this.m_PrimaryAddressCommunicationResult.Clone();
            return ret;
        }

        /// <summary>
        /// Equal only when both primary address results are null or both are equal. A null argument
        /// gives false.
        /// </summary>
        public Boolean Equals(JobStatusNotificationServerTesting obj)
        {
            if(obj != null)
            {
                if(this.m_PrimaryAddressCommunicationResult == null && obj.PrimaryAddressCommunicationResult != null)
                    return false;
                if(this.m_PrimaryAddressCommunicationResult != null && obj.PrimaryAddressCommunicationResult == null)
                    return false;
                // Both sides are non-null at this point, so calling Equals on obj's child cannot
                // dereference null.
                if(this.m_PrimaryAddressCommunicationResult != null && obj.PrimaryAddressCommunicationResult != null)
                    if(!obj.PrimaryAddressCommunicationResult.Equals(this.m_PrimaryAddressCommunicationResult))
                        return false;
                return true;
            }
            return false;
        }
        public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult
        {
            get { return m_PrimaryAddressCommunicationResult; }
            // The setter keeps the given reference, so one result assigned to two parents is
            // shared until Clone is used.
            set { m_PrimaryAddressCommunicationResult = value; }
        }



    }
}

using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// List information of saved job ticket.
    /// </summary>
    public class JobTicketData
    {
        /// <summary>
        /// EndFlag and TotalItem are kept as raw strings and are never parsed, so any format
        /// checking happens elsewhere.
        /// </summary>
        String m_EndFlag;
        String m_TotalItem;
        JobTicketList m_JobTicketList;

        /// <summary>
        /// The string fields default to null, so a new object has all three elements absent.
        /// </summary>
        public JobTicketData()
        {
            m_JobTicketList = null;
        }
        /// <summary>
        /// Creates a deep copy of this class object.
        /// </summary>
        /// <returns>Copy of this class object</returns>
        public JobTicketData Clone()
        {
            JobTicketData o = new JobTicketData();
            o.EndFlag = m_EndFlag;
            o.TotalItem = m_TotalItem;
            if (null != m_JobTicketList)
            {
                o.JobTicketList = m_JobTicketList.Clone();
            }
            return o;
        }

        /// <summary>
        /// Checks equivalency between this class object and another same type of object.
        /// </summary>
        /// <param name="obj">Object being compared</param>
        /// <returns>true:if equal, false:if not equal</returns>
        public bool Equals(JobTicketData obj)
        {
            if (null != obj)
            {
                if (null == m_EndFlag && null != obj.EndFlag ||
                    null != m_EndFlag && null == obj.EndFlag)
                {
                    return false;
                }
                if (null != m_EndFlag && null != obj.EndFlag &&
                    !obj.EndFlag.Equals(m_EndFlag))
                {
                    return false;
                }
                if (null == m_TotalItem && null != obj.TotalItem ||
                    null != m_TotalItem && null == obj.TotalItem)
                {
                    return false;
                }
                if (null != m_TotalItem && null != obj.TotalItem &&
                    !obj.TotalItem.Equals(m_TotalItem))
                {
                    return false;
                }
                if (null == m_JobTicketList && null != obj.JobTicketList ||
                    null != m_JobTicketList && null == obj.JobTicketList)
                {
                    return false;
                }
                if (null != m_JobTicketList && null != obj.JobTicketList &&
                    !obj.JobTicketList.Equals(m_JobTicketList))
                {
                    return false;
                }
                return true;
            }
            // A null argument always compares unequal.
            return false;
        }
        /// <summary>
        /// Transmission end flag
        /// Manages the last data flag of job ticket.
        /// </summary>
        public string EndFlag
        {
            get { return m_EndFlag; }
            set { m_EndFlag = value; }
        }

        /// <summary>
        /// Job ticket data count
        /// Manages total count of job tickets.
        /// </summary>
        public string TotalItem
        {
            get { return m_TotalItem; }
            set { m_TotalItem = value; }
        }

        /// <summary>
        /// JobTicketList element
        /// Manages Job ticket list of all accounts.
        /// </summary>
        public JobTicketList JobTicketList
        {
            get { return m_JobTicketList; }
            set { m_JobTicketList = value; }
        }
    }
}

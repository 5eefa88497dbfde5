/*
 * Wraps a list of APMessage entries. The list is created empty in the constructor, but the setter
 * can replace it with another list or with null.
 */
namespace DRADEVIO.BestDataModels
{
    using System.Collections.Generic;
    using DRADEVIO.BestDataModels;

    public class APMessageList
    {
        private List<APMessage> m_APMsgList;

        public APMessageList()
        {
            m_APMsgList = new List<APMessage>();
        }

        public List<APMessage> APMsgList
        {
            get { return m_APMsgList; }
            set { m_APMsgList = value; }
        }
    }
}

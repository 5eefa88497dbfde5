using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev response to DevReqExtGetData: the job tickets of the job ticket screen.
    /// </summary>
    public class JobTicketScreenItemsResponse : ScanDevResponse
    {
        private JobTicketCollection m_JobTickets;
        private ResGetData m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        public JobTicketScreenItemsResponse() : base()
        {
            m_MessageName = "DevResExtGetData";
            m_JobTickets = new JobTicketCollection();
        }

        /// <summary>
        /// Converts this object into an IF class object.
        /// </summary>
        /// <returns>The IF class object corresponding to this facade class object.</returns>
        public ResGetData ToResGetData()
        {
            ResGetData result = new ResGetData();

            result.Result = ToResult();
            if (Result == true)
            {
                // As in PanelConvert.ToSelectionData: EndFlag "1" with the total when there are
                // tickets, "2" when there are none.
                result.JobTicketData = new JobTicketData();
                if (m_JobTickets.Count > 0)
                {
                    result.JobTicketData.EndFlag = "1";
                    result.JobTicketData.TotalItem = m_JobTickets.Count.ToString();
                    result.JobTicketData.JobTicketList = new JobTicketList();
                    result.JobTicketData.JobTicketList.ArraySize = m_JobTickets.Count.ToString();
                    result.JobTicketData.JobTicketList.JobTicket = new IF.Common.JobTicketNS.JobTicket[m_JobTickets.Count];
                    for (int i = 0; i < m_JobTickets.Count; i++)
                    {
                        result.JobTicketData.JobTicketList.JobTicket[i] = ToJobTicket(m_JobTickets[i]);
                    }
                }
                else
                {
                    result.JobTicketData.EndFlag = "2";
                }
            }

            return result;
        }


        /// <summary>
        /// Converts a job ticket of the panel library into the message form: ID, name, icon, and the
        /// scan and custom settings where the ticket has them.
        /// </summary>
        private static IF.Common.JobTicketNS.JobTicket ToJobTicket(JobTicket source)
        {
            IF.Common.JobTicketNS.JobTicket result = new IF.Common.JobTicketNS.JobTicket();
            result.ID = source.ID;
            result.Name = source.Name;
            result.Icon = PanelConvert.ToIcon(source.IconNo);
            if (source.ScanSetting != null)
            {
                result.ScanSetting = ScanSettingConvert.ToScanSetting(source.ScanSetting);
            }
            if (source.CustomSetting != null)
            {
                result.CustomSetting = PanelConvert.ToCustomSetting(source.CustomSetting);
            }
            return result;
        }
        /// <summary>
        /// Obtains the job tickets to show; the application adds them.
        /// </summary>
        public JobTicketCollection JobTickets
        {
            get
            {
                return m_JobTickets;
            }
        }

        /// <summary>
        /// Obtains or sets the original ResGetData object. When it is set, the server sends it as it is
        /// instead of converting this object.
        /// </summary>
        public ResGetData BaseObject
        {
            get
            {
                return m_BaseObject;
            }
            set
            {
                m_BaseObject = value;
            }
        }
    }
}

/*
 * Extends the SDK JobTicket with one extra string, CustomSettingScreenID, and inherits everything
 * else unchanged. The finalizer and virtual Dispose are empty.
 */
namespace DRADEVIO.BestDataModels
{
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS;
    
    /// <summary>
    /// JobTicketデータの格納クラス
    /// </summary>
    public class JobTicketData : JobTicket
	{
        private string m_CustomSettingScreenID;

		public JobTicketData()
		{
		}
		~JobTicketData()
		{
		}

		public virtual void Dispose()
		{
		}
        public string CustomSettingScreenID
        {
            get { return m_CustomSettingScreenID; }
            set { m_CustomSettingScreenID = value; }
        }
    }
}

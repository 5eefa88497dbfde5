/*
 * Pairs the ID of a scan job being processed with the MAC address of its device; both start as
 * empty strings, not null.
 */
namespace DRADEVIO.SortManager.DataModels
{
    /// <summary>
    /// 処理中スキャンジョブ情報
    /// </summary>
    public class ScanJobData
    {
        #region フィールド
        private string m_JobID = "";                                                             /// <summary>ジョブID</summary>
        private string m_MacAddress = "";                                                        /// <summary>デバイスのMACアドレス</summary>
        #endregion

        #region プロパティ
        public string JobID { get => m_JobID; set => m_JobID = value; }
        public string MacAddress { get => m_MacAddress; set => m_MacAddress = value; }
        #endregion
    }
}

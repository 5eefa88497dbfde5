/*
 * Links one wait event, by its name and by its index in the wait array, to the MFP address and BOX
 * it belongs to. All values are plain settable properties.
 */
namespace DRADEVIO.SortManager.DataModels
{
    /// <summary>
    /// BOX受信イベントMAP（待機イベントとMFP・BOXの対応）
    /// </summary>
    public class BoxEventMap
    {
        #region フィールド
        /// <summary>
        /// The string fields start as empty strings, not null.
        /// </summary>
        private string m_IPAddress = "";                                                         /// <summary>MFPのIPアドレス</summary>
        private string m_BoxNo = "";                                                             /// <summary>BOX番号</summary>
        /// <summary>
        /// Only the values 0, 1 and 2 are listed; the setter does not check the range.
        /// </summary>
        private int m_BoxUsed;                                                                   /// <summary>BOX用途(0:BOX 1:FAX TSI 2:FAX転送)</summary>
        private string m_EventName = "";                                                         /// <summary>イベント名</summary>
        /// <summary>
        /// Must match the event's position in the wait array for a wait result to map back to this
        /// entry.
        /// </summary>
        private int m_EventNumber;                                                               /// <summary>イベント番号(待機配列の要素番号)</summary>
        #endregion

        #region プロパティ
        public string IPAddress { get => m_IPAddress; set => m_IPAddress = value; }
        public string BoxNo { get => m_BoxNo; set => m_BoxNo = value; }
        public int BoxUsed { get => m_BoxUsed; set => m_BoxUsed = value; }
        public string EventName { get => m_EventName; set => m_EventName = value; }
        public int EventNumber { get => m_EventNumber; set => m_EventNumber = value; }
        #endregion
    }
}

/*
 * Describes frame erase support on two levels: ScanFrameEraseInfo holds an enable object, an erase
 * type object and a ScanFrameEraseAmountInfo, which in turn holds the all-sides and per-side
 * amount objects. Every level creates its children in its constructor and offers getters only, so
 * the tree is fixed once built.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// フレーム消去量情報
    /// </summary>
    public class ScanFrameEraseAmountInfo
    {
        private ScanFrameAllSupportable m_FrameAll;
        private ScanFrameSeparateSupportable m_FrameSeparate;

        /// <summary>
        /// Both amount parts exist from construction, so FrameAll and FrameSeparate never return
        /// null.
        /// </summary>
        public ScanFrameEraseAmountInfo()
        {
            m_FrameAll = new ScanFrameAllSupportable();
            m_FrameSeparate = new ScanFrameSeparateSupportable();
        }

        /// <summary>
        /// 全側面
        /// </summary>
        public ScanFrameAllSupportable FrameAll
        {
            get { return m_FrameAll; }
        }

        /// <summary>
        /// 側面個別
        /// </summary>
        public ScanFrameSeparateSupportable FrameSeparate
        {
            get { return m_FrameSeparate; }
        }
    }

    /// <summary>
    /// フレーム消去範囲情報
    /// </summary>
    public class ScanFrameEraseInfo
    {
        private ScanEnableSupportable m_Enable;
        private ScanEraseTypeSupportable m_EraseType;
        private ScanFrameEraseAmountInfo m_EraseAmount;

        /// <summary>
        /// Building one ScanFrameEraseInfo also builds its ScanFrameEraseAmountInfo and, through
        /// it, the two amount objects.
        /// </summary>
        public ScanFrameEraseInfo()
        {
            m_Enable = new ScanEnableSupportable();
            m_EraseType = new ScanEraseTypeSupportable();
            m_EraseAmount = new ScanFrameEraseAmountInfo();
        }

        /// <summary>
        /// 消去範囲
        /// </summary>
        public ScanEnableSupportable Enable
        {
            get { return m_Enable; }
        }

        /// <summary>
        /// 消去方法
        /// </summary>
        public ScanEraseTypeSupportable EraseType
        {
            get { return m_EraseType; }
        }

        /// <summary>
        /// 消去対応
        /// </summary>
        public ScanFrameEraseAmountInfo EraseAmount
        {
            get { return m_EraseAmount; }
        }
    }
}

/*
 * Pairs center-erase support with erase amount information, both created in the constructor and
 * exposed only through getters, so callers change their contents instead of replacing them.
 * ScanBookOriginalInfo creates one of these for its CenterErase.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 原稿中央消去情報
    /// </summary>
    public class ScanCenterEraseInfo
    {
        private ScanCenterEraseSupportable m_CenterErase;
        private ScanCenterEraseAmountInfo m_EraseAmount;

        public ScanCenterEraseInfo()
        {
            m_CenterErase = new ScanCenterEraseSupportable();
            m_EraseAmount = new ScanCenterEraseAmountInfo();
        }

        /// <summary>
        /// 消去対応
        /// </summary>
        public ScanCenterEraseSupportable CenterErase
        {
            get { return m_CenterErase; }
        }

        /// <summary>
        /// 消去量
        /// </summary>
        public ScanCenterEraseAmountInfo EraseAmount
        {
            get { return m_EraseAmount; }
        }
    }
}

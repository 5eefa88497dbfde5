/*
 * Records, for one capability type, whether color is supported and which paper types are. Color is
 * fixed at construction, while the paper set starts empty and is filled through Papers.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// CapabilityInfoクラスはMFPで実行できる機能情報をキャパビリティータイプ毎に保持するためのクラスです
    /// </summary>
    public class CapabilityInfo
    {
        private bool m_IsColor;

        private PaperTypeCollection m_Papers;

        /// <summary>
        /// CapabilityInfoの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="color">カラーがサポートされている場合はtrue、それ以外はfalse</param>
        public CapabilityInfo(bool color)
        {
            m_IsColor = color;
            // Created once, so Papers never returns null, even before any paper type is added.
            m_Papers = new PaperTypeCollection();
        }

        /// <summary>
        /// カラーがサポートされているかどうか
        /// </summary>
        public bool IsColor { get { return m_IsColor; } }

        /// <summary>
        /// サポートされている用紙タイプ情報
        /// </summary>
        public PaperTypeCollection Papers { get { return m_Papers; } }
    }
}

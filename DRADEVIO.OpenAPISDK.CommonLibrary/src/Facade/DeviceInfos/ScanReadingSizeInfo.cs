/*
 * Stores the minimum and maximum horizontal and vertical extents the scanner can read, as four
 * decimal values that start at zero. The setters accept any value, including negatives or a
 * minimum above its maximum, so readers should not assume the pairs are ordered.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 読み取り機能の読み取りサイズ情報
    /// </summary>
    public class ScanReadingSizeInfo
    {
        /// <summary>横方向の最大面積</summary>
        private decimal m_MaxHorizontal;
        /// <summary>縦方向の最大面積</summary>
        private decimal m_MaxVertical;
        /// <summary>横方向の最小面積</summary>
        private decimal m_MinHorizontal;
        /// <summary>縦方向の最小面積</summary>
        private decimal m_MinVertical;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanReadingSizeInfo()
        {
            // Zero in every field means no range has been filled in yet, and a caller cannot tell
            // this apart from a real zero limit.
            m_MaxHorizontal = 0;
            m_MaxVertical = 0;
            m_MinHorizontal = 0;
            m_MinVertical = 0;
        }

        /// <summary>
        /// 横方向の最大面積のプロパティ
        /// </summary>
        public decimal MaxHorizontal
        {
            get { return m_MaxHorizontal; }
            set { m_MaxHorizontal = value; }
        }

        /// <summary>
        /// 縦方向の最大面積のプロパティ
        /// </summary>
        public decimal MaxVertical
        {
            get { return m_MaxVertical; }
            set { m_MaxVertical = value; }
        }

        /// <summary>
        /// 横方向の最小面積のプロパティ
        /// </summary>
        public decimal MinHorizontal
        {
            get { return m_MinHorizontal; }
            set { m_MinHorizontal = value; }
        }

        /// <summary>
        /// 縦方向の最小面積のプロパティ
        /// </summary>
        public decimal MinVertical
        {
            get { return m_MinVertical; }
            set { m_MinVertical = value; }
        }
    }
}

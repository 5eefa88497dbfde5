/*
 * Four independent flags, BookSpread, Separate, FrontCover and FrontAndBackCover, mark which book
 * original output choices may be picked. ScanBookOriginalSetting creates one of these as its
 * Selectable. All four flags start true, and the properties store values without checks.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// ScanBookOriginalSelectable
    /// </summary>
    public class ScanBookOriginalSelectable
    {
        /// <summary>
        /// Book spread
        /// </summary>
        private bool m_BookSpread;
        /// <summary>
        /// Separate
        /// </summary>
        private bool m_Separate;
        /// <summary>
        /// FrontCover
        /// </summary>
        private bool m_FrontCover;
        /// <summary>
        /// FrontAndBackCover
        /// </summary>
        private bool m_FrontAndBackCover;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanBookOriginalSelectable()
        {
            // Every choice starts selectable, including Separate, which ScanBookOriginalSetting
            // uses as its default output method.
            this.m_BookSpread = true;
            this.m_Separate = true;
            this.m_FrontCover = true;
            this.m_FrontAndBackCover = true;
        }

        /// <summary>
        /// Book spread
        /// </summary>
        public bool BookSpread
        {
            get
            {
                return m_BookSpread;
            }
            // Clearing a flag here does not change the setting's OutputMethod, because the two are
            // not linked by this code; a cleared flag can therefore still match the current output
            // method.
            set
            {
                m_BookSpread = value;
            }
        }

        /// <summary>
        /// Separate
        /// </summary>
        public bool Separate
        {
            get
            {
                return m_Separate;
            }
            set
            {
                m_Separate = value;
            }
        }

        /// <summary>
        /// Front cover
        /// </summary>
        public bool FrontCover
        {
            get
            {
                return m_FrontCover;
            }
            set
            {
                m_FrontCover = value;
            }
        }

        /// <summary>
        /// Front and back cover
        /// </summary>
        public bool FrontAndBackCover
        {
            get
            {
                return m_FrontAndBackCover;
            }
            set
            {
                m_FrontAndBackCover = value;
            }
        }
    }
}

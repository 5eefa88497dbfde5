/*
 * Holds the currently selected change permission level, starting at DoNotAllow like the Default of
 * ScanChangePermissionLevel. Its setter stores any value, including Undefined, which that
 * setting's Default refuses.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Selected ScanChangePermissionLevel setting class
    /// </summary>
    public class SelectedScanChangePermissionLevel
    {
        /// <summary>
        /// Value
        /// </summary>
        private ScanChangePermissionLevelType m_Value;

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectedScanChangePermissionLevel()
        {
            m_Value = ScanChangePermissionLevelType.DoNotAllow;
        }

        /// <summary>
        /// Value
        /// </summary>
        public ScanChangePermissionLevelType Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }
}

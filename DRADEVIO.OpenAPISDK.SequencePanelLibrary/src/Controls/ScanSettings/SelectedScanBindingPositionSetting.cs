/*
 * Holds the currently selected binding position, starting at Left, the same value
 * ScanBindingPositionSetting uses as its default. Unlike that setting's Default, this Value setter
 * has no check and accepts Undefined.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Selected ScanBindingPosition setting class
    /// </summary>
    public class SelectedScanBindingPositionSetting
    {
        /// <summary>
        /// Value
        /// </summary>
        private ScanBindingPositionType m_Value;

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectedScanBindingPositionSetting()
        {
            this.m_Value = ScanBindingPositionType.Left;
        }

        /// <summary>
        /// Value
        /// </summary>
        public ScanBindingPositionType Value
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

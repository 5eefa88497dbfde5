/*
 * Gives every caller the same InternalDataControl, which is built once when this class is
 * initialized.
 */
namespace DRADEVIO.ScanMfpPanelManager.Control
{
    public class InternalDataControlSingleton
    {
        /// <summary>
        /// Private so the class is never instantiated; callers use GetInstance.
        /// </summary>
        private InternalDataControlSingleton() { }
        static InternalDataControl m_InternalDataControl = new InternalDataControl();
        public static InternalDataControl GetInstance()
        {
            return m_InternalDataControl;
        }
    }
}

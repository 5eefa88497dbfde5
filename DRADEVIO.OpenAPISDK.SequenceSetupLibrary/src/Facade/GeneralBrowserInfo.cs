/*
 * Two flags for a general-browser application, saying whether scan jobs and pull-print jobs are
 * enabled. Both start false and stay so unless the device's list supplies them.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    using DRADEVIO.OpenAPISDK.CommonLibrary;

    public class GeneralBrowserInfo
    {
        private bool m_EnableScanJob;
        private bool m_EnablePullPrintJob;

        public GeneralBrowserInfo()
        {
            m_EnablePullPrintJob = false;
            m_EnableScanJob = false;
        }

        public bool EnableScanJob
        {
            get { return m_EnableScanJob; }
            set { m_EnableScanJob = value; }
        }

        public bool EnablePullPrintJob
        {
            get { return m_EnablePullPrintJob; }
            set { m_EnablePullPrintJob = value; }
        }
    }
}

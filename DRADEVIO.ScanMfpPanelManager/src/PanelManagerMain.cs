/*
 * Constructing PanelManagerMain initializes the shared InternalDataControl singleton; a failure is
 * written with its stack trace and message to ScanMfpPanelManagerAPLog in the application folder,
 * then rethrown so construction fails.
 */
using System;
using System.IO;
using DRADEVIO.CommonControl.Control;
using DRADEVIO.ScanMfpPanelManager.Control;

namespace DRADEVIO.ScanMfpPanelManager
{
    /// <summary>
    /// PanelManagerのエントリクラス
    /// </summary>
    public class PanelManagerMain
    {
        public PanelManagerMain()
        {
            try
            {
                InternalDataControlSingleton.GetInstance().Initialize();
            }
            catch (Exception ex)
            {
                LogControl.Output(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScanMfpPanelManagerAPLog"), string.Format("[StackTrace] {0} [Message] {1}", ex.StackTrace, ex.Message));
                throw ex;
            }
        }
    }
}

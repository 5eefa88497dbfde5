using System;
using System.ComponentModel;
using System.ServiceProcess;
using DRADEVIO.BestDataModels;
using DRADEVIO.ScanMfpPanelManager.Control;
using DRADEVIO.ScanMfpPanelManager.DataModels;

namespace DRADEVIO.ScanMfpPanelManager
{
    /// <summary>
    /// パネル連携サービスクラスの実装
    /// </summary>
    public class ScanMfpPanelManagerService : ServiceBase
    {
        /// <summary>
        /// PanelManagerのエントリ
        /// </summary>
        private PanelManagerMain m_PanelManagerMain;

        private System.ComponentModel.IContainer components;   //永続化オブジェクト
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanMfpPanelManagerService()
        {
            InitializeComponent();
        }

        #region override protected method...

        /// <summary>
        /// サービス開始時の処理を行う
        /// </summary>
        /// <param name="args">起動時に指定した引数</param>
        protected override void OnStart(string[] args)
        {
            // mono-service gives the application base without its trailing separator.
            DRADEVIO.CommonControl.Control.ServiceDirectory.MendBaseDirectory();

            // PanelManagerMain loads the settings and starts the device managers. It logs and
            // rethrows any failure, so the service does not start half-initialised.
            m_PanelManagerMain = new PanelManagerMain();

            //機能毎サービス起動チェック
            InternalDataControl dataControl = InternalDataControlSingleton.GetInstance();
            EnumServiceLoadType loadType = dataControl.CheckServiceLoad();
            dataControl.Output(EnumApLogOutputType.INFORMATION,
                string.Format("[サービス起動] ServiceLoad={0}", loadType));
        }

        /// <summary>
        /// サービス停止時の処理を行う
        /// </summary>
        protected override void OnStop()
        {
            //デバイスマネージャー停止
            InternalDataControlSingleton.GetInstance().StopDeviceManager();
        }
        #endregion override protected method...

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                //----------------------
                //永続化オブジェクトを解放
                //----------------------
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code...

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceName = "DradeVioScanMfpPanelManager";
        }

        #endregion Designer generated code...
    }
}

/*
 * Windows service host for BoxManager: Main runs one BoxManagerService through ServiceBase.Run,
 * and OnStart mends the base directory before calling StartScan. StartScan obtains an
 * InternalDataControl through a virtual factory, initializes its settings and data access, and
 * then creates and starts a BoxConnectorManager for each qualifying MFP.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess;

namespace DRADEVIO.Box.BoxManager
{
    /// <summary>
    /// BOX処理管理サービスクラスの実装
    /// </summary>
    public class BoxManagerService : ServiceBase
    {
        /// <summary>
        /// Kept so a subclass or test can preset it before StartScan runs.
        /// </summary>
        protected internal InternalDataControl iDataCtrl;

        private System.ComponentModel.IContainer components;   //永続化オブジェクト
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BoxManagerService()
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

            // Runs after the base directory is mended, because settings and message paths are
            // built from it.
            StartScan();
        }
        #endregion override protected method...

        #region protected or public method...
        /// <summary>
        /// 処理を開始
        /// </summary>
        protected internal void StartScan()
        {
            // Created only if not already set, but Initialize below runs on every call.
            if (iDataCtrl == null)
            {
                iDataCtrl = CreateInternalDataControl();
            }
            iDataCtrl.Initialize();   //データコントローラを初期化
            // Needs the settings and data loaded by Initialize, so the order matters.
            iDataCtrl.CreateBoxConnector();
        }

        /// <summary>
        /// Virtual so a subclass can substitute the data controller.
        /// </summary>
        protected internal virtual InternalDataControl CreateInternalDataControl()
        {
            return new InternalDataControl();
        }
        #endregion protected or public method...

        /// <summary>
        /// アプリケーションを起動して処理を開始します
        /// </summary>
        static public void Main()
        {
            try
            {
                // Blocks until the service stops.
                System.ServiceProcess.ServiceBase.Run(new System.ServiceProcess.ServiceBase[] { new BoxManagerService() });
            }
            catch (Exception e)
            {
                // Startup failures here are written only to the console.
                Console.WriteLine(e.Message);
            }
        }

        protected override void Dispose( bool disposing )
        {
            // Frees designer components only when disposing explicitly; the base class then
            // releases the service.
            if( disposing && components != null)
            {
                //----------------------
                //永続化オブジェクトを解放
                //----------------------
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Designer generated code...

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceName = "BoxManagerService";
        }


		#endregion Designer generated code...
	}
}

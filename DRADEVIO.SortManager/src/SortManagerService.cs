using System;
using System.ComponentModel;
using System.ServiceProcess;
using DRADEVIO.SortManager.Controls;
using DRADEVIO.SortManager.DataModels;

namespace DRADEVIO.SortManager
{
    /// <summary>
    /// 仕分け処理管理サービスクラスの実装
    /// </summary>
    public class SortManagerService : ServiceBase
    {
        private System.ComponentModel.IContainer components;   //永続化オブジェクト

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SortManagerService()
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

            // An exception thrown from here propagates out of OnStart, so a settings, data or
            // licence failure stops the service from starting.
            InternalDataControl iDataCtrl = InternalDataControlSingleton.GetInstance();
            try
            {
                iDataCtrl.Initialize();   //データコントローラを初期化

                // The other watched folders are watched only when the settings allow it; SCAN
                // sorting runs from the job status reports whatever the result.
                EnumServiceLoadType loadType = iDataCtrl.CheckServiceLoad();
                iDataCtrl.Output(EnumSortApLogOutputType.Info, string.Format("[サービス起動] ServiceLoad={0}", loadType));
                if (loadType == EnumServiceLoadType.Other || loadType == EnumServiceLoadType.Both)
                {
                    iDataCtrl.StartWatchManager();
                }
            }
            catch (Exception e)
            {
                iDataCtrl.Output(EnumSortApLogOutputType.Fatal, e.StackTrace + "\r\n[メッセージ]" + e.Message);
                throw;
            }
        }

        /// <summary>
        /// サービス停止時の処理を行う
        /// </summary>
        protected override void OnStop()
        {
            InternalDataControlSingleton.GetInstance().StopService();
        }
        #endregion override protected method...

        /// <summary>
        /// アプリケーションを起動して処理を開始します
        /// </summary>
        static public void Main()
        {
            try
            {
                // Run blocks until the service stops.
                System.ServiceProcess.ServiceBase.Run(new System.ServiceProcess.ServiceBase[] { new SortManagerService() });
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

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
            this.ServiceName = "DradeVioSortManager";
        }

        #endregion Designer generated code...
    }
}

/*
 * Builds the shared data used by box polling for every MFP and starts one BoxConnectorManager per
 * qualifying MFP. Initialize must run first: it loads the application settings, the panel control
 * and professional data, and the Japanese message file. CreateBoxConnector then reads the MFP
 * list, creates a manager for each MFP whose MFPSpecKey is at least 1, passes the same settings
 * and data objects to all of them, and starts the managers only after all have been created.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.Box.BoxConnector;
using DRADEVIO.SortDataControls;
using DRADEVIO.SortDataControls.DataAccess;
using DRADEVIO.SortDataModels;
using DRADEVIO.CommonControl.Control;
using DRADEVIO.SortDataModels.Panel;

namespace DRADEVIO.Box.BoxManager
{
	/// <summary>
	/// アプリケーション起動後のデータ操作を制御するクラス
	/// </summary>
	public class InternalDataControl
	{
        /// <summary>
        /// Holds every created manager so each stays referenced while its timer runs.
        /// </summary>
        protected List<BoxConnectorManager> boxConnectorManagerArray = new List<BoxConnectorManager>();

        protected ApplicationSetting appSetting;
		protected PanelControlDataAccess panelCtrlData;
		protected ProfessionalDataAccess proData;
		protected MessageDataAccess msgData;
		private const string MSG_JP_FOLDER = @"Message/Jp/";
		private const string MSG_FILENAME = @"SortManagerMessage.xml";

        /// <summary>
        /// 初期化
        /// </summary>
        public virtual void Initialize()
		{
			// Settings come first, and a failure here stops the rest of Initialize.
			this.appSetting = CreateApplicationSetting();
            this.panelCtrlData = CreatePanelControlDataAccess();
			this.proData = CreateProfessionalDataAccess();

			// One message object is shared by every manager and connector created later.
			this.msgData = new MessageDataAccess();
			// BaseDirectory normally ends with a separator, so this yields
			// <base>/Message/Jp/SortManagerMessage.xml.
			this.msgData.Initialize(AppDomain.CurrentDomain.BaseDirectory + MSG_JP_FOLDER + MSG_FILENAME);
		}

        /// <summary>
        /// アプリケーション設定オブジェクト生成
        /// </summary>
        /// <returns></returns>
        protected ApplicationSetting CreateApplicationSetting()
        {
            string clazzName = "ApplicationSetting";

            ApplicationSetting appSetting;
            try
            {
            	appSetting = new ApplicationSetting();
            	// Throws ApplicationException when the settings file is missing or cannot be read.
            	appSetting.Initialize();
            }
            catch (ApplicationException ex)
            {
                WriteInitErrorLog(clazzName, ex);
			    // Rethrown after logging, so Initialize and therefore StartScan fail too.
			    throw ex;
            }
            return appSetting;
        }

        /// <summary>
        /// PanelControlDataAccess生成
        /// </summary>
        /// <returns></returns>
        protected PanelControlDataAccess CreatePanelControlDataAccess()
        {
            PanelControlDataAccess panelCtrlData = new PanelControlDataAccess();
            panelCtrlData.Initialize();
            return panelCtrlData;
        }

        /// <summary>
        /// ProfessionalDataAccess生成
        /// </summary>
        /// <returns></returns>
        protected ProfessionalDataAccess CreateProfessionalDataAccess()
        {
            ProfessionalDataAccess proData = new ProfessionalDataAccess();
            proData.Initialize();
            return proData;
        }


        protected string WriteInitErrorLog(string clazzName, ApplicationException ex)
		{
			// The returned text names the object that failed, e.g. ApplicationSetting.
			string msg = string.Format("InternalDataControl.Initialize：{0}の初期化に失敗しました。設定データを確認してください。", clazzName);
            // On a first Initialize, this.appSetting is not yet assigned while the settings are
            // being created, so that failure goes to the console instead of the log file.
            if (appSetting != null && appSetting.LogFilePath != null)
            {
			LogControl.Output(appSetting.LogFilePath, msg);
            }
            else
            {
                Console.WriteLine(ex.Message);
            }
			return msg;
		}

		/// <summary>
		/// 登録されているMFP情報から、該当BoxConnectorクラスを生成する
		/// </summary>
		public virtual void CreateBoxConnector()
		{
            // Needs panelCtrlData from Initialize; calling this earlier fails on a null reference.
            List<MFPInfo> mfpInfoList = panelCtrlData.GetMFPList();
            foreach (MFPInfo mfp in mfpInfoList)
            {
                
				// MFPs with MFPSpecKey 0 or below get no manager and are never polled.
				if (mfp.MFPSpecKey >= 1)
                {
                    // BoxConnectorの初期化に必要な情報を取り出してBoxConnectorのインスタンスを生成
                    BoxConnectorManager boxConnectorManager = CreateBoxConnectorManager(appSetting, mfp, proData, msgData);
                    //BoxConnectorManagerのインスタンスを配列にストックしておく
                    boxConnectorManagerArray.Add(boxConnectorManager);
                }
            }

            // The list is not cleared, so a second call adds and starts more managers beside the
            // earlier ones.
            foreach (BoxConnectorManager manager in boxConnectorManagerArray) manager.start();
		}

        /// <summary>
        /// Virtual so a subclass can return its own manager type.
        /// </summary>
        protected internal virtual BoxConnectorManager CreateBoxConnectorManager(ApplicationSetting appSetting, MFPInfo mfpInfo, ProfessionalDataAccess proData, MessageDataAccess msgData)
		{
            return new BoxConnectorManager(appSetting, mfpInfo, proData, msgData);
		}

	}
}

/*
 * Runs a delayed, one-time start-up of the four managed services. The constructor loads
 * ApplicationSetting from an XML file in the base directory and arms a one-shot timer. When the
 * timer fires, timer1_Elapsed starts the services through ServiceUtil and retries after pauses
 * while any is not running. If the retries run out, it stops all four. Settings must be loaded
 * before the timer is set up, since the delay and retry values come from them.
 */
using System;

namespace DRADEVIO.RaldaVio
{
    using System.Timers;
    using System.ServiceProcess;
    using System.Xml.Serialization;
    using System.IO;
    using System.Threading;
    using DRADEVIO.CommonControl.Control;
    using DRADEVIO.RaldaVio.DataModels;
    using DRADEVIO.RaldaVio.Controls;


    public class DortaRia
    {
        /// <summary>アプリケーション設定情報</summary>
        public ApplicationSetting m_ApplicationSetting;

        /// <summary> RaldaVioApplicationSetting.xmlのval</summary>
        private const string APPLICATIONSETTING_FILEPATH = "RaldaVioApplicationSetting.xml";
        /// <summary> ログ格納フォルダ初期値</summary>
        private const string DEFAULT_APLOGFOLDER = "RaldaVioApLog";


        protected System.Timers.Timer _timer1;
        public DortaRia()
        {
            // Records each step as it is reached; on an exception it is logged ahead of the stack
            // trace to show where construction stopped.
            string sCrLog = "";

            try
            {


                sCrLog += "ApplicationSettingLoad st ";

                ApplicationSettingLoad(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, APPLICATIONSETTING_FILEPATH));

                sCrLog += "->ApplicationSettingLoad end ";
                sCrLog += "->_timer1 setting ";

                _timer1 = new System.Timers.Timer();

                ((System.ComponentModel.ISupportInitialize)(_timer1)).BeginInit();
                // 後処理関数が を複数回 呼び出されるのを防ぐために false を設定
                _timer1.AutoReset = false;
                // Example: the default 3 minutes gives 3 * 60 * 1000 = 180000 ms. Convert.ToInt16
                // throws for values above 32767. With AutoReset false, the handler runs once per
                // instance.
                _timer1.Interval = Convert.ToInt16(m_ApplicationSetting.DelayMinutes) * 60 * 1000; // 遅延　処理完了まで次の操作を行わせたくないため
                _timer1.Elapsed += new ElapsedEventHandler(timer1_Elapsed);

                sCrLog += "->_timer1 setting end";
                ((System.ComponentModel.ISupportInitialize)(_timer1)).EndInit();

                sCrLog += "->_timer1 st";

                _timer1.Enabled = true;
                _timer1.Start();
            }
            catch (Exception ex)
            {
                LogControl.Output(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RaldaVio")
                                    , string.Format(sCrLog + "\r\n"
                                            + "[StackTrace] {0}" + " " + "[Message] {1}"
                                            , ex.StackTrace
                                            , ex.Message
                                            ));


                // The rethrow sends the failure on to OnStart in the service host after it has
                // been logged.
                throw ex;
            }


        }

        /// <summary>
        /// Runs on a thread-pool thread once the delay has passed. Each Start call below can block
        /// for up to 5 seconds. Their individual results are ignored: only IsServiceAlive decides.
        /// </summary>
        protected void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                ServiceUtil.StartSortManager();
                ServiceUtil.StartFTPService();
                ServiceUtil.StartPanelManager();
                ServiceUtil.StartBoxService();

                if (ServiceUtil.IsServiceAlive() == true)
                {
                    string message = String.Format("起動完了");
                    LogControl.Output(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RaldaVio"), message);
                }
                else
                {
                    int iRtry = 0;
                    // Each retry first sleeps TimeoutSeconds. With the defaults of 3 retries at
                    // 180 seconds, this thread can block for about 9 minutes plus the start waits.
                    // A RetryCount of 0 or less skips the loop.
                    for (iRtry = 1; iRtry <= m_ApplicationSetting.RetryCount; iRtry++)
                    {
                        string message = String.Format("起動失敗リトライ開始" + iRtry.ToString() + "/" + m_ApplicationSetting.RetryCount.ToString() + "]回目");
                        LogControl.Output(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RaldaVio"), message);

                        Thread.Sleep(m_ApplicationSetting.TimeoutSeconds * 1000);

                        ServiceUtil.StartSortManager();
                        ServiceUtil.StartFTPService();
                        ServiceUtil.StartPanelManager();
                        ServiceUtil.StartBoxService();

                        if (ServiceUtil.IsServiceAlive() == true)
                        {
                            string okmessage = String.Format("起動完了" + "[" + iRtry.ToString() + "/" + m_ApplicationSetting.RetryCount.ToString() + "]回目");
                            LogControl.Output(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RaldaVio"), okmessage);


                            break;
                        }
                    }

                    // When every retry fails, the loop leaves iRtry at RetryCount + 1, so iRtry -
                    // 1 logs the number of retries made. For example, RetryCount 3 ends at 4 and
                    // logs 3, and RetryCount 0 stays at 1 and logs 0.
                    if (ServiceUtil.IsServiceAlive() == false)
                    {
                        string okmessage = String.Format("起動失敗リトライ[" + (iRtry - 1).ToString() + "]回 サービスすべて終了");
                        LogControl.Output(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RaldaVio"), okmessage);
                        ServiceUtil.StopAllService();
                    }

                }

                // Reached after both the success path and the failure path, but skipped if an
                // exception escapes above, since control then moves to the catch.
                ServiceUtil.StopMonitorAppService();

            }
            catch (Exception ex)
            {
                LogControl.Output(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RaldaVio"), ex.Message +
                                                            "[" + ex.Source + "]:\n" + ex.StackTrace);
            }
            finally
            {
                Console.WriteLine("Timer-Event Exit !!");
            }
        }


        /// <summary>
        /// アプリケーション設定をロードする
        /// </summary>
        public void ApplicationSettingLoad(string settingFilePath)
        {
            if (!File.Exists(settingFilePath))
            {
                throw new ApplicationException(string.Format("{0}がありません。", settingFilePath));
            }
            // FileStream with only a FileMode opens for read and write, so a read-only file would
            // fail to open; setting Normal clears that attribute first.
            File.SetAttributes(settingFilePath, FileAttributes.Normal);


            XmlSerializer xs = new XmlSerializer(typeof(ApplicationSetting));
            using (FileStream fr = new FileStream(settingFilePath, FileMode.Open))
            {
                // XmlSerializer uses the parameterless constructor and sets only the elements
                // present, so a missing element keeps its default, for example RetryCount 3.
                m_ApplicationSetting = (ApplicationSetting)xs.Deserialize(fr);
                fr.Close();
            }
        }
    }
}

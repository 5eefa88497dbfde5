/*
 * Turns a job status report into one of three overridable callbacks: job started, completed or
 * interrupted. EventJobStatus parses the report's status string as an integer, casts it to
 * EnumJobStatus and dispatches on it. In this class the callbacks are empty until a derived class
 * overrides them. Failures are logged instead of being thrown.
 */
using System;
using DRADEVIO.BestDataModels;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.BestControls.Manager
{
    /// <summary>
    /// ジョブ管理クラス
    /// </summary>
    public class JobManager
    {
        /// <summary>
        /// Matches the SDK job-status handler shape, without the SessionInfo parameter that
        /// EventJobStatus takes.
        /// </summary>
        public delegate void EventJobStatusAsyncDelegate(object sender, JobStatusEventArgs e);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JobManager()
        {
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~JobManager()
        {
        }

        /// <summary>
        /// 仮想Dispose
        /// </summary>
        public virtual void Dispose()
        {

        }

        /// <summary>
        /// ジョブ開始の通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void JobStart(object sender, JobStatusEventArgs e, SessionInfo session)
        {

        }

        /// <summary>
        /// ジョブ正常終了の通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void JobEnd(object sender, JobStatusEventArgs e, SessionInfo session)
        {

        }

        /// <summary>
        /// ジョブ異常終了の通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void JobErrorEnd(object sender, JobStatusEventArgs e, SessionInfo session)
        {

        }

        /// <summary>
        ///ジョブステータス通知イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void EventJobStatus(object sender, JobStatusEventArgs e, SessionInfo session)
        {
            try
            {
                // int.Parse throws on a null, empty or non-numeric status, and a null anywhere in
                // the report chain also throws; both cases land in the catch and are logged as
                // warnings. A number with no enum member still casts without error.
                EnumJobStatus enStatus = (EnumJobStatus)(int.Parse(e.Report.JobInformation.Configuration.Status));
                switch (enStatus)
                {
                    case EnumJobStatus.C_JOB_STARTED:
                        JobStart(sender, e, session);
                        break;
                    case EnumJobStatus.C_JOB_COMPLETED:
                        JobEnd(sender, e, session);
                        break;
                    case EnumJobStatus.C_JOB_INTERRUPTED:
                        JobErrorEnd(sender, e, session);
                        break;
                    default:
                        // Any other status, including numbers with no matching enum member, is
                        // logged as an error with its value, and no callback runs.
                        ApplicationLogControl.Output(EnumApLogOutputType.C_LOGFORM_ERROR,
                                                    string.Format("EventJobStatus : [メッセージ] Status({0})エラー", enStatus));
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside an overridden callback are caught here as well, so the
                // caller of EventJobStatus never sees them.
                ApplicationLogControl.Output(EnumApLogOutputType.C_LOGFORM_WARNING, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }
            finally
            {

            }
        }
    }
}

/*
 * Appends timestamped, tab-separated lines to three log files: activity, error and debug. Their
 * paths come from properties or from the three-path constructor. Each write takes a static lock
 * for its kind, opens or creates the file, writes one line and closes it, so no handle stays open
 * and paths can change between writes. An empty path turns that kind off, and the enable flag
 * gates error and debug output but not activity output.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace DRADEVIO
{
   internal enum LogType
    {
        Activity,
        Error,
        Debug,
    };

    public class LogOutput
    {
        /// <summary>
        /// Checked only by WriteDebugOutput and the WriteErrorOutput overloads.
        /// </summary>
        private bool m_outPutLog;

        /// <summary>
        /// Empty by default, so nothing is written until a path is set.
        /// </summary>
        private string m_debugLog = "";

        private string m_activityLog = "";

        private string m_errorLog = "";
 
        public string ActivityLogFile
        {
            get
            {
                return (this.m_activityLog);
            }
            set
            {
                this.m_activityLog = value;
            }
        }
        /// <summary>
        /// A null value is stored as given; the next error write then throws
        /// NullReferenceException, because GetErrorStreamWriter reads Length.
        /// </summary>
        public string ErrorLogFile
        {
            get
            {
                return (this.m_errorLog);
            }
            set
            {
                this.m_errorLog = value;
            }
        }

        public string DebugLogFile
        {
            get
            {
                return (this.m_debugLog);
            }
            set
            {
                this.m_debugLog = value;
            }
        }

        /// <summary>
        /// Static, so every instance shares one lock per kind: two loggers writing activity lines
        /// take turns even when their paths differ.
        /// </summary>
        private static readonly object m_LockObjectOutPut = new object();
        private static readonly object m_LockObjectDebug = new object();
        private static readonly object m_LockObjectError = new object();

        /// <summary>
        /// ログ出力の有無を指定してインスタンスを生成します。
        /// </summary>
        public LogOutput(bool isOutPut)
        {
            // The paths stay empty, so this instance writes nothing until the path properties are
            // set.
            this.m_outPutLog = isOutPut;
        }
 

        /// <summary>
        /// logファイルのパス文字列を指定してインスタンスを生成します。
        /// 空の文字列がセットされている場合はその種類のログを取得しません。
        /// （例：string.Empty）
        /// </summary>
        /// <param name="actLogName">Activity Logパス</param>
        /// <param name="errLogName">Error Logパス</param>
        /// <param name="dbgLogName">Debug Logパス</param>
        public LogOutput(string actLogName, string errLogName, string dbgLogName)
        {
            // A kind whose path is empty is skipped by its stream getter.
            this.m_outPutLog = true;
            // Null paths are stored as given, and the first write of that kind then throws when
            // the getter reads Length.
            m_activityLog = actLogName;
            m_errorLog = errLogName;
            m_debugLog = dbgLogName;
        }

        /// <summary>
        /// Activity Logメッセージを出力します。
        /// </summary>
        /// <param name="logoutput"></param>
        public void WriteLogOutput(string logoutput)
        {
            lock (m_LockObjectOutPut)
            {
                StreamWriter sw = GetLogOutPutStreamWriter();
                if (sw != null)
                {
                    // Line format: local time in the current culture, tab, code 000, tab, NO_UID,
                    // tab, message.
                    sw.WriteLine(DateTime.Now.ToString() + "\t000\tNO_UID\t" + logoutput);
                    sw.Flush();
                    // Closing after each line frees the file, so the daily rollover can switch
                    // paths and old files can be deleted.
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Activity Logメッセージを出力します。
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="logoutput"></param>
        public void WriteLogOutput(string uid, string msgCode, string logoutput)
        {
            lock (m_LockObjectOutPut)
            {
                StreamWriter sw = GetLogOutPutStreamWriter();
                if (sw != null)
                {
                    // Same as the other overloads, but the caller supplies the message code field.
                    sw.WriteLine(DateTime.Now.ToString() + "\t" + msgCode + "\t" + uid + "\t" + logoutput);
                    sw.Flush();
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Activity Logメッセージを出力します。
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="logoutput"></param>
        public void WriteLogOutput(string uid, string logoutput)
        {
            lock (m_LockObjectOutPut)
            {
                StreamWriter sw = GetLogOutPutStreamWriter();
                if (sw != null)
                {
                    sw.WriteLine(DateTime.Now.ToString() + "\t000\t" + uid + "\t" + logoutput);
                    sw.Flush();
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Activity Logメッセージを出力します。
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="streamOutput"></param>
        public void WriteLogOutput(string uid, byte[] streamOutput)
        {
            lock (m_LockObjectOutPut)
            {
                StreamWriter sw = GetLogOutPutStreamWriter();
                if (sw != null)
                {
                    // BitConverter.ToString writes bytes as hyphen-separated hex pairs; for
                    // example, bytes 0x41 and 0x0A become "41-0A". A null array leaves the field
                    // empty.
                    sw.WriteLine(DateTime.Now.ToString() + "\t000\t" + uid + "\t" + (streamOutput == null ? "" : BitConverter.ToString(streamOutput)));
                    sw.Flush();
                    sw.Close();
                }
            }
        }

        public void WriteDebugOutput(string output)
        {
            // With the flag off, debug messages are dropped even when a debug path is set.
            if (this.m_outPutLog)
            {
                lock (m_LockObjectDebug)
                {
                    StreamWriter sw = GetDebugStreamWriter();
                    {
                        if (sw != null)
                        {
                            sw.WriteLine(DateTime.Now.ToString() + "\t" + output);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                }
            } 
        }
            
        public void WriteErrorOutput(string uid, string logoutput)
        {
            if (this.m_outPutLog)
            {
                lock (m_LockObjectError)
                {
                    StreamWriter sw = GetErrorStreamWriter();
                    if (sw != null)
                    {
                        // Same layout as the activity line: time, code 000, uid, message.
                        sw.WriteLine(DateTime.Now.ToString() + "\t000\t" + uid + "\t" + logoutput);
                        sw.Flush();
                        sw.Close();
                    }
                }
            }
        }
        /// <summary>
        /// エラーログメッセージを出力します。
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="logoutput"></param>
        public void WriteErrorOutput(string uid, string msgCode, string logoutput)
        {
            if (this.m_outPutLog)
            {
                lock (m_LockObjectError)
                {
                    StreamWriter sw = GetErrorStreamWriter();
                    if (sw != null)
                    {
                        sw.WriteLine(DateTime.Now.ToString() + "\t" + msgCode + "\t" + uid + "\t" + logoutput);
                        sw.Flush();
                        sw.Close();
                    }
                }
            }
        }

        /// <summary>
        /// エラーログメッセージを出力します。
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="streamOutput"></param>
        public void WriteErrorOutput(string uid, byte[] streamOutput)
        {
            if (this.m_outPutLog)
            {
                lock (m_LockObjectError)
                {
                    StreamWriter sw = GetErrorStreamWriter();
                    if (sw != null)
                    {
                        sw.WriteLine(DateTime.Now.ToString() + "\t000\t" + uid + "\t" + (streamOutput == null ? "" : BitConverter.ToString(streamOutput)));
                        sw.Flush();
                        sw.Close();
                    }
                }
            }
        }

        /// <summary>
        /// エラー情報を出力します。
        /// </summary>
        /// <param name="logoutput"></param>
        public void WriteErrorOutput(string logoutput)
        {
            if (this.m_outPutLog)
            {
                lock (m_LockObjectError)
                {
                    StreamWriter sw = GetErrorStreamWriter();
                    if (sw != null)
                    {
                        // Uses NO_UID when no user is known, as the matching activity overload
                        // does.
                        sw.WriteLine(DateTime.Now.ToString() + "\t000\tNO_UID\t" + logoutput);
                        sw.Flush();
                        sw.Close();
                    }
                }
            }
        }


        /// <summary>
        /// Activity Logに対して出力を行えるStreamWriterオブジェクトを生成して返します。
        /// </summary>
        /// <returns></returns>
        private StreamWriter GetLogOutPutStreamWriter()
        {
            StreamWriter sw = null;
            if (this.m_activityLog.Length > 0)
            {
                if (!File.Exists(this.m_activityLog))
                {
                    sw = File.CreateText(this.m_activityLog);
                }
                else
                {
                    sw = File.AppendText(this.m_activityLog);
                }
                sw.AutoFlush = true;
            }
            return (sw);
        }

        /// <summary>
        /// Debug Logに対して出力を行えるStreamWriterオブジェクトを生成して返します。
        /// </summary>
        /// <returns></returns>
        private StreamWriter GetDebugStreamWriter()
        {
            StreamWriter sw = null;
            if (this.m_debugLog.Length > 0)
            {
                if (!File.Exists(this.m_debugLog))
                {
                    sw = File.CreateText(this.m_debugLog);
                }
                else
                {
                    sw = File.AppendText(this.m_debugLog);
                }
                // AutoFlush writes each line through to the file as soon as it is written.
                sw.AutoFlush = true;
            }
            return (sw);
        }

        /// <summary>
        /// Error Logに対して出力を行えるStreamWriterオブジェクトを生成して返します。
        /// </summary>
        /// <returns></returns>
        private StreamWriter GetErrorStreamWriter()
        {
            StreamWriter sw = null;
            // Same rule as the other getters: an empty path turns this kind off by returning null.
            if (this.m_errorLog.Length > 0)
            {
                if (!File.Exists(this.m_errorLog))
                {
                    sw = File.CreateText(this.m_errorLog);
                }
                else
                {
                    sw = File.AppendText(this.m_errorLog);
                }
                sw.AutoFlush = true;
            }
            return (sw);
        }
    }
}

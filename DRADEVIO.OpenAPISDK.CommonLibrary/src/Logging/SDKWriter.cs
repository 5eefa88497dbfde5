using System;
using System.IO;
using System.Text;
using System.Threading;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// Appends log lines to two files in the log folder, switching to the other file when the
    /// active one passes the size limit, so disk use stays near twice the limit. Lines are queued
    /// by callers and written by this instance's background thread.
    /// </summary>
    public class SDKWriter : IDisposable
    {
        /// <summary>
        /// Guards this writer's active file and carries the Pulse/Wait signalling of its thread.
        /// </summary>
        private readonly object syncObject = new object(); // Thread synchronization object
        /// <summary>
        /// Started by the constructor; each instance has its own, so it writes with this instance's
        /// folder and size limit.
        /// </summary>
        private Thread m_LogWriteThread;
        /// <summary>
        /// Wrapped with Synchronized because callers enqueue from any thread while the writer
        /// thread peeks and dequeues.
        /// </summary>
        private System.Collections.Queue m_JobQueue = System.Collections.Queue.Synchronized(new System.Collections.Queue());

        private const string FILE1 = "OpenAPISDK1.log";
        private const string FILE2 = "OpenAPISDK2.log";

        private string m_LogFolderPath;
        private long m_MaxSize;
        private bool m_Stop;

        private StreamWriter m_Writer;
        private bool m_File2Active;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="folderPath">folder path</param>
        /// <param name="maxSize">Maximum size of log files in megabyte</param>
        public SDKWriter(string folderPath, long maxSize)
        {
            m_Stop = false;
            try
            {
                if (!Path.IsPathRooted(folderPath))
                {
                    m_LogFolderPath = Path.GetFullPath(folderPath);
                }
                else
                {
                    m_LogFolderPath = folderPath;
                }

                if (!Directory.Exists(m_LogFolderPath))
                {
                    Directory.CreateDirectory(m_LogFolderPath);
                }
                // The limit is given in megabytes and compared against byte lengths, e.g. 5
                // becomes 5 * 1024 * 1024 = 5242880 bytes.
                m_MaxSize = maxSize * 1024 * 1024;
            }
            catch (Exception e)
            {
                // A failure here is only reported on the console, so the instance still exists and
                // its thread may start with the folder path unset.
                Console.WriteLine("SDKWriter Error: It failed in making the SDK log file." + e.Message);
            }

            if (null == m_LogWriteThread)
            {
                m_LogWriteThread = new Thread(new ThreadStart(LogWriteThread));
                m_LogWriteThread.Name = "OpenAPISDK LogWrite";
                m_LogWriteThread.IsBackground = true;
                m_LogWriteThread.Start();
            }
        }

        /// <summary>
        /// Wirte line
        /// </summary>
        /// <param name="message">message</param>
        public void WriteLine(string message)
        {
            // Once stopped, messages are dropped rather than queued, since no thread would drain
            // them.
            if (true == m_Stop)
            {
                return;
            }
            m_JobQueue.Enqueue(message);

            // Pulse only wakes a thread that is already in Wait; a message queued while the thread
            // is busy is still picked up because the inner loop rechecks the queue count before
            // waiting again.
            lock(syncObject)
            {
                Monitor.Pulse(syncObject);
            }
        }
        
        /// <summary>
        /// Delete the log files
        /// </summary>
        public void DeleteSDKLog()
        {
            // Held so the writer thread cannot reopen or write to a file while it is being closed
            // and deleted.
            lock(syncObject)
            {
                if (null != m_Writer)
                {
                    m_Writer.Close();
                    m_Writer.Dispose();
                    m_Writer = null;
                }

                string file1 = m_LogFolderPath + Path.DirectorySeparatorChar + FILE1;

                if (File.Exists(file1))
                {
                    File.Delete(m_LogFolderPath + Path.DirectorySeparatorChar + FILE1);
                }

                string file2 = m_LogFolderPath + Path.DirectorySeparatorChar + FILE2;

                if (File.Exists(file2))
                {
                    File.Delete(m_LogFolderPath + Path.DirectorySeparatorChar + FILE2);
                }
            }
        }

        /// <summary>
        /// Returns a StreamWriter object for Open API SDK file.
        /// </summary>
        /// <returns>Writer.</returns>
        private StreamWriter GetOpenSDKWriter()
        {
            lock(syncObject)
            {
                // On first open, pick the file to continue: file 1 unless it is over the limit; if
                // both are over, the one written last is kept and the older one is deleted and
                // restarted.
                if (m_Writer == null)
                {
                    string file = m_LogFolderPath + Path.DirectorySeparatorChar + FILE1;
                    if (File.Exists(file))
                    {
                        FileInfo info = new FileInfo(file);
                        if (info.Length > m_MaxSize)
                        {
                            file = m_LogFolderPath + Path.DirectorySeparatorChar + FILE2;
                            m_File2Active = true;
                            if (File.Exists(file))
                            {
                                FileInfo info2 = new FileInfo(file);
                                if (info2.Length > m_MaxSize)
                                {
                                    if (info2.LastWriteTime > info.LastWriteTime)
                                    {
                                        file = m_LogFolderPath + Path.DirectorySeparatorChar + FILE1;
                                        m_File2Active = false;
                                    }
                                    else
                                    {
                                        file = m_LogFolderPath + Path.DirectorySeparatorChar + FILE2;
                                        m_File2Active = true;
                                    }
                                    // Deletes the older full file so that appending starts it from
                                    // empty.
                                    File.Delete(file);
                                }
                            }
                        }
                    }
                    // FileShare.ReadWrite lets other processes read the log while it is open;
                    // AutoFlush makes each line reach the file at once.
                    m_Writer = new StreamWriter(new FileStream(file, FileMode.Append, FileAccess.Write, FileShare.ReadWrite), Encoding.Default);
                    m_Writer.AutoFlush = true;
                }
                else if (m_Writer.BaseStream.Length > m_MaxSize)
                {
                    m_Writer.Dispose();
                    m_Writer = null;
                    string file = m_LogFolderPath + Path.DirectorySeparatorChar;

                    if (m_File2Active)
                    {
                        file += FILE1;
                        m_File2Active = false;
                    }
                    else
                    {
                        file += FILE2;
                        m_File2Active = true;
                    }
                    m_Writer = new StreamWriter(new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.ReadWrite), Encoding.Default);
                    m_Writer.AutoFlush = true;
                }
            }
            return m_Writer;
        }
    
        /// <summary>
        /// Write the line thread.
        /// </summary>
        private void LogWriteThread()
        {
            while (!m_Stop)
            {
                while((m_JobQueue.Count > 0) && (!m_Stop))
                {
                    // Peeked rather than dequeued so that a line leaves the queue only after its
                    // write has been attempted.
                    string s = (string)m_JobQueue.Peek() ?? string.Empty;
                    // Keeps each message on one log line.
                    s = s.Replace(Environment.NewLine, " ");
                    try
                    {
                        GetOpenSDKWriter().WriteLine(s);
                        m_JobQueue.Dequeue();
                    }
                    catch (UnauthorizedAccessException e)
                    {
                        System.Diagnostics.Trace.WriteLine("File Write Error:" + e.Message);
                        DRADEVIO.OpenAPISDK.Common.Logging.ErrorWriter.WriteLine("LogThread", null, e);
                        m_Stop = true;
                        break;
                    }
                    catch (Exception e)
                    {
                        System.Diagnostics.Trace.WriteLine("File Write Error:" + e.Message);
                        m_JobQueue.Dequeue();
                    }
                }

                // Skips waiting when stopped so the loop ends and the writer is closed.
                if( false == m_Stop )
                {
                    lock (syncObject)
                    {
                        if ((m_JobQueue.Count == 0) && (!m_Stop))
                        {
                            Monitor.Wait(syncObject);
                        }
                    }
                }
            }
            if (null != m_Writer)
            {
                m_Writer.Close();
                m_Writer.Dispose();
                m_Writer = null;
            }
        }

        public void Dispose()
        {
            // Sets this writer's stop flag and wakes the thread so it leaves its Wait, closes the
            // file and exits.
            m_Stop = true;
            lock (syncObject)
            {
                Monitor.Pulse(syncObject);
            }
        }
    }
}

/*
 * Holds fixed English message texts as public constants of FtpMessage: exception notices, listener
 * and port errors, a thread-end notice and a registry failure text. Several end with "\n" so that
 * detail text can be appended after them.
 */
namespace DRADEVIO
{
    using System;
    using DRADEVIO.CommonControl.Access;

    class FtpMessage
    {
        /// <summary>
        /// The same four exception texts also appear as literals in the event log entries that
        /// FtpServerControl.WriteControl writes.
        /// </summary>
        public const string strExpObjDispose = "The ObjectDisposedException was generated. \n";
        public const string strExpIO = "The IOException was generated. \n";
        public const string strExpSocket = "The SocketException was generated. \n";
        public const string strExp = "The Exception was generated. \n";
        public const string strExpNoListen = "Unable to listen. \n";
        public const string strExpPortNo = "The port number is in used.";
        public const string strExpThreadEnd = "It was assumed that the thread was ended.";
        public const string strRegIniFailed = "The registry initialization failed.";
        public const string strStartListenErr = "FTP listener start failed \n";
        /// <summary>
        /// FtpMessageクラスのデフォルトコンストラクタ
        /// </summary>
        public FtpMessage()
        {
        }        
    }


}

/*
 * Serves as the base for request sequences: each request method here throws
 * SDKLibraryNotSupportedException with one shared message unless a subclass overrides it. A
 * subclass therefore overrides only the requests its function version supports, and a call to any
 * other request fails with that exception instead of doing nothing. The log information reaches
 * subclasses through the write-only MFPLogInfo property, which stores it in the protected field
 * they can read.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// The class declares no abstract members, but being abstract it can only be used through a
    /// subclass that supplies the supported requests.
    /// </summary>
    abstract class SequenceManager
    {

        #region Constant
        /// <summary>
        /// message
        /// </summary>
        private const string MSG_NO_SUPPORTED_FUNCTION_VER = "Specified method is not supported in the specified Function Version.";
        #endregion

        #region Field
        /// <summary>
        /// Log information
        /// </summary>
        protected MFPLogInfo m_MFPLogInfo;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SequenceManager()
        {
        }
        #endregion

        #region method
        /// <summary>
        /// deviceInfo is passed by ref so an override can hand the caller a new object; this base
        /// version throws before assigning it, so the caller's value stays as it was.
        /// </summary>
        public virtual StatusInfo GetDeviceInfo(ref IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// resConfirm is by ref so an override can return the response through it; here it is never
        /// assigned.
        /// </summary>
        public virtual StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual StatusInfo StartStopPolling(ReqStartStopPolling ReqStartStopPolling)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual StatusInfo CloseApplication(ReqCloseApplication reqCloseApplication)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual StatusInfo SetJobReceiptState(ReqSetJobReceiptState reqSetJobReceiptState)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual StatusInfo StartJob(ReqStartJob reqStartJob)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }
        #endregion

        #region Property
        /// <summary>
        /// Set the log information.
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            // The property has only a setter, so the stored value is reachable only through the
            // protected field.
            set
            {
                m_MFPLogInfo = value;
            }
        }
        #endregion
    }
}

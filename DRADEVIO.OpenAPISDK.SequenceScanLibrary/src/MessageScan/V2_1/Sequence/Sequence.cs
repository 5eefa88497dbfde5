/*
 * Adapts the sequence-level device-info and confirm operations onto a message-scan main control
 * manager. Each public operation starts from a status of "1" and stamps the request with the
 * function version from the manager's communication settings. It then sends the request through
 * the manager and merges the returned status with AddErrorInfo. The response is converted back to
 * the sequence-level type only while the status is still "1". The manager given to the constructor
 * is the only state the operations share.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using MessageScan2_1Lib = DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using SeqScanLib = DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using SDKConvert = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert;
using MessageScan2_1LibIF = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using SDKCommon = DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Sequence
{
    internal class Sequence : SequenceManager
    {
        #region Attribute

        /// <summary>
        /// Every request goes through this manager. It must be non-null before either operation
        /// runs, because both read its settings first.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.MainControlManager m_Main;

        #endregion

        #region Constructor

        public Sequence(DRADEVIO.OpenAPISDK.MessageScan4_5Library.MainControlManager main)
        {
            this.m_Main = main;
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Merges a device status into the caller's status. It does nothing when errorInfo is null
        /// or its TotalStatus is "1"; a failing status is copied even when it has no error list.
        /// </summary>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusInfo errorInfo, ref SeqScanLib.IF.StatusInfoNS.StatusInfo statusInfo)
        {
            if (errorInfo != null)
            {
                if (errorInfo.TotalStatus != "1")
                {
                    // The device's TotalStatus takes over, so the callers do not convert the
                    // response.
                    statusInfo.TotalStatus = errorInfo.TotalStatus;
                    if (errorInfo.ErrorInfoList != null && errorInfo.ErrorInfoList.StatusErrorInfo != null)
                    {
                        // Errors are appended, so entries already in the caller's list are kept.
                        if (statusInfo.ErrorInfoList == null)
                        {
                            statusInfo.ErrorInfoList = new ErrorInfoList();
                        }
                        // One CopyValue converts every device error entry in this merge.
                        SDKConvert.CopyValue copyValue = new SDKConvert.CopyValue();

                        foreach (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo msgError in errorInfo.ErrorInfoList.StatusErrorInfo)
                        {
                            // The target is typed as object because AToB takes it by ref as
                            // object. Entries whose copy returns false are skipped, so the merged
                            // list can be shorter than the device's list.
                            object e = new StatusErrorInfo();
                            if (copyValue.AToB(msgError, ref e))
                            {
                                // The list receives the result of Clone on the copied entry, not
                                // the entry held in e.
                                SeqScanLib.IF.StatusInfoNS.StatusErrorInfo cloneInfo = ((StatusErrorInfo)e).Clone();
                                statusInfo.ErrorInfoList.Add(cloneInfo);
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region Override Method


        /// <summary>
        /// Get Device Information
        /// </summary>
        /// <param name="deviceInfo">ref param</param>
        /// <returns>StatusInfo class</returns>
        public override SeqScanLib.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SeqScanLib.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SeqScanLib.IF.StatusInfoNS.StatusInfo statusInfo = new SeqScanLib.IF.StatusInfoNS.StatusInfo();
            // AddErrorInfo only replaces this "1" when the device reports a different TotalStatus,
            // so "1" is the success case.
            statusInfo.TotalStatus = "1";

            MessageScan2_1Lib.IF.StatusInfoNS.StatusInfo errorInfo = null;
            AppReqExtGetDeviceInfo reqAppExtGetDeviceInfo = new AppReqExtGetDeviceInfo();
            AppResExtGetDeviceInfo resAppExtGetDeviceInfo = new AppResExtGetDeviceInfo();

            // The version is read from the settings on each call, so a changed setting applies to
            // the next request.
            reqAppExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // A null return leaves the status at "1", because AddErrorInfo ignores null.
            errorInfo = m_Main.AppReqExtGetDeviceInfo(reqAppExtGetDeviceInfo, ref resAppExtGetDeviceInfo);

            AddErrorInfo(errorInfo, ref statusInfo);
            // On failure deviceInfo is not reassigned. For example, if the manager returns
            // TotalStatus "2", statusInfo carries "2" and its copied errors, and the caller's
            // deviceInfo stays as it was passed in.
            if (statusInfo.TotalStatus == "1")
            {
                SDKConvert.DeviceInfoParameter deviceInfoParameter = new SDKConvert.DeviceInfoParameter();

                deviceInfo = deviceInfoParameter.ToResSdkIF(resAppExtGetDeviceInfo);
            }
            return statusInfo;
        }


        /// <summary>Confirm</summary>
        /// <param name="reqConfirm">ReqConfirm class</param>
        /// <param name="resConfirm">ref param</param>
        /// <returns>StatusInfo class</returns>
        public override SeqScanLib.IF.StatusInfoNS.StatusInfo Confirm(SeqScanLib.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SeqScanLib.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SeqScanLib.IF.StatusInfoNS.StatusInfo statusInfo = new SeqScanLib.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            MessageScan4_5Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            SDKConvert.ConfirmParameter confirmParameter = new SDKConvert.ConfirmParameter();
            // The request is converted before the version is set, so the version from the settings
            // replaces any version the conversion produced.
            MessageScan2_1LibIF.AppReqExtConfirmNS.AppReqExtConfirm reqAppExtConfirm = confirmParameter.ToReqMessage(reqConfirm);
            MessageScan2_1LibIF.AppResExtConfirmNS.AppResExtConfirm resAppExtConfirm = new MessageScan2_1LibIF.AppResExtConfirmNS.AppResExtConfirm();

            reqAppExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            errorInfo = m_Main.AppReqExtConfirm(reqAppExtConfirm, ref resAppExtConfirm);

            AddErrorInfo(errorInfo, ref statusInfo);
            // resConfirm is only replaced when no failing device status was merged; otherwise the
            // caller keeps its original object.
            if (statusInfo.TotalStatus == "1")
            {
                resConfirm = confirmParameter.ToResSdkIF(resAppExtConfirm);
            }
            return statusInfo;
        }


        #endregion
    }
}

/*
 * Runs device operations for the SDK layer: a device-info query, a confirm and a screen change.
 * Each operation builds a request message, stamps it with the function version from the main
 * control manager's communication settings, and sends it through that manager. It then folds the
 * returned message status into an SDK StatusInfo through AddErrorInfo. Every result starts at
 * TotalStatus "1". For the two operations that return data, the response is converted into the
 * caller's ref argument only if the status is still "1" after the fold.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using Out=DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Sequence
{
    using MessageScan=DRADEVIO.OpenAPISDK.MessageScan4_5Library;

    /// <summary>
    /// シーケンスのメインクラスです。V4.10のメッセージを使用します。
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Set once by the constructor. Every operation dereferences it, and then
        /// DeviceCommunicationSetting.FunctionVersionSetting, with no null checks.
        /// </summary>
        MessageScan.MainControlManager m_Main = null;

        public Sequence(MessageScan.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// 上位に返すステータスへ情報を追加します。
        /// </summary>
        private void AddErrorInfo(MessageScan.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref Out.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
        // Copies the status only when the message status is not "1", which the callers treat as
        // success, and error details only when it has an error list. Otherwise the caller's status
        // is left unchanged.
        SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The comparison is an exact string match. For example, a message status of "2" sets
            // the result to "2", and the caller's later check for "1" then fails.
            if ( (messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1") )
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if ( (messageStatusInfo.ErrorInfoList == null) || (messageStatusInfo.ErrorInfoList.StatusErrorInfo == null) )
                {
                    return;
                }
                // Errors are appended to any list the caller's status already holds; the list is
                // not replaced.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new Out.StatusInfoNS.ErrorInfoList();
                }

                // Items are read as object and converted one at a time, in the message list's
                // order.
                foreach (object statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object errorMessageInfo = new Out.StatusInfoNS.StatusErrorInfo();
                    // AToB fills a new SDK error object through the ref argument. Items for which
                    // it returns false are skipped, and the copied TotalStatus stays as set.
                    if (new Convert.CopyValue().AToB(statusErrorInfo, ref errorMessageInfo) == true)
                    {
                        Out.StatusInfoNS.StatusErrorInfo cloneErrorInfo = ((Out.StatusInfoNS.StatusErrorInfo)errorMessageInfo).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(cloneErrorInfo);
                    }
                }
            }
    }

        /// <summary>
        /// AppReqExtGetDeviceInfoを実行します。
        /// </summary>
        /// <param name="deviceInfo">DeviceInfo</param>
        /// <returns></returns>        
        public override Out.StatusInfoNS.StatusInfo GetDeviceInfo(ref Out.DeviceInfoNS.DeviceInfo deviceInfo)
        {
        // Writes a trace such as "Call Sequence.GetDeviceInfo Method". GetType gives the runtime
        // class name, so a subclass would show its own name.
        SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScan.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new MessageScan.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // The function version is read from the manager's current settings on every call.
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // An empty response is passed by ref so the manager can fill it or replace it.
            MessageScan.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new MessageScan.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            Out.StatusInfoNS.StatusInfo result = new Out.StatusInfoNS.StatusInfo();
            // Status starts as "1" and changes only if AddErrorInfo finds a failing device status.
            result.TotalStatus = "1";
            // The status returned by the manager goes straight into AddErrorInfo and is not kept
            // elsewhere.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref result);
            // On failure, deviceInfo is not assigned, so the caller's object keeps what it held
            // before.
            if (result.TotalStatus.Equals("1") == true)
            {
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }
            // The status is returned whether or not deviceInfo was set.
            return result;
        }


        /// <summary>
        /// AppReqExtConfirmを実行します。
        /// </summary>
        /// <param name="reqConfirm">ReqConfirm</param>
        /// <param name="resConfirm">ResConfirm</param>
        /// <returns></returns>                
        public override Out.StatusInfoNS.StatusInfo Confirm(Out.ReqConfirmNS.ReqConfirm reqConfirm, ref Out.ResConfirmNS.ResConfirm resConfirm)
        {
        SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The SDK request is converted first and the function version is set afterwards, so
            // the settings value replaces any FunctionVersion the conversion produced.
            MessageScan.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageScan.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new MessageScan.IF.AppResExtConfirmNS.AppResExtConfirm();
            Out.StatusInfoNS.StatusInfo result = new Out.StatusInfoNS.StatusInfo();
            // Same starting status as GetDeviceInfo, for the same check at the next step.
            result.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref result);
            // resConfirm is overwritten only when no failing status was folded in. Otherwise the
            // caller's object is left as passed.
            if (result.TotalStatus.Equals("1") == true)
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }
            return result;
        }


        /// <summary>
        /// AppReqExtChangeScreenを実行します。
        /// </summary>
        /// <param name="reqChangeScreen">ReqChangeScreen</param>
        /// <returns></returns>     
        public override Out.StatusInfoNS.StatusInfo ChangeScreen(Out.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            // Writes a trace naming the runtime class and ChangeScreen.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScan.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // As in Confirm, the version is applied after conversion.
            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageScan.IF.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = new MessageScan.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            Out.StatusInfoNS.StatusInfo result = new Out.StatusInfoNS.StatusInfo();
            result.TotalStatus = "1";
            // Only the status comes back to the caller. The response object is not converted or
            // returned.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref result);
            return result;
        }
    }
}

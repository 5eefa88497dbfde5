/*
 * Forwards requests for application details, icons, language data, device settings, reboot and
 * account map configuration to the shared m_SequenceManager, and logs each step through SDKTrace
 * with m_MFPLogInfo. Every public method follows the same path. It traces its own name, then
 * requires m_SequenceManager and inputData to be non-null, then traces the request as XML and
 * forwards it. After that it traces the returned StatusInfo and, for the Get and SetIcon calls,
 * traces the filled output only when the status is ACK. Exceptions raised by the guard checks
 * reach the caller as thrown, while anything thrown inside the forwarding block is converted into
 * an SDKLibraryException, logged as fatal and rethrown. None of these methods can succeed until
 * m_SequenceManager has been assigned elsewhere in the class.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    public partial class MainControlManager : IDisposable
    {

        /// <summary>
        /// 8.9.(2) ChangeApplicationDetails
        /// </summary>
        /// <param name="inputData"></param>
        public StatusInfo ChangeApplicationDetails(ReqSetApplicationDetails inputData)
        {
            #region 入力チェック
            // The method name is read by reflection from the running method, so the log shows a
            // line such as "Call ChangeApplicationDetails Method" before any check has a chance to
            // fail.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Without a sequence manager there is nothing to forward to. The exception carries
            // INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL, is logged at fatal level first, and is
            // thrown outside the try block, so it reaches the caller unwrapped.
            if (this.m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException e = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            // Only the null case is rejected here, and the contents of the request are not
            // validated in this layer. The argument exception is named with INPUT_DATA and, like
            // the check above, is not converted by the catch block below.
            if (inputData == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            // The request is serialised for the trace before it is forwarded. Because this line
            // sits outside the try block, an exception thrown while serialising it propagates as
            // it is rather than as an SDKLibraryException.
            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);
            #endregion

            // From here on, any exception is caught and converted. That covers an exception from
            // the sequence manager and also one raised while serialising the returned status for
            // the trace.
            try
            {
                // This request has no output object, so the returned StatusInfo is the whole
                // result the caller gets.
                StatusInfo retVal = this.m_SequenceManager.ChangeApplicationDetails(inputData);
                SDKTrace.Trace(retVal.XmlSerialize(), this.m_MFPLogInfo);
                return retVal;
            }
            catch (Exception e)
            {
                // Every exception caught here is turned into an SDKLibraryException by the helper,
                // logged at fatal level and rethrown. A caller therefore sees either the two
                // unwrapped guard exceptions from above or an SDKLibraryException from this block.
                SDKLibraryException wrappedException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(wrappedException.Message, this.m_MFPLogInfo);
                throw wrappedException;
            }
        }


        /// <summary>
        /// 8.9.(6) SetIcon
        /// </summary>
        public StatusInfo SetIcon(ReqSetIcon inputData, ref ResSetIcon outputData)
        {
            #region チェック
            // The guards and the request trace match ChangeApplicationDetails. In this method the
            // region also spans the try block, which changes only editor folding and not
            // behaviour.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            if (this.m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException e = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            if (inputData == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                // outputData is passed by ref, so the sequence manager can fill the caller's
                // instance or replace it, and the caller sees whatever reference is left.
                // outputData itself is not null-checked by this wrapper.
                StatusInfo retVal = this.m_SequenceManager.SetIcon(inputData, ref outputData);
                SDKTrace.Trace(retVal.XmlSerialize(), this.m_MFPLogInfo);
                // The output is serialised only when TotalStatus is ACK. For any other value, this
                // method never touches outputData, so an unfilled or null output is not serialised
                // here.
                if (retVal.TotalStatus == StatusType.ACK)
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), this.m_MFPLogInfo);
                }
                // The status is returned whether or not it is ACK. Callers must test TotalStatus
                // before relying on outputData.
                return retVal;
            }
            catch (Exception e)
            {
                SDKLibraryException wrappedException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(wrappedException.Message, this.m_MFPLogInfo);
                throw wrappedException;
            }

            #endregion
        }

        /// <summary>
        /// 8.9.(7) GetIcon
        /// </summary>
        /// <param name="inputData"></param>
        /// <param name="outputData"></param>
        public StatusInfo GetIcon(ReqGetIcon inputData, ref ResGetIcon outputData)
        {
            #region チェック
            // The same entry trace and guards apply as in SetIcon, and GetIcon follows the same
            // ref-output pattern.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            if (this.m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException e = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            if (inputData == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);

            #endregion

            try
            {
                // The icon request and the caller's ResGetIcon reference go to the sequence
                // manager together, and whatever it leaves in outputData flows back to the caller
                // through ref.
                StatusInfo retVal = this.m_SequenceManager.GetIcon(inputData, ref outputData);
                SDKTrace.Trace(retVal.XmlSerialize(), this.m_MFPLogInfo);
                // As in SetIcon, the response body reaches the log only on ACK, while the status
                // itself is always traced on the line above.
                if (retVal.TotalStatus == StatusType.ACK)
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), this.m_MFPLogInfo);
                }
                return retVal;
            }
            catch (Exception e)
            {
                SDKLibraryException wrappedException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(wrappedException.Message, this.m_MFPLogInfo);
                throw wrappedException;
            }
        }

        /// <summary>
        /// 8.9.(8) SetLanguageData
        /// </summary>
        /// <param name="inputData"></param>
        public StatusInfo SetLanguageData(ReqSetLanguageData inputData)
        {
            #region 入力チェック
            // SetLanguageData has no output parameter, so the only checks are the manager and the
            // request.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            if (this.m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException e = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            if (inputData == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);
            #endregion

            try
            {
                // Only a StatusInfo comes back for storing language data, and it is traced and
                // returned unchanged.
                StatusInfo retVal = this.m_SequenceManager.SetLanguageData(inputData);
                SDKTrace.Trace(retVal.XmlSerialize(), this.m_MFPLogInfo);
                return retVal;
            }
            catch (Exception e)
            {
                SDKLibraryException wrappedException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(wrappedException.Message, this.m_MFPLogInfo);
                throw wrappedException;
            }
        }

        /// <summary>
        /// 8.9.(9) GetLanguageData
        /// </summary>
        /// <param name="inputData"></param>
        /// <param name="outputData"></param>
        public StatusInfo GetLanguageData(ReqGetLanguageData inputData, ref ResGetLanguageData outputData)
        {
            #region 入力チェック
            // GetLanguageData pairs a request with a ref ResGetLanguageData that the sequence
            // manager is expected to fill.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            if (this.m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException e = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            if (inputData == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);
            #endregion

            try
            {
                // This line uses the same m_SequenceManager field as the other methods, just
                // without the this qualifier. The null guard above protects it in the same way.
                StatusInfo retVal = m_SequenceManager.GetLanguageData(inputData, ref outputData);
                SDKTrace.Trace(retVal.XmlSerialize(), this.m_MFPLogInfo);
                // The language data is serialised only when the status is ACK, keeping non-ACK
                // results away from outputData in this method.
                if (retVal.TotalStatus == StatusType.ACK)
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), this.m_MFPLogInfo);
                }
                return retVal;
            }
            catch (Exception e)
            {
                SDKLibraryException wrappedException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(wrappedException.Message, this.m_MFPLogInfo);
                throw wrappedException;
            }
        }

        /// <summary>
        /// 8.9.(10) DeleteLanguageData
        /// </summary>
        /// <param name="inputData"></param>
        public StatusInfo DeleteLanguageData(ReqDeleteLanguageData inputData)
        {
            #region 入力チェック
            // DeleteLanguageData uses the same guard sequence. A null request is rejected before
            // anything is sent.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            if (this.m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException e = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            if (inputData == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);
            #endregion

            try
            {
                // The deletion result is just the returned status, which is traced and then
                // returned unchanged.
                StatusInfo retVal = this.m_SequenceManager.DeleteLanguageData(inputData);
                SDKTrace.Trace(retVal.XmlSerialize(), this.m_MFPLogInfo);
                return retVal;
            }
            catch (Exception e)
            {
                SDKLibraryException wrappedException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(wrappedException.Message, this.m_MFPLogInfo);
                throw wrappedException;
            }
        }

        /// <summary>
        /// 8.9.(11) SetDeviceSetting
        /// </summary>
        /// <param name="inputData"></param>
        public StatusInfo SetDeviceSetting(IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting inputData)
        {
            #region 入力チェック
            // The request type is written with its full IF namespace path because no using
            // directive imports ReqSetDeviceSettingNS.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            if (this.m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException e = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            if (inputData == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);
            #endregion

            try
            {
                // Device settings are forwarded as given, and the caller gets back only the
                // status.
                StatusInfo retVal = this.m_SequenceManager.SetDeviceSetting(inputData);
                SDKTrace.Trace(retVal.XmlSerialize(), this.m_MFPLogInfo);
                return retVal;
            }
            catch (Exception e)
            {
                SDKLibraryException wrappedException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(wrappedException.Message, this.m_MFPLogInfo);
                throw wrappedException;
            }
        }

        /// <summary>
        /// 8.9.(12) GetDeviceSetting
        /// </summary>
        /// <param name="inputData"></param>
        /// <param name="outputData"></param>
        public StatusInfo GetDeviceSetting(IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting inputData, ref IF.ResGetDeviceSettingNS.ResGetDeviceSetting outputData)
        {
            #region チェック
            // Both parameter types are written with full namespace paths, even though
            // ResGetDeviceSettingNS is also imported at the top of the file.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            if (this.m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException e = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            if (inputData == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);

            #endregion

            try
            {
                // The caller's ResGetDeviceSetting reference can be filled or replaced by the
                // sequence manager through ref.
                StatusInfo retVal = this.m_SequenceManager.GetDeviceSetting(inputData, ref outputData);
                SDKTrace.Trace(retVal.XmlSerialize(), this.m_MFPLogInfo);
                // The device settings are traced only on ACK. On any other status, outputData is
                // returned to the caller without being touched here.
                if (retVal.TotalStatus == StatusType.ACK)
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), this.m_MFPLogInfo);
                }
                return retVal;
            }
            catch (Exception e)
            {
                SDKLibraryException wrappedException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(wrappedException.Message, this.m_MFPLogInfo);
                throw wrappedException;
            }
        }

        /// <summary>
        /// 8.9.(18) Reboot
        /// </summary>
        /// <param name="inputData"></param> 
        public StatusInfo Reboot(IF.ReqRebootNS.ReqReboot inputData)
        {
            #region 入力チェック
            // The reboot request goes through the same three checks as the other methods: the
            // entry trace, the manager guard and the input guard.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            if (this.m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException e = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            if (inputData == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);
            #endregion

            try
            {
                // Once the sequence manager returns, this wrapper does nothing beyond tracing and
                // returning the status, and it reads no output for a reboot.
                StatusInfo retVal = this.m_SequenceManager.Reboot(inputData);
                SDKTrace.Trace(retVal.XmlSerialize(), this.m_MFPLogInfo);
                return retVal;
            }
            catch (Exception e)
            {
                SDKLibraryException wrappedException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(wrappedException.Message, this.m_MFPLogInfo);
                throw wrappedException;
            }
        }

        /// <summary>
        /// 8.9.(24)SetAccountMapConfiguration
        /// </summary>
        /// <param name="inputData"></param>
        public StatusInfo SetAccountMapConfiguration(ReqSetAccountMapConfiguration inputData)
        {
            #region 入力チェック
            // SetAccountMapConfiguration follows the same input-only pattern as the other Set
            // methods.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            if (this.m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException e = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            if (inputData == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);
            #endregion

            try
            {
                // The account map configuration is forwarded unchanged, and the resulting
                // StatusInfo is the only result.
                StatusInfo retVal = this.m_SequenceManager.SetAccountMapConfiguration(inputData);
                SDKTrace.Trace(retVal.XmlSerialize(), this.m_MFPLogInfo);
                return retVal;
            }
            catch (Exception e)
            {
                SDKLibraryException wrappedException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(wrappedException.Message, this.m_MFPLogInfo);
                throw wrappedException;
            }
        }

        /// <summary>
        /// 8.9.(25)GetAccountMapConfiguration
        /// </summary>
        /// <param name="inputData"></param> 
        /// <param name="outputData"></param> 
        public StatusInfo GetAccountMapConfiguration(ReqGetAccountMapConfiguration inputData, ref ResGetAccountMapConfiguration outputData)
        {
            #region チェック
            // GetAccountMapConfiguration is the last of the ref-output methods and keeps the same
            // order: trace the name, guard, trace the request, forward.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            if (this.m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException e = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            if (inputData == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);

            #endregion

            try
            {
                // The sequence manager receives the caller's ResGetAccountMapConfiguration by ref
                // and can assign or fill it.
                StatusInfo retVal = this.m_SequenceManager.GetAccountMapConfiguration(inputData, ref outputData);
                SDKTrace.Trace(retVal.XmlSerialize(), this.m_MFPLogInfo);
                // As in the other Get methods, the configuration is serialised for the log only
                // when TotalStatus is ACK.
                if (retVal.TotalStatus == StatusType.ACK)
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), this.m_MFPLogInfo);
                }
                return retVal;
            }
            catch (Exception e)
            {
                // Exceptions caught here are handled exactly like those in the earlier methods:
                // converted to an SDKLibraryException, logged at fatal level and rethrown.
                SDKLibraryException wrappedException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(wrappedException.Message, this.m_MFPLogInfo);
                throw wrappedException;
            }


        }
    }
}

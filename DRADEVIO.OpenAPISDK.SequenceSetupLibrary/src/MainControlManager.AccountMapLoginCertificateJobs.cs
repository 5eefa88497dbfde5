/*
 * Exposes account-map, login and logout, browser-certificate, icon-deletion and connect operations
 * on MainControlManager as thin wrappers around the instance's m_SequenceManager field, which does
 * the actual work and returns a StatusInfo. Every wrapper follows the same order: write an entry
 * trace, require m_SequenceManager to be non-null, require non-null input where there is one,
 * trace the serialized request, then call the matching m_SequenceManager method inside a try
 * block. Before returning, each one traces the status, and also the ref response but only when
 * TotalStatus is ACK. Any exception raised inside the try block is converted with
 * SDKLibraryExceptionHelper.GetSDKLibraryException, logged at Fatal level and rethrown, while the
 * precondition exceptions raised before the try block reach the caller unconverted. All logging
 * goes through SDKTrace with the shared m_MFPLogInfo field, so a caller must have set up
 * m_SequenceManager before calling any of these methods.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// MainControlManager class
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        /// <summary>
        /// SetAccountMap function. 
        /// This function registers input account information in device.
        /// </summary>
        /// <param name="inputData">Account information registered at device.</param>
        /// <returns>StatusInfo will be returned.</returns>
        /// <exception cref="SDKLibraryCommunicationException">SDKLibraryCommunicationException</exception>
        /// <exception cref="SDKLibraryMFPOperationException">SDKLibraryMFPOperationException</exception>
        /// <exception cref="SDKLibraryARGParseException">SDKLibraryARGParseException</exception>
        /// <exception cref="SDKLibraryNotSupportedException">SDKLibraryNotSupportedException</exception>
        /// <exception cref="SDKLibraryArgumentException">SDKLibraryArgumentException</exception>
        /// <exception cref="SDKLibraryArgumentNullException">SDKLibraryArgumentNullException</exception>
        /// <exception cref="SDKLibraryInvalidOperationException">SDKLibraryInvalidOperationException</exception>
        /// <exception cref="SDKLibraryTimeoutException">SDKLibraryTimeoutException</exception>
        /// <exception cref="SDKLibraryCommandTransmitException">SDKLibraryCommandTransmitException</exception>
        /// <exception cref="SDKLibraryXMLTransmitException">SDKLibraryXMLTransmitException</exception>
        /// <exception cref="SDKLibraryUnreachableHostException">SDKLibraryUnreachableHostException</exception>
        /// <exception cref="SDKLibraryMessageException">SDKLibraryMessageException</exception>
        /// <exception cref="SDKLibraryFileException">SDKLibraryFileException</exception>
        /// <exception cref="SDKLibraryMessageBuildException">SDKLibraryMessageBuildException</exception>
        /// <exception cref="SDKLibraryMessageParseException">SDKLibraryMessageParseException</exception>
        /// <exception cref="SDKLibraryMessageValidationArgException">SDKLibraryMessageValidationArgException</exception>
        /// <exception cref="SDKLibraryMessageValidationResException">SDKLibraryMessageValidationResException</exception>
        /// <exception cref="SDKLibraryXmlValidationArgException">SDKLibraryXmlValidationArgException</exception>
        /// <exception cref="SDKLibraryXmlValidationResException">SDKLibraryXmlValidationResException</exception>
        /// <exception cref="SDKLibraryBrokenXmlException">SDKLibraryBrokenXmlException</exception>
        /// <exception cref="SDKLibraryTransmitExceptionException">SDKLibraryTransmitExceptionException</exception>
        /// <exception cref="SDKLibraryUnexpectedXMLException">SDKLibraryUnexpectedXMLException</exception>
        /// <exception cref="SDKLibraryXmlValidationException">SDKLibraryXmlValidationException</exception>
        /// <exception cref="SDKLibraryDnsResolutionFailedException">SDKLibraryDnsResolutionFailedException</exception>
        /// <exception cref="SDKLibraryTransmitFileExistsException">SDKLibraryTransmitFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitControlFileExistsException">SDKLibraryTransmitControlFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveFileExistsException">SDKLibraryTransmitReceiveFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveControlFileExistsException">SDKLibraryTransmitReceiveControlFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthErrorException">SDKLibraryTransmitReceiveAuthErrorException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthLockOutException">SDKLibraryTransmitReceiveAuthLockOutException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthRetryOverException">SDKLibraryTransmitReceiveAuthRetryOverException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPROflowException">SDKLibraryTransmitHTTPROflowException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPROOtherException">SDKLibraryTransmitHTTPROOtherException</exception>
        /// <exception cref="SDKLibraryTransmitResponseFormatException">SDKLibraryTransmitResponseFormatException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPAccessErrorException">SDKLibraryTransmitHTTPAccessErrorException</exception>
        /// <exception cref="SDKLibraryOutputXmlValidationException">SDKLibraryOutputXmlValidationException</exception>
        /// <exception cref="SDKLibraryOutputXmlParseException">SDKLibraryOutputXmlParseException</exception>
        /// <exception cref="SDKLibraryPluginConfigureException">SDKLibraryPluginConfigureException</exception>
        /// <exception cref="SDKLibraryVersatilePluginConfigureException">SDKLibraryVersatilePluginConfigureException</exception>
        public StatusInfo SetAccountMap(ReqSetAccountMap inputData)
        {
            // The entry trace is written before any check, so even calls that go on to fail
            // validation leave a record. MethodBase.GetCurrentMethod().Name resolves to the
            // running method's name, so here the logged text reads "Call SetAccountMap Method".
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method" , m_MFPLogInfo);

            // The manager check runs before the argument check. A call on an instance whose
            // m_SequenceManager is still null therefore reports the missing setup
            // (INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL) even when inputData is also null.
            if (m_SequenceManager == null)
            {
                //throw error
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                // The exception is logged at Fatal level with the shared m_MFPLogInfo before it is
                // thrown. Because this happens outside the try block, the caller receives this
                // exact SDKLibraryInvalidOperationException and not a converted one.
                SDKTrace.Fatal(ex.Message , m_MFPLogInfo);
                throw ex;
            }

            // Null input is rejected before it is serialized for the trace. Without this check,
            // inputData.XmlSerialize() below would fail outside the try block with an exception
            // that the helper never converts.
            if (inputData == null)
            {
                // The INPUT_DATA constant is passed to the constructor, so the message identifies
                // the rejected argument in the same way in every method that takes a request
                // object.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message , m_MFPLogInfo);
                throw ex;
            }
            // The request is traced outside the try block, so an exception thrown while
            // serializing it is not passed through SDKLibraryExceptionHelper and propagates as
            // originally thrown.
            SDKTrace.Trace(inputData.XmlSerialize() , m_MFPLogInfo);
            try
            {
                // This is the only point where the device operation runs. The StatusInfo from
                // m_SequenceManager is returned as is. This operation has no ref response, so the
                // status alone carries the outcome to the caller.
                StatusInfo status = this.m_SequenceManager.SetAccountMap(inputData);

                // The status is serialized for the trace whatever its TotalStatus is, so both ACK
                // and non-ACK results appear in the log.
                SDKTrace.Trace(status.XmlSerialize() , m_MFPLogInfo);

                return status;
            }
            catch (Exception ex)
            {
                // Any exception from the try block, whether from the sequence manager call or from
                // serializing the status, is turned into an SDKLibraryException by the helper. The
                // converted object, not the original ex, is what gets logged and thrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(se.Message , m_MFPLogInfo);
                // Callers should expect failures from inside the try block as SDKLibraryException
                // or one of its subclasses, as chosen by the helper, rather than as whatever the
                // sequence manager threw.
                throw se;
            }
        }

        /// <summary>
        /// GetAccountMap function.
        /// This function acquires account information registered in device.
        /// </summary>
        /// <param name="inputData">Information call registered in device.</param>
        /// <param name="outputData">Output parameter</param>
        /// <returns>StatusInfo will be returned.</returns>
        /// <exception cref="SDKLibraryCommunicationException">SDKLibraryCommunicationException</exception>
        /// <exception cref="SDKLibraryMFPOperationException">SDKLibraryMFPOperationException</exception>
        /// <exception cref="SDKLibraryARGParseException">SDKLibraryARGParseException</exception>
        /// <exception cref="SDKLibraryNotSupportedException">SDKLibraryNotSupportedException</exception>
        /// <exception cref="SDKLibraryArgumentException">SDKLibraryArgumentException</exception>
        /// <exception cref="SDKLibraryInvalidOperationException">SDKLibraryInvalidOperationException</exception>
        /// <exception cref="SDKLibraryArgumentNullException">SDKLibraryArgumentNullException</exception>
        /// <exception cref="SDKLibraryTimeoutException">SDKLibraryTimeoutException</exception>
        /// <exception cref="SDKLibraryCommandTransmitException">SDKLibraryCommandTransmitException</exception>
        /// <exception cref="SDKLibraryXMLTransmitException">SDKLibraryXMLTransmitException</exception>
        /// <exception cref="SDKLibraryUnreachableHostException">SDKLibraryUnreachableHostException</exception>
        /// <exception cref="SDKLibraryMessageException">SDKLibraryMessageException</exception>
        /// <exception cref="SDKLibraryFileException">SDKLibraryFileException</exception>
        /// <exception cref="SDKLibraryMessageBuildException">SDKLibraryMessageBuildException</exception>
        /// <exception cref="SDKLibraryMessageParseException">SDKLibraryMessageParseException</exception>
        /// <exception cref="SDKLibraryMessageValidationArgException">SDKLibraryMessageValidationArgException</exception>
        /// <exception cref="SDKLibraryMessageValidationResException">SDKLibraryMessageValidationResException</exception>
        /// <exception cref="SDKLibraryXmlValidationArgException">SDKLibraryXmlValidationArgException</exception>
        /// <exception cref="SDKLibraryXmlValidationResException">SDKLibraryXmlValidationResException</exception>
        /// <exception cref="SDKLibraryBrokenXmlException">SDKLibraryBrokenXmlException</exception>
        /// <exception cref="SDKLibraryTransmitExceptionException">SDKLibraryTransmitExceptionException</exception>
        /// <exception cref="SDKLibraryUnexpectedXMLException">SDKLibraryUnexpectedXMLException</exception>
        /// <exception cref="SDKLibraryXmlValidationException">SDKLibraryXmlValidationException</exception>
        /// <exception cref="SDKLibraryDnsResolutionFailedException">SDKLibraryDnsResolutionFailedException</exception>
        /// <exception cref="SDKLibraryTransmitFileExistsException">SDKLibraryTransmitFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitControlFileExistsException">SDKLibraryTransmitControlFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveFileExistsException">SDKLibraryTransmitReceiveFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveControlFileExistsException">SDKLibraryTransmitReceiveControlFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthErrorException">SDKLibraryTransmitReceiveAuthErrorException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthLockOutException">SDKLibraryTransmitReceiveAuthLockOutException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthRetryOverException">SDKLibraryTransmitReceiveAuthRetryOverException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPROflowException">SDKLibraryTransmitHTTPROflowException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPROOtherException">SDKLibraryTransmitHTTPROOtherException</exception>
        /// <exception cref="SDKLibraryTransmitResponseFormatException">SDKLibraryTransmitResponseFormatException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPAccessErrorException">SDKLibraryTransmitHTTPAccessErrorException</exception>
        /// <exception cref="SDKLibraryOutputXmlValidationException">SDKLibraryOutputXmlValidationException</exception>
        /// <exception cref="SDKLibraryOutputXmlParseException">SDKLibraryOutputXmlParseException</exception>
        /// <exception cref="SDKLibraryPluginConfigureException">SDKLibraryPluginConfigureException</exception>
        /// <exception cref="SDKLibraryVersatilePluginConfigureException">SDKLibraryVersatilePluginConfigureException</exception>
        public StatusInfo GetAccountMap(ReqGetAccountMap inputData, ref ResGetAccountMap outputData)
        {
            // Same entry trace as the other wrappers; here the logged text reads "Call
            // GetAccountMap Method".
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method" , m_MFPLogInfo);

            // m_SequenceManager must be non-null. The check comes first, so a missing setup is
            // reported ahead of any problem with inputData.
            if (this.m_SequenceManager == null)
            {
                //throw error
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message , m_MFPLogInfo);
                throw ex;
            }

            // Only inputData is validated. outputData is not checked for null here; it is handed
            // by ref to the sequence manager, which may fill it or replace the caller's reference.
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message , m_MFPLogInfo);
                throw ex;
            }

            // The request is traced before the try block, so a serialization failure here escapes
            // without conversion, unlike a failure of the call itself.
            SDKTrace.Trace(inputData.XmlSerialize() , m_MFPLogInfo);

            try
            {
                // Because outputData is passed by ref, any object the sequence manager assigns to
                // it becomes visible in the caller's variable after return, whether or not the
                // status is ACK.
                StatusInfo status = this.m_SequenceManager.GetAccountMap(inputData , ref outputData);

                SDKTrace.Trace(status.XmlSerialize() , m_MFPLogInfo);
                // The response is traced only when TotalStatus equals StatusType.ACK. For any
                // other status only the StatusInfo appears in the log, and outputData is left
                // however the sequence manager set it.
                if (status.TotalStatus == StatusType.ACK)
                {
                    // This serialization runs inside the try block, so an exception raised while
                    // tracing the response is converted by the helper just like a failure of the
                    // device call.
                    SDKTrace.Trace(outputData.XmlSerialize() , m_MFPLogInfo);
                }

                // The caller must check TotalStatus before relying on outputData, since the method
                // returns normally on non-ACK results too.
                return status;
            }
            catch (Exception ex)
            {
                // Failures from the GetAccountMap call or from either trace inside the try block
                // all end up here and are converted to an SDKLibraryException before being logged
                // and rethrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(se.Message , m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// Login function.
        /// This function executes the Login function of the device.
        /// </summary>
        /// <returns>StatusInfo</returns>
        /// <exception cref="SDKLibraryCommunicationException">SDKLibraryCommunicationException</exception>
        /// <exception cref="SDKLibraryMFPOperationException">SDKLibraryMFPOperationException</exception>
        /// <exception cref="SDKLibraryARGParseException">SDKLibraryARGParseException</exception>
        /// <exception cref="SDKLibraryNotSupportedException">SDKLibraryNotSupportedException</exception>
        /// <exception cref="SDKLibraryArgumentException">SDKLibraryArgumentException</exception>
        /// <exception cref="SDKLibraryInvalidOperationException">SDKLibraryInvalidOperationException</exception>
        /// <exception cref="SDKLibraryTimeoutException">SDKLibraryTimeoutException</exception>
        /// <exception cref="SDKLibraryCommandTransmitException">SDKLibraryCommandTransmitException</exception>
        /// <exception cref="SDKLibraryXMLTransmitException">SDKLibraryXMLTransmitException</exception>
        /// <exception cref="SDKLibraryUnreachableHostException">SDKLibraryUnreachableHostException</exception>
        /// <exception cref="SDKLibraryMessageException">SDKLibraryMessageException</exception>
        /// <exception cref="SDKLibraryFileException">SDKLibraryFileException</exception>
        /// <exception cref="SDKLibraryMessageBuildException">SDKLibraryMessageBuildException</exception>
        /// <exception cref="SDKLibraryMessageParseException">SDKLibraryMessageParseException</exception>
        /// <exception cref="SDKLibraryMessageValidationArgException">SDKLibraryMessageValidationArgException</exception>
        /// <exception cref="SDKLibraryMessageValidationResException">SDKLibraryMessageValidationResException</exception>
        /// <exception cref="SDKLibraryXmlValidationArgException">SDKLibraryXmlValidationArgException</exception>
        /// <exception cref="SDKLibraryXmlValidationResException">SDKLibraryXmlValidationResException</exception>
        /// <exception cref="SDKLibraryBrokenXmlException">SDKLibraryBrokenXmlException</exception>
        /// <exception cref="SDKLibraryUnexpectedXMLException">SDKLibraryUnexpectedXMLException</exception>
        /// <exception cref="SDKLibraryXmlValidationException">SDKLibraryXmlValidationException</exception>
        /// <exception cref="SDKLibraryDnsResolutionFailedException">SDKLibraryDnsResolutionFailedException</exception>
        /// <exception cref="SDKLibraryTransmitFileExistsException">SDKLibraryTransmitFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitControlFileExistsException">SDKLibraryTransmitControlFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveFileExistsException">SDKLibraryTransmitReceiveFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveControlFileExistsException">SDKLibraryTransmitReceiveControlFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthErrorException">SDKLibraryTransmitReceiveAuthErrorException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthLockOutException">SDKLibraryTransmitReceiveAuthLockOutException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthRetryOverException">SDKLibraryTransmitReceiveAuthRetryOverException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPROflowException">SDKLibraryTransmitHTTPROflowException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPROOtherException">SDKLibraryTransmitHTTPROOtherException</exception>
        /// <exception cref="SDKLibraryTransmitResponseFormatException">SDKLibraryTransmitResponseFormatException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPAccessErrorException">SDKLibraryTransmitHTTPAccessErrorException</exception>
        /// <exception cref="SDKLibraryOutputXmlValidationException">SDKLibraryOutputXmlValidationException</exception>
        /// <exception cref="SDKLibraryOutputXmlParseException">SDKLibraryOutputXmlParseException</exception>
        /// <exception cref="SDKLibraryPluginConfigureException">SDKLibraryPluginConfigureException</exception>
        /// <exception cref="SDKLibraryVersatilePluginConfigureException">SDKLibraryVersatilePluginConfigureException</exception>
        public StatusInfo Login()
        {
            // Login takes no arguments, so the manager precondition is the only check and no
            // request is traced; the logged entry text reads "Call Login Method".
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            // An instance whose m_SequenceManager is still null cannot log in. The resulting
            // SDKLibraryInvalidOperationException is thrown outside the try block and so reaches
            // the caller unconverted.
            if (this.m_SequenceManager == null)
            {
                //throw error
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                // The precondition failure is logged at Fatal level before it is thrown, matching
                // the handling in every other wrapper here.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Only the device call and the status trace are guarded, so only their failures go
            // through SDKLibraryExceptionHelper.
            try
            {
                // Perform Login operation
                StatusInfo status = this.m_SequenceManager.Login();

                // The status is traced for every outcome. This is the only record of a Login
                // result in this method, since Login has no response object.
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                // The StatusInfo is returned without inspection, so a non-ACK login comes back as
                // a normal return and not as an exception.
                return status;
            }
            catch (Exception ex)
            {
                // Any exception raised by m_SequenceManager.Login or by serializing the status is
                // converted here, and the converted exception is the one logged and thrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// Logout method.
        /// This function executes the Logout function of the device.
        /// </summary>
        /// <returns>StatusInfo</returns>
        /// <exception cref="SDKLibraryCommunicationException">SDKLibraryCommunicationException</exception>
        /// <exception cref="SDKLibraryMFPOperationException">SDKLibraryMFPOperationException</exception>
        /// <exception cref="SDKLibraryARGParseException">SDKLibraryARGParseException</exception>
        /// <exception cref="SDKLibraryNotSupportedException">SDKLibraryNotSupportedException</exception>
        /// <exception cref="SDKLibraryArgumentException">SDKLibraryArgumentException</exception>
        /// <exception cref="SDKLibraryInvalidOperationException">SDKLibraryInvalidOperationException</exception>
        /// <exception cref="SDKLibraryTimeoutException">SDKLibraryTimeoutException</exception>
        /// <exception cref="SDKLibraryCommandTransmitException">SDKLibraryCommandTransmitException</exception>
        /// <exception cref="SDKLibraryXMLTransmitException">SDKLibraryXMLTransmitException</exception>
        /// <exception cref="SDKLibraryUnreachableHostException">SDKLibraryUnreachableHostException</exception>
        /// <exception cref="SDKLibraryMessageException">SDKLibraryMessageException</exception>
        /// <exception cref="SDKLibraryFileException">SDKLibraryFileException</exception>
        /// <exception cref="SDKLibraryMessageBuildException">SDKLibraryMessageBuildException</exception>
        /// <exception cref="SDKLibraryMessageParseException">SDKLibraryMessageParseException</exception>
        /// <exception cref="SDKLibraryMessageValidationArgException">SDKLibraryMessageValidationArgException</exception>
        /// <exception cref="SDKLibraryMessageValidationResException">SDKLibraryMessageValidationResException</exception>
        /// <exception cref="SDKLibraryXmlValidationArgException">SDKLibraryXmlValidationArgException</exception>
        /// <exception cref="SDKLibraryXmlValidationResException">SDKLibraryXmlValidationResException</exception>
        /// <exception cref="SDKLibraryBrokenXmlException">SDKLibraryBrokenXmlException</exception>
        /// <exception cref="SDKLibraryUnexpectedXMLException">SDKLibraryUnexpectedXMLException</exception>
        /// <exception cref="SDKLibraryXmlValidationException">SDKLibraryXmlValidationException</exception>
        /// <exception cref="SDKLibraryDnsResolutionFailedException">SDKLibraryDnsResolutionFailedException</exception>
        /// <exception cref="SDKLibraryTransmitFileExistsException">SDKLibraryTransmitFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitControlFileExistsException">SDKLibraryTransmitControlFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveFileExistsException">SDKLibraryTransmitReceiveFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveControlFileExistsException">SDKLibraryTransmitReceiveControlFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthErrorException">SDKLibraryTransmitReceiveAuthErrorException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthLockOutException">SDKLibraryTransmitReceiveAuthLockOutException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthRetryOverException">SDKLibraryTransmitReceiveAuthRetryOverException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPROflowException">SDKLibraryTransmitHTTPROflowException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPROOtherException">SDKLibraryTransmitHTTPROOtherException</exception>
        /// <exception cref="SDKLibraryTransmitResponseFormatException">SDKLibraryTransmitResponseFormatException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPAccessErrorException">SDKLibraryTransmitHTTPAccessErrorException</exception>
        /// <exception cref="SDKLibraryOutputXmlValidationException">SDKLibraryOutputXmlValidationException</exception>
        /// <exception cref="SDKLibraryOutputXmlParseException">SDKLibraryOutputXmlParseException</exception>
        /// <exception cref="SDKLibraryPluginConfigureException">SDKLibraryPluginConfigureException</exception>
        /// <exception cref="SDKLibraryVersatilePluginConfigureException">SDKLibraryVersatilePluginConfigureException</exception>
        public StatusInfo Logout()
        {
            // Logout mirrors Login: no input, one precondition, one device call. The entry trace
            // reads "Call Logout Method".
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method" , m_MFPLogInfo);
            
            // A null m_SequenceManager is reported with the same
            // INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL message as in the other wrappers.
            if (this.m_SequenceManager == null)
            {
                //throw error
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                // The exception is logged before it is thrown and is raised outside the try block,
                // so it is not wrapped.
                SDKTrace.Fatal(ex.Message , m_MFPLogInfo);
                throw ex;
            }

            // The device call is placed inside the try block so that its failures are normalized
            // to SDKLibraryException.
            try
            {
                // The result of Logout on the sequence manager is passed straight back; nothing in
                // this method tracks whether a Login preceded it.
                StatusInfo status = this.m_SequenceManager.Logout();

                // The status is traced whatever its TotalStatus is.
                SDKTrace.Trace(status.XmlSerialize() , m_MFPLogInfo);

                // A non-ACK logout is returned normally, so the caller must inspect TotalStatus to
                // detect it.
                return status;
            }
            catch (Exception ex)
            {
                // Failures inside the try block are converted by the helper, logged at Fatal
                // level, then rethrown as the converted exception.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(se.Message , m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// SetBrowserCertificate function.
        /// </summary>
        /// <param name="inputData">Input parameter</param>
        /// <param name="outputData">Output parameter</param>
        /// <returns>StatusInfo</returns>
        public StatusInfo SetBrowserCertificate(ReqSetBrowserCertificate inputData, ref ResSetBrowserCertificate outputData)
        {
            // The entry trace reads "Call SetBrowserCertificate Method". This setter differs from
            // SetAccountMap in that it also returns a ref response object.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager precondition is checked before the input, as in every wrapper here.
            if (this.m_SequenceManager == null)
            {
                //throw error
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                // The exception is logged at Fatal level and thrown before the try block, so it
                // keeps its SDKLibraryInvalidOperationException type.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // A null certificate request is rejected before tracing, since the trace below
            // serializes it.
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                // This argument failure is thrown outside the try block and reaches the caller as
                // SDKLibraryArgumentNullException.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // The certificate request is serialized into the trace in full before it is sent, and
            // any serialization failure here escapes unconverted.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // outputData is passed by ref, so the sequence manager can set the caller's
                // response variable; it is not null-checked here.
                StatusInfo status = this.m_SequenceManager.SetBrowserCertificate(inputData, ref outputData);

                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);
                // The response is traced only on StatusType.ACK, so a rejected certificate leaves
                // just the status in the log.
                if (status.TotalStatus == StatusType.ACK)
                {
                    // Serializing outputData happens inside the try block, so an exception here is
                    // converted by the helper like any failure of the call.
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // The StatusInfo is returned unchanged, and on non-ACK the caller should not rely
                // on the contents of outputData.
                return status;
            }
            catch (Exception ex)
            {
                // Every exception from the try block is converted to an SDKLibraryException,
                // logged, and that converted object is thrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// GetBrowserCertificateList function.
        /// </summary>
        /// <param name="inputData">Input parameter</param>
        /// <param name="outputData">Output parameter</param>
        /// <returns>StatusInfo</returns>
        public StatusInfo GetBrowserCertificateList(ReqGetBrowserCertificateList inputData, ref ResGetBrowserCertificateList outputData)
        {
            // This two-argument overload logs "Call GetBrowserCertificateList Method", the same
            // text as the three-argument overload, so the log alone does not show which overload
            // ran.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager check comes first, as in every other wrapper.
            if (this.m_SequenceManager == null)
            {
                //throw error
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // inputData must be non-null; its CertificateType is sent exactly as the caller set
            // it, unlike in the overload with the bool flag.
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // The request is traced before the try block, and the logged CertificateType here
            // matches what is actually sent.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // The request is passed to the sequence manager unchanged, and outputData is
                // passed by ref so the list result lands in the caller's variable.
                StatusInfo status = this.m_SequenceManager.GetBrowserCertificateList(inputData, ref outputData);

                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);
                // The certificate list is traced only when TotalStatus is ACK.
                if (status.TotalStatus == StatusType.ACK)
                {
                    // This trace runs inside the try block, so a failure while serializing the
                    // list is converted by the helper.
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // The caller receives the status and should check TotalStatus before using
                // outputData.
                return status;
            }
            catch (Exception ex)
            {
                // Failures from the list call or its traces are converted to an
                // SDKLibraryException before being logged and rethrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// GetBrowserCertificateList function.
        /// </summary>
        /// <param name="inputData">Input parameter</param>
        /// <param name="trustedPrivateCertificate">Whether trusted private certificates are included</param>
        /// <param name="outputData">Output parameter</param>
        /// <returns>StatusInfo</returns>
        public StatusInfo GetBrowserCertificateList(ReqGetBrowserCertificateList inputData, bool trustedPrivateCertificate, ref ResGetBrowserCertificateList outputData)
        {
            // Same entry text as the two-argument overload. This one differs only in that it
            // overwrites CertificateType from trustedPrivateCertificate before delegating.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A null m_SequenceManager is reported first, before the flag or the input is looked
            // at.
            if (this.m_SequenceManager == null)
            {
                //throw error
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // The null check must come before the CertificateType assignment below, which would
            // otherwise fail on a null inputData.
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // The request is traced before CertificateType is overwritten, so the logged request
            // shows the caller's original CertificateType, not the value actually sent.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // The flag decides CertificateType: true sets "4" and false sets "5", and any
                // value the caller put there is discarded. The assignment changes the caller's own
                // request object, so after the call inputData.CertificateType still holds "4" or
                // "5". Being inside the try block, a failure of this assignment is converted by
                // the helper.
                if (trustedPrivateCertificate)
                {
                    inputData.CertificateType = "4";
                }
                else
                {
                    inputData.CertificateType = "5";
                }

                // This calls the same sequence manager method as the two-argument overload; only
                // the preset CertificateType differs between the two paths.
                StatusInfo status = this.m_SequenceManager.GetBrowserCertificateList(inputData, ref outputData);

                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);
                // The returned list is traced only on ACK, so it is the only log entry that
                // reflects the certificate type actually used.
                if (status.TotalStatus == StatusType.ACK)
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // The status is returned unchanged; the caller must check TotalStatus before
                // reading outputData.
                return status;
            }
            catch (Exception ex)
            {
                // Exceptions from the assignment, the call or the traces are all converted by the
                // helper, logged at Fatal level and rethrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// DeleteBrowserCertificate function.
        /// </summary>
        /// <param name="inputData">Input parameter</param>
        /// <returns>StatusInfo</returns>
        public StatusInfo DeleteBrowserCertificate(ReqDeleteBrowserCertificate inputData)
        {
            // The entry trace reads "Call DeleteBrowserCertificate Method". This operation returns
            // only a status, with no response object.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The delete is refused before any device call if m_SequenceManager was never set.
            if (this.m_SequenceManager == null)
            {
                //throw error
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // A null request is rejected before it can be serialized for the trace.
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // The request identifying what to delete is logged before the call, so the log records
            // the target even if the delete fails.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // The StatusInfo is the only result of the delete, so the caller must inspect
                // TotalStatus to learn whether it succeeded.
                StatusInfo status = this.m_SequenceManager.DeleteBrowserCertificate(inputData);

                // The status is traced whatever its outcome.
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                return status;
            }
            catch (Exception ex)
            {
                // Any exception from the delete call or the status trace is converted by the
                // helper before being logged and thrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// SetBrowserApplicationCertificate function.
        /// </summary>
        /// <param name="inputData">Input parameter</param>
        /// <returns>StatusInfo</returns>
        public StatusInfo SetBrowserApplicationCertificate(ReqSetBrowserApplicationCertificate inputData)
        {
            // The entry trace reads "Call SetBrowserApplicationCertificate Method". Like
            // SetAccountMap, it returns only a status.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager precondition is checked before the input, matching the other wrappers.
            if (this.m_SequenceManager == null)
            {
                //throw error
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // inputData must be non-null because it is serialized for the trace immediately after.
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // This trace sits outside the try block, so a serialization failure here is not
            // converted by the helper.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // The request is forwarded unchanged and the status is passed back; there is no
                // ref response for this operation.
                StatusInfo status = this.m_SequenceManager.SetBrowserApplicationCertificate(inputData);

                // The status is traced for ACK and non-ACK results alike.
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                return status;
            }
            catch (Exception ex)
            {
                // Failures inside the try block are normalized to SDKLibraryException, logged at
                // Fatal level, then rethrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// GetBrowserApplicationCertificate function.
        /// </summary>
        /// <param name="inputData">Input parameter</param>
        /// <param name="outputData">Output parameter</param>
        /// <returns>StatusInfo</returns>
        public StatusInfo GetBrowserApplicationCertificate(ReqGetBrowserApplicationCertificate inputData, ref ResGetBrowserApplicationCertificate outputData)
        {
            // The entry trace reads "Call GetBrowserApplicationCertificate Method". It is the read
            // counterpart of SetBrowserApplicationCertificate and fills a ref response.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A null m_SequenceManager stops the call before the input is examined.
            if (this.m_SequenceManager == null)
            {
                //throw error
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Only inputData is null-checked; outputData may be null on entry and is left for the
            // sequence manager to assign.
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // The request is traced before the device call, outside the try block.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Because outputData is passed by ref, the caller's variable receives whatever the
                // sequence manager assigns.
                StatusInfo status = this.m_SequenceManager.GetBrowserApplicationCertificate(inputData, ref outputData);

                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);
                // The response is traced only on StatusType.ACK, so non-ACK results leave just the
                // status in the log.
                if (status.TotalStatus == StatusType.ACK)
                {
                    // An exception raised while serializing the response is inside the try block
                    // and is converted by the helper.
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // The status is returned without interpretation, so the caller decides whether
                // outputData is usable.
                return status;
            }
            catch (Exception ex)
            {
                // Any failure from the call or the traces is converted, logged at Fatal level, and
                // the converted exception is thrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// Delete Icon Function.
        /// </summary>
        /// <param name="inputData">Deleted Icon information to delete.</param>
        /// <returns>StatusInfo will be returned.</returns>
        /// <exception cref="SDKLibraryCommunicationException">SDKLibraryCommunicationException</exception>
        /// <exception cref="SDKLibraryMFPOperationException">SDKLibraryMFPOperationException</exception>
        /// <exception cref="SDKLibraryARGParseException">SDKLibraryARGParseException</exception>
        /// <exception cref="SDKLibraryNotSupportedException">SDKLibraryNotSupportedException</exception>
        /// <exception cref="SDKLibraryArgumentException">SDKLibraryArgumentException</exception>
        /// <exception cref="SDKLibraryArgumentNullException">SDKLibraryArgumentNullException</exception>
        /// <exception cref="SDKLibraryInvalidOperationException">SDKLibraryInvalidOperationException</exception>
        /// <exception cref="SDKLibraryTimeoutException">SDKLibraryTimeoutException</exception>
        /// <exception cref="SDKLibraryCommandTransmitException">SDKLibraryCommandTransmitException</exception>
        /// <exception cref="SDKLibraryXMLTransmitException">SDKLibraryXMLTransmitException</exception>
        /// <exception cref="SDKLibraryUnreachableHostException">SDKLibraryUnreachableHostException</exception>
        /// <exception cref="SDKLibraryMessageException">SDKLibraryMessageException</exception>
        /// <exception cref="SDKLibraryFileException">SDKLibraryFileException</exception>
        /// <exception cref="SDKLibraryMessageBuildException">SDKLibraryMessageBuildException</exception>
        /// <exception cref="SDKLibraryMessageParseException">SDKLibraryMessageParseException</exception>
        /// <exception cref="SDKLibraryMessageValidationArgException">SDKLibraryMessageValidationArgException</exception>
        /// <exception cref="SDKLibraryMessageValidationResException">SDKLibraryMessageValidationResException</exception>
        /// <exception cref="SDKLibraryXmlValidationArgException">SDKLibraryXmlValidationArgException</exception>
        /// <exception cref="SDKLibraryXmlValidationResException">SDKLibraryXmlValidationResException</exception>
        /// <exception cref="SDKLibraryBrokenXmlException">SDKLibraryBrokenXmlException</exception>
        /// <exception cref="SDKLibraryTransmitExceptionException">SDKLibraryTransmitExceptionException</exception>
        /// <exception cref="SDKLibraryUnexpectedXMLException">SDKLibraryUnexpectedXMLException</exception>
        /// <exception cref="SDKLibraryXmlValidationException">SDKLibraryXmlValidationException</exception>
        /// <exception cref="SDKLibraryDnsResolutionFailedException">SDKLibraryDnsResolutionFailedException</exception>
        /// <exception cref="SDKLibraryTransmitFileExistsException">SDKLibraryTransmitFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitControlFileExistsException">SDKLibraryTransmitControlFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveFileExistsException">SDKLibraryTransmitReceiveFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveControlFileExistsException">SDKLibraryTransmitReceiveControlFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthErrorException">SDKLibraryTransmitReceiveAuthErrorException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthLockOutException">SDKLibraryTransmitReceiveAuthLockOutException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthRetryOverException">SDKLibraryTransmitReceiveAuthRetryOverException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPROflowException">SDKLibraryTransmitHTTPROflowException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPROOtherException">SDKLibraryTransmitHTTPROOtherException</exception>
        /// <exception cref="SDKLibraryTransmitResponseFormatException">SDKLibraryTransmitResponseFormatException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPAccessErrorException">SDKLibraryTransmitHTTPAccessErrorException</exception>
        /// <exception cref="SDKLibraryOutputXmlValidationException">SDKLibraryOutputXmlValidationException</exception>
        /// <exception cref="SDKLibraryOutputXmlParseException">SDKLibraryOutputXmlParseException</exception>
        /// <exception cref="SDKLibraryPluginConfigureException">SDKLibraryPluginConfigureException</exception>
        /// <exception cref="SDKLibraryVersatilePluginConfigureException">SDKLibraryVersatilePluginConfigureException</exception>
        public StatusInfo DeleteIcon(ReqDeleteIcon inputData)
        {
            // The entry trace reads "Call DeleteIcon Method". The rest follows the status-only
            // pattern of SetAccountMap.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager precondition is checked before anything else, including the null check
            // on the icon request.
            if (this.m_SequenceManager == null)
            {
                //throw error
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // A null icon request is refused before it is serialized and before any device call is
            // made.
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // The icon request is logged before the delete, outside the try block, so its
            // serialization failures propagate unconverted.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // The delete returns only a StatusInfo, so a refused deletion shows up in
                // TotalStatus and not as an exception.
                StatusInfo status = this.m_SequenceManager.DeleteIcon(inputData);

                // The status is traced for every outcome.
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                return status;
            }
            catch (Exception ex)
            {
                // Failures from the delete or the status trace are converted to an
                // SDKLibraryException, logged, then rethrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// Execute Connect Function.
        /// </summary>
        /// <param name="inputData">Input parameter</param>
        /// <param name="outputData">Output parameter</param>
        /// <returns>StatusInfo will be returned.</returns>
        /// <exception cref="SDKLibraryCommunicationException">SDKLibraryCommunicationException</exception>
        /// <exception cref="SDKLibraryMFPOperationException">SDKLibraryMFPOperationException</exception>
        /// <exception cref="SDKLibraryARGParseException">SDKLibraryARGParseException</exception>
        /// <exception cref="SDKLibraryNotSupportedException">SDKLibraryNotSupportedException</exception>
        /// <exception cref="SDKLibraryArgumentException">SDKLibraryArgumentException</exception>
        /// <exception cref="SDKLibraryArgumentNullException">SDKLibraryArgumentNullException</exception>
        /// <exception cref="SDKLibraryInvalidOperationException">SDKLibraryInvalidOperationException</exception>
        /// <exception cref="SDKLibraryTimeoutException">SDKLibraryTimeoutException</exception>
        /// <exception cref="SDKLibraryCommandTransmitException">SDKLibraryCommandTransmitException</exception>
        /// <exception cref="SDKLibraryXMLTransmitException">SDKLibraryXMLTransmitException</exception>
        /// <exception cref="SDKLibraryUnreachableHostException">SDKLibraryUnreachableHostException</exception>
        /// <exception cref="SDKLibraryMessageException">SDKLibraryMessageException</exception>
        /// <exception cref="SDKLibraryFileException">SDKLibraryFileException</exception>
        /// <exception cref="SDKLibraryMessageBuildException">SDKLibraryMessageBuildException</exception>
        /// <exception cref="SDKLibraryMessageParseException">SDKLibraryMessageParseException</exception>
        /// <exception cref="SDKLibraryMessageValidationArgException">SDKLibraryMessageValidationArgException</exception>
        /// <exception cref="SDKLibraryMessageValidationResException">SDKLibraryMessageValidationResException</exception>
        /// <exception cref="SDKLibraryXmlValidationArgException">SDKLibraryXmlValidationArgException</exception>
        /// <exception cref="SDKLibraryXmlValidationResException">SDKLibraryXmlValidationResException</exception>
        /// <exception cref="SDKLibraryBrokenXmlException">SDKLibraryBrokenXmlException</exception>
        /// <exception cref="SDKLibraryTransmitExceptionException">SDKLibraryTransmitExceptionException</exception>
        /// <exception cref="SDKLibraryUnexpectedXMLException">SDKLibraryUnexpectedXMLException</exception>
        /// <exception cref="SDKLibraryXmlValidationException">SDKLibraryXmlValidationException</exception>
        /// <exception cref="SDKLibraryDnsResolutionFailedException">SDKLibraryDnsResolutionFailedException</exception>
        /// <exception cref="SDKLibraryTransmitFileExistsException">SDKLibraryTransmitFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitControlFileExistsException">SDKLibraryTransmitControlFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveFileExistsException">SDKLibraryTransmitReceiveFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveControlFileExistsException">SDKLibraryTransmitReceiveControlFileExistsException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthErrorException">SDKLibraryTransmitReceiveAuthErrorException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthLockOutException">SDKLibraryTransmitReceiveAuthLockOutException</exception>
        /// <exception cref="SDKLibraryTransmitReceiveAuthRetryOverException">SDKLibraryTransmitReceiveAuthRetryOverException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPROflowException">SDKLibraryTransmitHTTPROflowException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPROOtherException">SDKLibraryTransmitHTTPROOtherException</exception>
        /// <exception cref="SDKLibraryTransmitResponseFormatException">SDKLibraryTransmitResponseFormatException</exception>
        /// <exception cref="SDKLibraryTransmitHTTPAccessErrorException">SDKLibraryTransmitHTTPAccessErrorException</exception>
        /// <exception cref="SDKLibraryOutputXmlValidationException">SDKLibraryOutputXmlValidationException</exception>
        /// <exception cref="SDKLibraryOutputXmlParseException">SDKLibraryOutputXmlParseException</exception>
        /// <exception cref="SDKLibraryPluginConfigureException">SDKLibraryPluginConfigureException</exception>
        /// <exception cref="SDKLibraryVersatilePluginConfigureException">SDKLibraryVersatilePluginConfigureException</exception>
        public StatusInfo ExecuteConnect(ReqExecuteConnect inputData, ref ResExecuteConnect outputData)
        {
            // The entry trace reads "Call ExecuteConnect Method". This wrapper combines a request
            // with a ref response, like GetAccountMap.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // ExecuteConnect cannot run until m_SequenceManager is set, and this check runs before
            // the input check.
            if (this.m_SequenceManager == null)
            {
                //throw error
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // A null request is rejected up front; outputData is not checked and may be null on
            // entry.
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // The connect request is traced before the try block, so a failure while serializing
            // it is not converted.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // The sequence manager can assign the caller's outputData through the ref
                // parameter, whatever the resulting status.
                StatusInfo status = this.m_SequenceManager.ExecuteConnect(inputData, ref outputData);

                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);
                // The connect response is traced only when TotalStatus is ACK.
                if (status.TotalStatus == StatusType.ACK)
                {
                    // Serializing the response runs inside the try block, so its failures are
                    // converted like a failure of the call.
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // The status is returned as is, and the caller must check TotalStatus before
                // relying on outputData.
                return status;
            }
            catch (Exception ex)
            {
                // Every exception from the try block is converted by SDKLibraryExceptionHelper,
                // logged at Fatal level with m_MFPLogInfo, and the converted object is thrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }
    }
}

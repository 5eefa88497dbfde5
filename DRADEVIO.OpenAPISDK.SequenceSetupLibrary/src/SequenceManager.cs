using System;
using CommonLibrary = DRADEVIO.OpenAPISDK.CommonLibrary;
using SequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using SequenceSetupLibraryResGetApplicationList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using SequenceSetupLibraryReqConfirm = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using SequenceSetupLibraryResConfirm = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using SequenceSetupLibraryReqDeleteApplication = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using SequenceSetupLibraryResDeleteApplication = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using SequenceSetupLibraryReqApplicationRegistration = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using SequenceSetupLibraryResApplicationRegistration = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using SequenceSetupLibraryReqSetApplicationDetails = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using SequenceSetupLibraryReqGetApplicationDetails = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using SequenceSetupLibraryResGetApplicationDetails = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using SequenceSetupLibraryReqSetIcon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using SequenceSetupLibraryResSetIcon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;
using SequenceSetupLibraryReqGetIcon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using SequenceSetupLibraryResGetIcon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using SequenceSetupLibraryReqSetLanguageData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using SequenceSetupLibraryReqGetLanguageData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using SequenceSetupLibraryResGetLanguageData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using SequenceSetupLibraryReqDeleteLanguageData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using SequenceSetupLibraryReqSetCustomApplicationSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using SequenceSetupLibraryResGetCustomApplicationSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using SequenceSetupLibraryReqGetCustomApplicationSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using SequenceSetupLibraryReqSetDeviceSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using StatusInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DeviceInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using SequenceSetupLibraryResGetDeviceSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using SequenceSetupLibraryReqGetDeviceSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using SequenceSetupLibraryReqReboot = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using SequenceSetupLibraryReqSetAccountMapConfiguration = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using SequenceSetupLibraryResGetAccountMapConfiguration = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using SequenceSetupLibraryReqGetAccountMapConfiguration = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using SequenceSetupLibraryReqSetAccountMap = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using SequenceSetupLibraryResGetAccountMap = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using SequenceSetupLibraryReqGetAccountMap = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using SequenceSetupLibraryReqSetBrowserCertificate = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using SequenceSetupLibraryResSetBrowserCertificate = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;
using SequenceSetupLibraryReqGetBrowserCertificateList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using SequenceSetupLibraryResGetBrowserCertificateList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using SequenceSetupLibraryReqDeleteBrowserCertificate = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;
using SequenceSetupLibraryReqSetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using SequenceSetupLibraryReqGetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using SequenceSetupLibraryResGetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;
using SequenceSetupLibraryReqDeleteIcon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;
using SequenceSetupLibraryReqExecuteConnect = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using SequenceSetupLibraryResExecuteConnect = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;
using SequenceSetupLibraryReqInterruptCommunicationCheck = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using SequenceSetupLibraryResInterruptCommunicationCheck = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// Super class of SequenceManager
    /// </summary>
    abstract class SequenceManager
    {
        /// <summary>
        ///     Constructor of SequenceManager
        /// </summary>
        public SequenceManager()
        {
        }

        /// <summary>
        /// <para>English: Gets diferrent information of the sequence.</para>
        /// <para>Japanese: シーケンスの種々の情報を取得します。</para>
        /// </summary>
        /// <param name="deviceInfo">
        /// <para>English: Device information.</para>
        /// <para>Japanese: Device 情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo GetDeviceInfo(ref DeviceInfo.DeviceInfo deviceInfo)
        {
            // Every operation in this base class throws SDKLibraryNotSupportedException instead of
            // returning a StatusInfo, so a subclass that does not override a method reports it as
            // unsupported for its function version; callers must be ready to catch this exception,
            // not just inspect the returned status.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Performs a personal authentication.</para>
        /// <para>Japanese: 個人認証（LocalAuthentication）を行います。</para>
        /// </summary>
        /// <param name="reqConfirm">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <param name="resConfirm">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo Confirm(SequenceSetupLibraryReqConfirm.ReqConfirm reqConfirm, ref SequenceSetupLibraryResConfirm.ResConfirm resConfirm)
        {
            // Not supported at this level; a version-specific subclass must override Confirm to
            // perform the authentication and fill resConfirm.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Obtains list information of the sequence.</para>
        /// <para>Japanese: シーケンスのリスト情報を取得します。</para>
        /// </summary>
        /// <param name="resGetApplicationList">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo GetApplicationList(ref SequenceSetupLibraryResGetApplicationList.ResGetApplicationList resGetApplicationList)
        {
            // Unsupported here; the override fills resGetApplicationList through the ref
            // parameter, so the caller's reference can be replaced.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Deletes sequence registered in the application list.</para>
        /// <para>Japanese: アプリケーションリストに登録されているシーケンスを削除します。</para>
        /// </summary>
        /// <param name="reqDeleteApplication">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <param name="resDeleteApplication">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo DeleteApplication(SequenceSetupLibraryReqDeleteApplication.ReqDeleteApplication reqDeleteApplication, ref SequenceSetupLibraryResDeleteApplication.ResDeleteApplication resDeleteApplication)
        {
            // Unsupported in the base; an override decides how reqDeleteApplication selects the
            // entry and reports through resDeleteApplication.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Registers sequence by specifying the registration position of the application list.</para>
        /// <para>Japanese: アプリケーションリストの登録位置を指定して、シーケンスを登録します。</para>
        /// </summary>
        /// <param name="reqApplicationRegistration">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <param name="resApplicationRegistration">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo SetApplication(SequenceSetupLibraryReqApplicationRegistration.ReqApplicationRegistration reqApplicationRegistration, ref SequenceSetupLibraryResApplicationRegistration.ResApplicationRegistration resApplicationRegistration)
        {
            // Unsupported in the base; registration at a list position is only possible through a
            // subclass that overrides SetApplication.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Changes the detail settings of sequence registered in the application list.</para>
        /// <para>Japanese: アプリケーションリストに登録されているシーケンスの詳細設定を変更します。</para>
        /// </summary>
        /// <param name="reqSetApplicationDetails">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo ChangeApplicationDetails(SequenceSetupLibraryReqSetApplicationDetails.ReqSetApplicationDetails reqSetApplicationDetails)
        {
            // Unsupported here; this call has no response object, so an override reports its
            // outcome only through the returned StatusInfo.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Get the setting detail of sequence registered in the application list.</para>
        /// <para>Japanese: アプリケーションリストに登録されているシーケンスの詳細設定を取得します。</para>
        /// </summary>
        /// <param name="reqGetApplicationDetails">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <param name="resGetApplicationDetails">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo GetApplicationDetails(SequenceSetupLibraryReqGetApplicationDetails.ReqGetApplicationDetails reqGetApplicationDetails, ref SequenceSetupLibraryResGetApplicationDetails.ResGetApplicationDetails resGetApplicationDetails)
        {
            // Unsupported in the base; an override returns the details through the ref
            // resGetApplicationDetails.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Changes the Icon of sequence set in the application list.</para>
        /// <para>Japanese: アプリケーションリストに登録されているシーケンスのアイコンを変更します。</para>
        /// </summary>
        /// <param name="reqSetIcon">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <param name="resSetIcon">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo SetIcon(SequenceSetupLibraryReqSetIcon.ReqSetIcon reqSetIcon, ref SequenceSetupLibraryResSetIcon.ResSetIcon resSetIcon)
        {
            // Unsupported in the base; an override must supply icon registration and its response.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Acquires the sequence Icon image.</para>
        /// <para>Japanese: シーケンスのアイコン画像を取得します。</para>
        /// </summary>
        /// <param name="reqGetIcon">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <param name="resGetIcon">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo GetIcon(SequenceSetupLibraryReqGetIcon.ReqGetIcon reqGetIcon, ref SequenceSetupLibraryResGetIcon.ResGetIcon resGetIcon)
        {
            // Unsupported in the base; an override returns the icon image through the ref
            // resGetIcon.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Registers or changes the sequence language data set in the application list.</para>
        /// <para>Japanese: アプリケーションリストに登録されているシーケンスの言語データを登録、変更します。</para>
        /// </summary>
        /// <param name="reqSetLanguageData">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo SetLanguageData(SequenceSetupLibraryReqSetLanguageData.ReqSetLanguageData reqSetLanguageData)
        {
            // Unsupported in the base; with no response parameter, a result is reported only by
            // the returned StatusInfo.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Acquires the sequence language data.</para>
        /// <para>Japanese: シーケンスの言語データを取得します。</para>
        /// </summary>
        /// <param name="reqGetLanguageData">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <param name="resGetLanguageData">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo GetLanguageData(SequenceSetupLibraryReqGetLanguageData.ReqGetLanguageData reqGetLanguageData, ref SequenceSetupLibraryResGetLanguageData.ResGetLanguageData resGetLanguageData)
        {
            // Unsupported in the base; language data comes back only through an override filling
            // resGetLanguageData.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Deletes the sequence language data.</para>
        /// <para>Japanese: シーケンスの言語データを削除します。</para>
        /// </summary>
        /// <param name="reqDeleteLanguageData">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo DeleteLanguageData(SequenceSetupLibraryReqDeleteLanguageData.ReqDeleteLanguageData reqDeleteLanguageData)
        {
            // Unsupported in the base; deletion reports its result only through StatusInfo in an
            // override.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Changes the sequence custom setting.</para>
        /// <para>Japanese: シーケンスのカスタム設定を変更します。</para>
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo SetCustomApplicationSetting(SequenceSetupLibraryReqSetCustomApplicationSetting.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            // Unsupported in the base; custom setting changes require an override.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Acquires the sequence custom setting.</para>
        /// <para>Japanese: シーケンスのカスタム設定を取得します。</para>
        /// </summary>
        /// <param name="resGetCustomApplicationSetting">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo GetCustomApplicationSetting(ref SequenceSetupLibraryResGetCustomApplicationSetting.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            // This overload takes no request object; it also throws unless a subclass overrides
            // this exact signature.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Acquires the sequence custom setting.</para>
        /// <para>Japanese: シーケンスのカスタム設定を取得します。</para>
        /// </summary>
        /// <param name="reqGetCustomApplicationSetting">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <param name="resGetCustomApplicationSetting">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo GetCustomApplicationSetting(SequenceSetupLibraryReqGetCustomApplicationSetting.ReqGetCustomApplicationSetting reqGetCustomApplicationSetting, ref SequenceSetupLibraryResGetCustomApplicationSetting.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            // The overload with a request object is separate from the one without, so overriding
            // one leaves the other still throwing.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Sets device setting information.</para>
        /// <para>Japanese: デバイス設定情報を設定します。</para>
        /// </summary>
        /// <param name="reqSetDeviceSetting">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo SetDeviceSetting(SequenceSetupLibraryReqSetDeviceSetting.ReqSetDeviceSetting reqSetDeviceSetting)
        {
            // Unsupported in the base; device settings can only be written by an override.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        ///  <para>English: Gets device setting information.</para>
        ///  <para>Japanese: デバイス設定情報を取得します。</para>
        /// </summary>
        /// <param name="reqSetDeviceSetting">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <param name="resGetDeviceSetting">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo GetDeviceSetting(SequenceSetupLibraryReqGetDeviceSetting.ReqGetDeviceSetting reqSetDeviceSetting, ref SequenceSetupLibraryResGetDeviceSetting.ResGetDeviceSetting resGetDeviceSetting)
        {
            // Unsupported in the base; the request parameter is named reqSetDeviceSetting but has
            // the get-request type.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        ///  <para>English: Reboots the device.</para>
        ///  <para>Japanese: デバイスを再起動させます。</para>
        /// </summary>
        /// <param name="reqReboot">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo Reboot(SequenceSetupLibraryReqReboot.ReqReboot reqReboot)
        {
            // Unsupported in the base; rebooting is only available through an override.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        ///  <para>English: Sets account mapping settings.</para>
        ///  <para>Japanese: アカウントマッピングの設定を行います。</para>
        /// </summary>
        /// <param name="reqSetAccountMapConfiguration">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo SetAccountMapConfiguration(SequenceSetupLibraryReqSetAccountMapConfiguration.ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            // Unsupported in the base; account mapping configuration requires an override.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Gets account mapping settings.</para>
        /// <para>Japanese: アカウントマッピングの設定を取得する</para>
        /// </summary>
        /// <param name="reqGetAccountMapConfiguration">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <param name="resGetAccountMapConfiguration">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo GetAccountMapConfiguration(SequenceSetupLibraryReqGetAccountMapConfiguration.ReqGetAccountMapConfiguration reqGetAccountMapConfiguration, ref SequenceSetupLibraryResGetAccountMapConfiguration.ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            // Unsupported in the base; results come back through the ref
            // resGetAccountMapConfiguration in an override.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Sets the account mapping.</para>
        /// <para>Japanese: アカウントマッピングを設定する。</para>
        /// </summary>
        /// <param name="resSetAccountMap">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo SetAccountMap(SequenceSetupLibraryReqSetAccountMap.ReqSetAccountMap resSetAccountMap)
        {
            // Unsupported in the base; the parameter is named resSetAccountMap but carries the
            // request type.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>Japanese: アカウントマッピングを取得する</para>
        /// <para>English: Gets the account mapping.</para>
        /// </summary>
        /// <param name="reqGetAccountMap">
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// <para>English: Device information.</para>
        /// </param>
        /// <param name="resGetAccountMap">
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// <para>English: Device information.</para>
        /// </param>
        /// <returns>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// <para>English: Communication status and API status.</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo GetAccountMap(SequenceSetupLibraryReqGetAccountMap.ReqGetAccountMap reqGetAccountMap, ref SequenceSetupLibraryResGetAccountMap.ResGetAccountMap resGetAccountMap)
        {
            // Unsupported in the base; mapping data is returned only by an override through the
            // ref parameter.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Performs a personal authentication.</para>
        /// <para>Japanese: 個人認証（LocalAuthentication）を行います。</para>
        /// </summary>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo Login()
        {
            // Unsupported in the base; Login, Logout and IsLogin are separate virtual members, so
            // a subclass needs to override all three to track login state consistently.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Releases the authentication of personal authentication.</para>
        /// <para>Japanese: 個人認証（LocalAuthentication）の認証を解除します。</para>
        /// </summary>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo Logout()
        {
            // Unsupported in the base; see Login for the pairing with IsLogin.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Performs Certificate Registration of the Browser.</para>
        /// <para>Japanese: ブラウザ証明書の登録を行います。</para>
        /// </summary>
        /// <param name="reqSetBrowserCertificate">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <param name="resSetBrowserCertificate">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo SetBrowserCertificate(SequenceSetupLibraryReqSetBrowserCertificate.ReqSetBrowserCertificate reqSetBrowserCertificate, ref SequenceSetupLibraryResSetBrowserCertificate.ResSetBrowserCertificate resSetBrowserCertificate)
        {
            // Unsupported in the base; certificate registration requires an override.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Acquires the list of the browser certificates.</para>
        /// <para>Japanese: ブラウザ証明書の一覧を取得します。</para>
        /// </summary>
        /// <param name="reqGetBrowserCertificateList">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <param name="resGetBrowserCertificateList">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo GetBrowserCertificateList(SequenceSetupLibraryReqGetBrowserCertificateList.ReqGetBrowserCertificateList reqGetBrowserCertificateList, ref SequenceSetupLibraryResGetBrowserCertificateList.ResGetBrowserCertificateList resGetBrowserCertificateList)
        {
            // Unsupported in the base; the list is returned only through the ref parameter in an
            // override.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Performs Deletion of the Browser certificate.</para>
        /// <para>Japanese: ブラウザ証明書の削除を行います。</para>
        /// </summary>
        /// <param name="reqDeleteBrowserCertificate">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo DeleteBrowserCertificate(SequenceSetupLibraryReqDeleteBrowserCertificate.ReqDeleteBrowserCertificate reqDeleteBrowserCertificate)
        {
            // Unsupported in the base; deletion reports through StatusInfo only.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Performs registration of the client certificate of the browser application.</para>
        /// <para>Japanese: ブラウザアプリケーションのクライアント証明書の登録を行います。</para>
        /// </summary>
        /// <param name="reqSetBrowserApplicationCertificate">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo SetBrowserApplicationCertificate(SequenceSetupLibraryReqSetBrowserApplicationCertificate.ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate)
        {
            // Unsupported in the base; client certificate registration requires an override.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Acquires the client certificate of the browser application.</para>
        /// <para>Japanese: ブラウザアプリケーションのクライアント証明書を取得します。</para>
        /// </summary>
        /// <param name="reqGetBrowserApplicationCertificate">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <param name="resGetBrowserApplicationCertificate">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo GetBrowserApplicationCertificate(SequenceSetupLibraryReqGetBrowserApplicationCertificate.ReqGetBrowserApplicationCertificate reqGetBrowserApplicationCertificate, ref SequenceSetupLibraryResGetBrowserApplicationCertificate.ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate)
        {
            // Unsupported in the base; an override fills resGetBrowserApplicationCertificate.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: Deletes the forwarded Icon of the corresponding sequence.</para>
        /// <para>Japanese: シーケンスのアイコンの登録を削除します。</para>
        /// </summary>
        /// <param name="reqDeleteIcon">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo DeleteIcon(SequenceSetupLibraryReqDeleteIcon.ReqDeleteIcon reqDeleteIcon)
        {
            // Unsupported in the base; icon deletion requires an override.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: In the Premium Kit (Skyline), path setting for communication check [executing connect test] is carried out.</para>
        /// <para>Japanese: プレミアムキット(Skyline)で、通信チェック[接続テストを実行する]の経路設定を行います。</para>
        /// </summary>
        /// <param name="ReqExecuteConnect">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <param name="ResExecuteConnect">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo ExecuteConnect(SequenceSetupLibraryReqExecuteConnect.ReqExecuteConnect ReqExecuteConnect, ref SequenceSetupLibraryResExecuteConnect.ResExecuteConnect ResExecuteConnect)
        {
            // Unsupported in the base; the connect test path setting is only available through an
            // override.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>English: In the Premium Kit (Skyline), path setting for communication check [interrupt check] is carried out.</para>
        /// <para>Japanese: プレミアムキット(Skyline)で、通信チェック[中断する]の経路設定を行います。</para>
        /// </summary>
        /// <param name="ReqInterruptCommunicationCheck">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <param name="ResInterruptCommunicationCheck">
        /// <para>English: Device information.</para>
        /// <para>Japanese: シーケンスの指定情報。</para>
        /// </param>
        /// <returns>
        /// <para>English: Communication status and API status.</para>
        /// <para>Japanese: 通信状態および API 状態。</para>
        /// </returns>
        public virtual StatusInfo.StatusInfo InterruptCommunicationCheck(SequenceSetupLibraryReqInterruptCommunicationCheck.ReqInterruptCommunicationCheck ReqInterruptCommunicationCheck, ref SequenceSetupLibraryResInterruptCommunicationCheck.ResInterruptCommunicationCheck ResInterruptCommunicationCheck)
        {
            // Unsupported in the base; the interrupt path setting is only available through an
            // override.
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// <para>Japanese: ログイン中かどうか。</para>
        /// <para>English: Whether the system is logged in.</para>
        /// </summary>
        /// <value>
        /// <para>Japanese: ログイン中かどうかの値。</para>
        /// <para>English: The value of whether it is being logged in.</para>
        /// <para>true: ログイン中</para>
        /// <para>English: Already done login</para>
        /// <para>false: ログアウト中</para>
        /// <para>English: In the state of a logout</para>
        /// </value>
        public virtual bool IsLogin
        {
            get
            {
                // Even reading IsLogin throws here, so code that checks login state must handle
                // the exception on a manager that does not override it.
                throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
            }
        }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        private const string MSG_NO_SUPPORTED_FUNCTION_VER = "Specified method is not supported in the specified Function Version.";
    }   // End of abstract class SequenceManager
}   // End of namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary

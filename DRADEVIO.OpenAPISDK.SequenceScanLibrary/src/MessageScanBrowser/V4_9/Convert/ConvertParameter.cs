using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    /// <summary>
    /// Contains methods for converting and creating objects.
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// Converts from the AppResExtGetDeviceInfo message class to the DeviceInfo class of the SDK interface.
        /// </summary>
        /// <param name="input">AppResExtGetDeviceInfo message class.</param>
        /// <returns>DeviceInfo class of the SDK interface.</returns>
        public static SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(
            MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs a message-side name (first column) with an SDK-side name (second
            // column), qualified by class name. The copy matches members by these strings, so
            // renaming a property on either class breaks that row unless the string is changed
            // too.
            string[,] copyParameter = new string[,]
            {
                { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
                { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" },
                { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" },
                { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" },
                { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" },
                { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" },
                { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" },
                { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" },
                { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" },
                { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" },
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" },
                { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" },
                { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
                { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" },
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" }
            };
            // A fresh output object is created for each call, so repeated conversions never share
            // state through the result.
            SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo output =
                new SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo();
            // The first argument is false here, as it is in every message-to-SDK conversion in
            // this file. SDK-to-message conversions pass true. A new conversion should follow the
            // same pattern for its direction.
            new CopyValue().CopyTo(false, copyParameter, input, output);
            return output;
        }
    }
    /// <summary>
    /// Contains methods for converting and creating objects.
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// Converts from the DevReqExtAuthenticate message class to the ReqAuthenticate class of the SDK interface.
        /// </summary>
        /// <param name="input">DevReqExtAuthenticate message class.</param>
        /// <returns>ReqAuthenticate class of the SDK interface.</returns>
        public static SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(
            MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // The pair order stays message name first, SDK name second, even though this is a
            // request coming in from the device. Swapping the columns would mismatch the class
            // prefixes.
            string[,] copyParameter = new string[,]
            {
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
                { "DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice" },
                { "DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName" },
                { "DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm" },
                { "DevReqExtAuthenticate.ExtUserAttributeInfo", "ReqAuthenticate.ExtUserAttributeInfo" },
                { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" }
            };
            SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output =
                new SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
            // This uses the same flag as the other inbound conversions. Only members listed in the
            // table are carried over to ReqAuthenticate.
            new CopyValue().CopyTo(false, copyParameter, input, output);
            return output;
        }
        /// <summary>
        /// Converts from the ResAuthenticate class of the SDK interface to the DevResExtAuthenticate message class.
        /// </summary>
        /// <param name="input">ResAuthenticate class of the SDK interface.</param>
        /// <returns>DevResExtAuthenticate message class.</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(
            SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // The message class is still named in the first column even though it is now the
            // target. The column order is fixed by side, not by direction.
            string[,] copyParameter = new string[,]
            {
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" },
                { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" },
                { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID" }
            };
            // Members of DevResExtAuthenticate not listed in the table are left as the constructor
            // set them.
            MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output =
                new MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // true marks the SDK-to-message direction, which is used for every response sent back
            // to the device.
            new CopyValue().CopyTo(true, copyParameter, input, output);
            return output;
        }

    }
    /// <summary>
    /// Contains methods for converting and creating objects.
    /// </summary>
    class EventCloseScreenParameter
    {
        /// <summary>
        /// Converts from the DevReqExtCloseScreen message class to the ReqCloseScreen class of the SDK interface.
        /// </summary>
        /// <param name="input">DevReqExtCloseScreen message class.</param>
        /// <returns>ReqCloseScreen class of the SDK interface.</returns>
        public static SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(
            MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            // BoxSetting and ScanSetting are part of this request, so a screen-close event carries
            // the current scan and box settings to the SDK.
            string[,] copyParameter = new string[,]
            {
                { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
                { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
                { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" },
                { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" },
                { "DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting" },
                { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen" },
                { "DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting" }
            };

            SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output =
                new SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();
            // This is the inbound direction, so it passes false like the other ToReqSdkIF methods.
            new CopyValue().CopyTo(false, copyParameter, input, output);
            return output;
        }
        /// <summary>
        /// Converts from the ResCloseScreen class of the SDK interface to the DevResExtCloseScreen message class.
        /// </summary>
        /// <param name="input">ResCloseScreen class of the SDK interface.</param>
        /// <returns>DevResExtCloseScreen message class.</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(
            SequenceScanLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // Only Result and DisplayError go back to the device. Any other data on ResCloseScreen
            // is not sent.
            string[,] copyParameter = new string[,]
            {
                { "DevResExtCloseScreen.Result", "ResCloseScreen.Result" },
                { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" }
            };
            MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen output =
                new MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
            // This is the outbound direction, so it passes true.
            new CopyValue().CopyTo(true, copyParameter, input, output);
            return output;
        }
    }
    /// <summary>
    /// Contains methods for converting and creating objects.
    /// </summary>
    class EventConfirmStartJobParameter
    {
        /// <summary>
        /// Converts from the DevReqExtConfirmStartJob message class to the ReqConfirmStartJob class of the SDK interface.
        /// </summary>
        /// <param name="input">DevReqExtConfirmStartJob message class.</param>
        /// <returns>ReqConfirmStartJob class of the SDK interface.</returns>
        public static SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(
            MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            // Each row's two strings are split over two lines only for width. Each pair is still
            // one row of two names.
            string[,] copyParameter = new string[,]
            {
                { "DevReqExtConfirmStartJob.ApplicationRegistration"
				, "ReqConfirmStartJob.ApplicationRegistration" },
                { "DevReqExtConfirmStartJob.DeviceInformation"
				, "ReqConfirmStartJob.DeviceInformation" },
                { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" },
                { "DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview" }
            };
            SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output =
                new SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
            // This is the inbound direction, so it passes false.
            new CopyValue().CopyTo(false, copyParameter, input, output);
            return output;
        }
        /// <summary>
        /// Converts from the ResConfirmStartJob class of the SDK interface to the DevResExtConfirmStartJob message class.
        /// </summary>
        /// <param name="input">ResConfirmStartJob class of the SDK interface.</param>
        /// <returns>DevResExtConfirmStartJob message class.</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(
            SequenceScanLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            // This table has the same two-member shape as the close-screen response: Result and
            // DisplayError.
            string[,] copyParameter = new string[,]
            {
                { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
                { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" }
            };
            MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob output =
                new MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
            // This is the outbound direction, so it passes true.
            new CopyValue().CopyTo(true, copyParameter, input, output);
            return output;
        }
    }
    /// <summary>
    /// Contains methods for converting and creating objects.
    /// </summary>
    class EventConnectParameter
    {
        /// <summary>
        /// Converts from the DevReqExtConnect message class to the ReqConnect class of the SDK interface.
        /// </summary>
        /// <param name="input">DevReqExtConnect message class.</param>
        /// <returns>ReqConnect class of the SDK interface.</returns>
        public static SequenceScanLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(
            MessageScanBrowser3_6Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Only these three members are taken from the connect request. Nothing from a user or
            // session is mapped, since none is listed.
            string[,] copyParameter = new string[,]
            {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };
            SequenceScanLibrary.IF.ReqConnectNS.ReqConnect output =
                new SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();
            // This is the inbound direction, so it passes false.
            new CopyValue().CopyTo(false, copyParameter, input, output);
            return output;
        }
        /// <summary>
        /// Converts from the ResConnect class of the SDK interface to the DevResExtConnect message class.
        /// </summary>
        /// <param name="input">ResConnect class of the SDK interface.</param>
        /// <returns>DevResExtConnect message class.</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(
            SequenceScanLibrary.IF.ResConnectNS.ResConnect input)
        {
            // Session is copied from the SDK response into the message, so the device gets the
            // session value the SDK chose.
            string[,] copyParameter = new string[,]
            {
                { "DevResExtConnect.Result", "ResConnect.Result" },
                { "DevResExtConnect.Session", "ResConnect.Session" }
            };
            MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect output =
                new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
            // This is the outbound direction, so it passes true.
            new CopyValue().CopyTo(true, copyParameter, input, output);
            return output;
        }
    }
    /// <summary>
    /// Contains methods for converting and creating objects.
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// Converts from the DevReqExtGetData message class to the ReqGetData class of the SDK interface.
        /// </summary>
        /// <param name="input">DevReqExtGetData message class.</param>
        /// <returns>ReqGetData class of the SDK interface.</returns>
        public static SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(
            MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // This table lists six members for the data request, including Screen and Langcode.
            string[,] copyParameter = new string[,]
            {
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                { "DevReqExtGetData.Session", "ReqGetData.Session" },
                { "DevReqExtGetData.User", "ReqGetData.User" },
                { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
            };
            SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData output =
                new SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData();
            // This is the inbound direction, so it passes false.
            new CopyValue().CopyTo(false, copyParameter, input, output);
            return output;
        }
        /// <summary>
        /// Converts from the ResGetData class of the SDK interface to the DevResExtGetData message class.
        /// </summary>
        /// <param name="input">ResGetData class of the SDK interface.</param>
        /// <returns>DevResExtGetData message class.</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(
            SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // Only Result, Type and OptionalMessageData are returned to the device.
            string[,] copyParameter = new string[,]
            {
                { "DevResExtGetData.Result", "ResGetData.Result" },
                { "DevResExtGetData.Type", "ResGetData.Type" },
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }
            };
            MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData output =
                new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();
            // This is the outbound direction, so it passes true.
            new CopyValue().CopyTo(true, copyParameter, input, output);
            return output;
        }

    }
    /// <summary>
    /// Contains methods for converting and creating objects.
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// Converts from the DevReqExtGetScreen message class to the ReqGetScreen class of the SDK interface.
        /// </summary>
        /// <param name="input">DevReqExtGetScreen message class.</param>
        /// <returns>ReqGetScreen class of the SDK interface.</returns>
        public static SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(
            MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // EventInfo is taken from the request alongside the common registration, device,
            // session and user members.
            string[,] copyParameter = new string[,]
            {
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
            };
            SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen output =
                new SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            // This is the inbound direction, so it passes false.
            new CopyValue().CopyTo(false, copyParameter, input, output);
            return output;
        }
        /// <summary>
        /// Converts from the ResGetScreen class of the SDK interface to the DevResExtGetScreen message class.
        /// </summary>
        /// <param name="input">ResGetScreen class of the SDK interface.</param>
        /// <returns>DevResExtGetScreen message class.</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(
            SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // Result and Screen are the only members returned for a screen request.
            string[,] copyParameter = new string[,]
            {
                { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
            };
            MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output =
                new MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            // This is the outbound direction, so it passes true.
            new CopyValue().CopyTo(true, copyParameter, input, output);
            return output;
        }
    }
    /// <summary>
    /// Contains methods for converting and creating objects.
    /// </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// Converts from the DevRptExtJobStatus message class to the RptJobStatus class of the SDK interface.
        /// </summary>
        /// <param name="input">DevRptExtJobStatus message class.</param>
        /// <returns>RptJobStatus class of the SDK interface.</returns>
        public static SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(
            MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // This is a report, not a request, so the method is named ToRptSdkIF. The table has
            // the same message-first column order.
            string[,] copyParameter = new string[,]
            {
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" }
            };
            SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus output =
                new SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus();
            // Reports use the inbound flag value false, the same as device requests.
            new CopyValue().CopyTo(false, copyParameter, input, output);
            return output;
        }
    }
    /// <summary>
    /// Contains methods for converting and creating objects.
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// Converts from the DevRptExtNotifyCloseScreen message class to the RptNotifyCloseScreen class of the SDK interface.
        /// </summary>
        /// <param name="input">DevRptExtNotifyCloseScreen message class.</param>
        /// <returns>RptNotifyCloseScreen class of the SDK interface.</returns>
        public static SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(
            MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // CloseInfo is the member specific to this report. The rest are the common identity
            // members.
            string[,] copyParameter = new string[,]
            {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
            };
            SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output =
                new SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            // This is the inbound direction, so it passes false.
            new CopyValue().CopyTo(false, copyParameter, input, output);
            return output;
        }
    }
    /// <summary>
    /// Contains methods for converting and creating objects.
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Converts from the CommonLibrarySetting class of the SDK interface to the CommonLibrarySetting message class.
        /// </summary>
        /// <param name="input">CommonLibrarySetting class of the SDK interface.</param>
        /// <returns>CommonLibrarySetting message class.</returns>
        public static MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage
            (SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // The class names are the same on both sides here. Only the namespace tells the SDK
            // type from the message type, so both columns read alike.
            string[,] copyParameter = new string[,]
            {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };
            MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output =
                new MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            // This is SDK-to-message, so it passes true.
            new CopyValue().CopyTo(true, copyParameter, input, output);
            return output;
        }
    }

    /// <summary>
    /// Contains methods for converting and creating objects.
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Converts from the DeviceCommunicationSetting class of the SDK interface to the DeviceCommunicationSetting message class.
        /// </summary>
        /// <param name="input">DeviceCommunicationSetting class of the SDK interface.</param>
        /// <returns>DeviceCommunicationSetting message class.</returns>
        public static MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage
            (SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // The source and target class names are identical, as in the common library setting.
            string[,] copyParameter = new string[,]
            {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting",
                    "DeviceCommunicationSetting.FunctionVersionSetting" }
            };
            MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output =
                new MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            // The mapping pairs SendSetting, ReceiveSetting and FunctionVersionSetting. The
            // explicit SslProtocolType assignments below run afterwards, so they win over anything
            // the copy wrote to that member.
            new CopyValue().CopyTo(true, copyParameter, input, output);

            // SslProtocolType is assigned directly after the mapped copy, so the output holds the
            // input's value whatever the copy did with this member. The assignment dereferences
            // output.SendSetting, so it relies on the copy above having created that object
            // whenever input.SendSetting is not null. If it was not created, this line throws a
            // NullReferenceException.
            if (input.SendSetting != null)
            {
                output.SendSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // This has the same precondition as the send side. output.ReceiveSetting must exist
            // once input.ReceiveSetting is non-null, or the assignment below throws. A null
            // input.ReceiveSetting skips the assignment.
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}

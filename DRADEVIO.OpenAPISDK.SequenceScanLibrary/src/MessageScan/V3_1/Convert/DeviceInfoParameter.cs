/*
 * Converts a device-information response from the message library's AppResExtGetDeviceInfo shape
 * into the sequence library's DeviceInfo shape. A two-column table pairs each source member path
 * with its same-named destination path. A throwaway CopyValue instance then receives the direction
 * flag, the table, the input and a freshly created DeviceInfo. The method returns that new object,
 * so every call yields a separate DeviceInfo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;
using SDKResSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// DeviceInfoParameter
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// Empty public constructor; the only converter method in this class is static, so callers
        /// never need an instance.
        /// </summary>
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// Each row is {message-library path, SDK path}, each prefixed with its type name, and
        /// fifteen sections are listed. The table is the only member list this method hands to
        /// CopyValue. A section added to either type therefore needs a matching row here, and the
        /// type prefixes must stay exact.
        /// </summary>
        public static SDKResSeqPrm.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
          // @formatter:off
          string[,] list = {
              { "AppResExtGetDeviceInfo.DeviceInformation"        , "DeviceInfo.DeviceInformation"},
              { "AppResExtGetDeviceInfo.ScannerInformation"       , "DeviceInfo.ScannerInformation"},
              { "AppResExtGetDeviceInfo.OpenAPIInformation"       , "DeviceInfo.OpenAPIInformation"},
              { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
              { "AppResExtGetDeviceInfo.PanelInformation"         , "DeviceInfo.PanelInformation"},
              { "AppResExtGetDeviceInfo.NetworkInformation"       , "DeviceInfo.NetworkInformation"},
              { "AppResExtGetDeviceInfo.ScanFunctionInformation"  , "DeviceInfo.ScanFunctionInformation"},
              { "AppResExtGetDeviceInfo.UserContact"              , "DeviceInfo.UserContact"},
              { "AppResExtGetDeviceInfo.SupportFunction"          , "DeviceInfo.SupportFunction"},
              { "AppResExtGetDeviceInfo.HDD"                      , "DeviceInfo.HDD"},
              { "AppResExtGetDeviceInfo.AuthenticationDeviceList" , "DeviceInfo.AuthenticationDeviceList"},
              { "AppResExtGetDeviceInfo.Capability"               , "DeviceInfo.Capability"},
              { "AppResExtGetDeviceInfo.PrintFunctionInformation" , "DeviceInfo.PrintFunctionInformation"},
              { "AppResExtGetDeviceInfo.InputStringLimitation"    , "DeviceInfo.InputStringLimitation"},
              { "AppResExtGetDeviceInfo.JobLogInformation"        , "DeviceInfo.JobLogInformation"},
          };
          // @formatter:on

          SDKResSeqPrm.DeviceInfo result = new SDKResSeqPrm.DeviceInfo();

          CopyValue copyValue = new CopyValue();
          // false is passed because the message-library object is the source here. The sibling
          // ToResMessage converters pass true when the message-library object is the destination,
          // while keeping the message-library path in the first column.
          copyValue.CopyTo(false, list, input, result);

          return result;
        }

    }
}

/*
 * Fills the SDK DeviceInfo from a device-information response message. A fixed table pairs
 * thirteen members of the message with the DeviceInfo members of the same name. ToResSdkIF creates
 * an empty DeviceInfo and passes that table to CopyValue.CopyTo in the response direction. There
 * is no request table, because nothing is sent from this class.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// Maps the device information response onto the SDK DeviceInfo object, one table row per
    /// information block.
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// ResメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ResParameterTable = new string[,]
        {
{"AppResExtGetDeviceInfo.DeviceInformation"                                    , "DeviceInfo.DeviceInformation"                                    },
{"AppResExtGetDeviceInfo.ScannerInformation"                                   , "DeviceInfo.ScannerInformation"                                   },
{"AppResExtGetDeviceInfo.OpenAPIInformation"                                   , "DeviceInfo.OpenAPIInformation"                                   },
{"AppResExtGetDeviceInfo.AuthenticationInformation"                            , "DeviceInfo.AuthenticationInformation"                            },
{"AppResExtGetDeviceInfo.PanelInformation"                                     , "DeviceInfo.PanelInformation"                                     },
{"AppResExtGetDeviceInfo.NetworkInformation"                                   , "DeviceInfo.NetworkInformation"                                   },
{"AppResExtGetDeviceInfo.ScanFunctionInformation"                              , "DeviceInfo.ScanFunctionInformation"                              },
{"AppResExtGetDeviceInfo.UserContact"                                          , "DeviceInfo.UserContact"                                          },
{"AppResExtGetDeviceInfo.SupportFunction"                                      , "DeviceInfo.SupportFunction"                                      },
{"AppResExtGetDeviceInfo.HDD"                                                  , "DeviceInfo.HDD"                                                  },
{"AppResExtGetDeviceInfo.AuthenticationDeviceList"                             , "DeviceInfo.AuthenticationDeviceList"                             },
{"AppResExtGetDeviceInfo.Capabirity"                                           , "DeviceInfo.Capabirity"                                           },
{"AppResExtGetDeviceInfo.PrintFunctionInformation"                             , "DeviceInfo.PrintFunctionInformation"                             },
};

        #region " public methods "

        /// <summary>
        /// Each table row names a member on both sides with the same spelling, including
        /// Capabirity, so renaming one side alone breaks that row.
        /// </summary>
        public SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // A new DeviceInfo is created on every call, so separate calls never return the same
            // object, and members not named in the table keep their defaults.
            SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo = new SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();
            CopyValue cv = new CopyValue();
            // With false, each row is read from the message member in the first column into the
            // SDK member in the second. Unlike the application details response, no per-entry AToB
            // pass follows.
            cv.CopyTo(false, ResParameterTable, input, deviceInfo);

            // The object is returned even when the message held none of the listed blocks, so the
            // result alone does not show which blocks the device actually sent.
            return deviceInfo;
        }

        #endregion
    }
}

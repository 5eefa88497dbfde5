/*
 * Converts confirm messages both ways between the SDK and device types. ToReqMessage turns an SDK
 * request into a device request, and ToResSdkIF turns a device response into an SDK response. Each
 * method builds a path table and passes it with a new target object to CopyValue.CopyTo. In both
 * tables the first column names the device type and the second the SDK type. The Boolean flag is
 * true when the target is the device message and false when it is the SDK one.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class ConfirmParameter
    {
        #region メソッド

        public ConfirmParameter()
        {
        }

        /// <summary>
        /// AppReqExtConfirmに変換
        /// </summary>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            string[,] KeyList =
            {
			    {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
            };
            AppReqExtConfirm output = new AppReqExtConfirm();
            //Create Message
            new CopyValue().CopyTo(true, KeyList, input, output);

            return output;
        }

        /// <summary>
        /// ResConfirmに変換
        /// </summary>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            string[,] KeyList =
            {
			    {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"}
            };
            ResConfirm output = new ResConfirm();
            //Create Message
            new CopyValue().CopyTo(false, KeyList, input, output);
            return output;
        }

        #endregion
    }
}

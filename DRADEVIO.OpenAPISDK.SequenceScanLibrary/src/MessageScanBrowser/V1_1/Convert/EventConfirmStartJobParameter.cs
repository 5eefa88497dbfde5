/*
 * Converts confirm-start-job messages between the MessageScanBrowser3_6 device types and the
 * SequenceScanLibrary types. The request goes from device to SDK through ToReqSdkIF, and the
 * response goes from SDK to device through ToResMessage. Both follow the same steps: a string path
 * table, a new output, one CopyTo call, and return.
 */
using System;
using System.Collections.Generic;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class EventConfirmStartJobParameter
    {
        /// <summary>
        /// Empty constructor. Callers use the static methods and need no instance.
        /// </summary>
        public EventConfirmStartJobParameter()
        {

        }

        // EventConfirmStartJobされたIF(input)からReqConfirmStartJobを取得
        // 項目の中に親と同格の値はXML1.0の場合エラーになる
        // XML1.1では同格の値はすべて無視される
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {

            // The input DevReqExtConfirmStartJob paths are on the left. Preview is the member this
            // request adds to the common Session, User, ApplicationRegistration and
            // DeviceInformation rows.
            string[,] assignToSelf = new string[,] {

                {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
                {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"},
                {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"},

                {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"},
                {"DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
            CopyValue objCopyValue = new CopyValue();
            objCopyValue.CopyTo(false, assignToSelf, input, output);

            return output;
        }


        // ResConfirmStartJobからDevResExtConfirmStartJobを取得
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob
            ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            // The output DevResExtConfirmStartJob paths are on the left, which pairs with true in
            // the CopyTo call below. The strings are not compiler-checked.
            string[,] assignToSelf = new string[,] {
                {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
                {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"},
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
            CopyValue objCopyValue = new CopyValue();
            objCopyValue.CopyTo(true, assignToSelf, input, output);

            return output;
        }
    }
}

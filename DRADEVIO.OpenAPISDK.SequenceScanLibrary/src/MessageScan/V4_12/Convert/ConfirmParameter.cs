/*
 * Converts a confirm request from the SDK shape into the message shape, and a confirm response
 * from the message shape back into the SDK shape. Each static method builds a table of dotted
 * member paths, creates an empty target and passes the table, source and target to
 * CopyValue.CopyTo to copy the values.
 */
using System;
using System.Collections.Generic;

using MsgReqConfirm = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm;
using MsgResConfirm = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm;

using SdkReqConfirm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm;
using SdkResConfirm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    class  ConfirmParameter
    {
        public ConfirmParameter() {}


        /// <summary>
        /// S_00001_1[SDK_Column_Mapping.xlsx:EXECUTE10_01]　リクエスト変換
        /// </summary>
        /// <param name="input"> SDK設定内容 </param>
        /// <returns> メッセージ設定内容 </returns>
        public static MsgReqConfirm ToReqMessage(SdkReqConfirm input)
        {
            // Each row pairs a message-side path on the left with an SDK-side path on the right;
            // here the SDK object is the source and the new message is the target.
            string[,] table =
            {
                { "AppReqExtConfirm.Session",
                    "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration",
                    "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item",
                    "ReqConfirmNS.Item" },
            };
            MsgReqConfirm output = new MsgReqConfirm();
            new CopyValue().CopyTo(true, table, input, output);
            return output;
        }


        /// <summary>
        /// S_00001_2[SDK_Column_Mapping.xlsx:EXECUTE10_01]　レスポンス変換
        /// </summary>
        /// <param name="input"> メッセージ設定内容 </param>
        /// <returns> SDK設定内容 </returns>
        public static SdkResConfirm ToResSdkIF(MsgResConfirm input)
        {
            string[,] table =
            {
                { "AppResExtConfirm.Result",
                    "ResConfirm.Result" },
                { "AppResExtConfirm.Item",
                    "ResConfirm.Item" },
            };
            SdkResConfirm output = new SdkResConfirm();
            // The table keeps the request's column order, but the message is now the source and
            // the first argument is false rather than true.
            new CopyValue().CopyTo(false, table, input, output);
            return output;
        }
    }
}

/*
 * Converts the internal application-list response into the SDK response. There is no request
 * converter, and the one static method copies two registration lists through a path table with a
 * fresh CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// Converter for the application list. It is response-only.
    /// </summary>
    class GetApplicationListParameter
    {
        /// <summary>
        /// Private so the class is never instantiated.
        /// </summary>
        private GetApplicationListParameter()
        {
            // コンストラクタ
        }

        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {

            // Standard and general application registration lists are copied as two separate
            // fields.
            string[,] ResGetApplicationList_AppResExtGetApplicationList = new string[,] {

                                                // 配列内に定義した順番と引数の順番は一致させる必要がある。

                                                { "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"},
                                                { "AppResExtGetApplicationList.GeneralApplicationRegistrationList", "ResGetApplicationList.GeneralApplicationRegistrationList"}
            };

            // The result starts empty and gets its members from the input only through the two
            // table rows.
            SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();

            CopyValue copyValue = new CopyValue();
            // false is the response-direction value used by all ToResSdkIF methods here, and the
            // output object is new on each call.
            copyValue.CopyTo(false, ResGetApplicationList_AppResExtGetApplicationList, input, resGetApplicationList);

            return resGetApplicationList;

        }
    }
}

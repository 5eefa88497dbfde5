/*
 * Converts the device's application list reply into the SDK result type by copying a single path
 * with CopyValue, in the message-to-SDK direction only. No request converter is defined in this
 * class.
 */
using System;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{

    /// <summary>アプリケーション一覧取得のクラス</summary>
    internal class GetApplicationListParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through its static method.
        /// </summary>
        private GetApplicationListParameter() { }
        /// <summary>
        /// パラメータ変換 SDK-IF方向
        /// </summary>
        public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            // The whole registration list is copied in one path. An empty list stays empty.
            string[,] ParameterTable = 
            { 
                { "AppResExtGetApplicationList.ApplicationRegistrationList" , "ResGetApplicationList.ApplicationRegistrationList" }
            };

            ResGetApplicationList output = new ResGetApplicationList();

            CopyValue copyValue = new CopyValue();
            // Each call uses its own CopyValue instance.
            copyValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}

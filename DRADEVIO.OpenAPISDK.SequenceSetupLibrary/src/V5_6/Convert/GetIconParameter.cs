/*
 * Converts icon-retrieval requests from the public SDK type into the internal message type, and
 * internal responses back into the public response. Each direction fills a new object from a path
 * table through CopyValue.CopyTo, with the internal type in the left column and a flag that is
 * true when that type is written.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    class GetIconParameter
    {
        private GetIconParameter() { }


        public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            string[,] dicCntrl = new string[,]
            {
                { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
                { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
                { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" },
                { "AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting" },
            };

            AppReqExtGetIcon output = new AppReqExtGetIcon();
            new CopyValue().CopyTo(true, dicCntrl, input, output);


            return output;
        }
        /// <summary>
        /// SDK本体間通信IFのレスポンスを、SDK公開IFのレスポンスに変換する
        /// </summary>
        /// <param name="input">SDK本体間通信IF</param>
        /// <returns>SDK公開IF</returns>
        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // There are six rows, and FileStream is not among them. It is handled separately after
            // the copy.
            string[,] dicCntrl = new string[,]
            {
                { "AppResExtGetIcon.IconType", "ResGetIcon.IconType" },
                { "AppResExtGetIcon.Icon", "ResGetIcon.Icon" },
                { "AppResExtGetIcon.FileName", "ResGetIcon.FileName" },
                { "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm" },
                { "AppResExtGetIcon.ApplicationGroupingSetting", "ResGetIcon.ApplicationGroupingSetting" },
                { "AppResExtGetIcon.IconFormat", "ResGetIcon.IconFormat" },
            };

            ResGetIcon output = new ResGetIcon();
            new CopyValue().CopyTo(false, dicCntrl, input, output);

            // FileStream has no table row, so it is assigned straight from the internal response
            // once the table copy is done.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}

/*
 * Converts the get-icon exchange. The request maps ApplicationRegistration, IconType and Icon onto
 * the MessageSetup5_2Library request through CopyValue.CopyTo. The response maps Icon, FileName
 * and theSignedForm through the table, then assigns FileStream directly, outside the table.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;
    using System.IO;

    class GetIconParameter
    {
        private GetIconParameter() { }

        /// <summary>
        /// reqGetIcon →　appReqGetIcon
        /// </summary>
        /// <param name="input">reqGetIcon</param>
        /// <returns>appReqGetIcon</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            // Three rows, each pairing a library request property with the SDK request property of
            // the same name.
            string[,] ParameterTable = new string[,]{
                        {"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
                        {"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
                        {"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"},
                    };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ret;
            ret = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();

            var CopyValue = new CopyValue();
            CopyValue.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }

        /// <summary>
        /// appResGetIcon → resGetIcon
        /// </summary>
        /// <param name="input">appResGetIcon</param>
        /// <returns>resGetIcon</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            // FileStream is not in this table; the assignment after the copy handles it.
            string[,] ParameterTable = new string[,]{
                        {"AppResExtGetIcon.Icon", "ResGetIcon.Icon"},
                        {"AppResExtGetIcon.FileName", "ResGetIcon.FileName"},
                        {"AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm"},
                    };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();

            var CopyValue = new CopyValue();
            CopyValue.CopyTo(false, ParameterTable, input, ret);

            // This plain assignment comes after CopyTo, so the copy cannot overwrite it. It
            // dereferences input, so a null input throws NullReferenceException here if not
            // earlier.
            ret.FileStream = input.FileStream;

            return ret;
        }
    }
}

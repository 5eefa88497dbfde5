/*
 * Converts a get-icon request from the SDK type to the message-library type, and the icon response
 * back. The request carries the same four identifying fields as the delete-icon request. The
 * response maps IconType, Icon, FileName, theSignedForm and ApplicationGroupingSetting through
 * CopyValue.CopyTo. FileStream is then assigned directly, because it has no row in the table.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8;
    /// <summary>
    /// GetIconé
    /// </summary>
    internal class GetIconParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; both conversions are static.
        /// </summary>
        private GetIconParameter()
        {
        }

        /// <summary>
        /// ReqGetIconõüGetIconé|ýðµÄ
        /// AppReqExtGetIcon
        /// </summary>
        /// <param name="input">IN:</param>
        /// <returns>Í:AppReqExtGetIcon</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon result = new MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();

            // These rows are the same as the delete-icon request table, so both operations
            // identify an icon with the same four fields.
            string[,] mapping = {
                {"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
                {"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
                {"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"},
                {"AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting"}
            };

            new CopyValue().CopyTo(true, mapping, input, result);

            return result;
        }

        /// <summary>
        /// AppResExtGetIconõüResGetIconé|ýðµÄ
        /// GetIconé|ýðµÄ
        /// </summary>
        /// <param name="input">IN:AppResExtGetIcon</param>
        /// <returns>Í:ResGetIcon</returns>
        public static SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon result = new SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();

            // IconType, Icon and ApplicationGroupingSetting echo request fields. FileName and
            // theSignedForm appear only in the response, and FileStream is handled below.
            string[,] mapping = {
                {"AppResExtGetIcon.IconType", "ResGetIcon.IconType"},
                {"AppResExtGetIcon.Icon", "ResGetIcon.Icon"},
                {"AppResExtGetIcon.FileName", "ResGetIcon.FileName"},
                {"AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm"},
                {"AppResExtGetIcon.ApplicationGroupingSetting", "ResGetIcon.ApplicationGroupingSetting"}
            };

            new CopyValue().CopyTo(false, mapping, input, result);

            // input is dereferenced here, so a non-null response is required. FileStream bypasses
            // the mapping table and is assigned straight from the input property.
            result.FileStream = input.FileStream;

            return result;
        }
    }
}

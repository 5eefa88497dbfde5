/*
 * Converts a delete-application request from the SDK interface type into the message-library
 * request, and converts the message-library response back into the SDK response type. Both
 * directions carry only ApplicationRegistration. Each direction builds a one-row mapping table and
 * passes it to CopyValue.CopyTo. The boolean argument is true for the request and false for the
 * response, while the column order stays the same.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8;
    /// <summary>
    /// Applicationé
    /// </summary>
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; both conversions are static.
        /// </summary>
        private DeleteApplicationParameter()
        {
        }

        /// <summary>
        /// ReqDeleteApplicationõüDeleteApplicationé|ýðµÄ
        /// AppReqExtDeleteApplication
        /// </summary>
        /// <param name="input">IN:</param>
        /// <returns>Í:AppReqExtDeleteApplication</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication result = new MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();

            // Column 0 holds the dotted path on the message-library type and column 1 the path on
            // the SDK type, each starting with its type's name.
            string[,] mapping = {
                {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"}
            };

            new CopyValue().CopyTo(true, mapping, input, result);

            return result;
        }

        /// <summary>
        /// AppResExtDeleteApplicationõüResDeleteApplicationé|ýðµÄ
        /// DeleteApplicationé|ýðµÄ
        /// </summary>
        /// <param name="input">IN:AppResExtDeleteApplication</param>
        /// <returns>Í:ResDeleteApplication</returns>
        public static SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication result = new SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();

            string[,] mapping = {
                {"AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"}
            };

            // The column order matches the request table, but false is passed because here the
            // message-library object is the input and the SDK object the result.
            new CopyValue().CopyTo(false, mapping, input, result);

            return result;
        }
    }
}

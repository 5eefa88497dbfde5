/*
 * Converts the delete-application request from the SDK type into the MessageSetup5_2Library
 * request, and converts the library's response back into the SDK response type. Both directions
 * create an empty target, list the property pairs in a two-column path table, and pass the table,
 * source and target to CopyValue.CopyTo. The first column always names the MessageSetup5_2Library
 * type. The flag is true when that type is the target and false when it is the source.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;

    class DeleteApplicationParameter
    {
        /// <summary>
        /// Private constructor, so the class is used only through its static methods.
        /// </summary>
        private DeleteApplicationParameter() { }

        /// <summary>
        /// reqDeleteApplication →　appReqDeleteApplication
        /// </summary>
        /// <param name="input">reqDeleteApplication</param>
        /// <returns>appReqDeleteApplication</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            // One row: the library request's ApplicationRegistration pairs with the SDK request's
            // property of the same name.
            string[,] ParameterTable = new string[,]{
                        {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"},
                    };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ret;
            ret = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();

            var CopyValue = new CopyValue();
            // CopyTo's return value is not used, so any filling happens on ret itself, and ret is
            // returned in whatever state the call leaves it.
            CopyValue.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }

        /// <summary>
        /// appResDeleteApplication → resDeleteApplication
        /// </summary>
        /// <param name="input">appResDeleteApplication</param>
        /// <returns>resDeleteApplication</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            // Reverse direction: the library response's ApplicationRegistration pairs with the SDK
            // response's ApplicationRegistration.
            string[,] ParameterTable = new string[,]{
                        {"AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"},
                    };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();

            var CopyValue = new CopyValue();
            CopyValue.CopyTo(false, ParameterTable, input, ret);

            return ret;
        }
    }
}

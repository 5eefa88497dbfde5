using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// Static-only converter for the delete-application request and reply; the private constructor
    /// keeps it from being instantiated.
    /// </summary>
    class DeleteApplicationParameter
    {
        /// <summary>
        /// DeleteApplicationParameter
        /// </summary>
        private DeleteApplicationParameter() { }

        /// <summary>
        /// static method of int-message create function
        //  Converts OpenAPISDK SequenceSetup Library inherited class
        //  to OpenAPISDK Message Setup 5.5 library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.
        AppReqExtDeleteApplication ToReqMessage(
            SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            // Each row pairs a message-side path with an SDK-side path, always with the message
            // side in column zero and the SDK side in column one, whichever way the copy runs.
            string[,] conv = new string[,]
            {
                {"AppReqExtDeleteApplication.ApplicationRegistration", 
                 "ReqDeleteApplication.ApplicationRegistration"}
                   };

            MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.
            AppReqExtDeleteApplication result =
                 new MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.
                     AppReqExtDeleteApplication();
            // A fresh CopyValue is made per call, so no copy state is shared between conversions.
            CopyValue copyVal = new CopyValue();
            // The first argument is true for requests (SDK to message) and false for replies;
            // passing the wrong value runs the table in the wrong direction.
            copyVal.CopyTo(true, conv, input, result);
            return result;
        }

        /// <summary>
        /// convert method of sdk-ret create function
        //  Converts OpenAPISDK Message Setup 5.5 Library inherited class
        //  to OpenAPISDK SequenceSetup Library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static SequenceSetupLibrary.IF.ResDeleteApplicationNS.
        ResDeleteApplication ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.
                AppResExtDeleteApplication input)
        {
            // Reply table: the message-side path stays in column zero even though here it is the
            // source.
            string[,] conv = new string[,] 
            {
                {"AppResExtDeleteApplication.ApplicationRegistration", 
                 "ResDeleteApplication.ApplicationRegistration"}
            };

            SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication result =
                 new SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();

            CopyValue copyVal = new CopyValue();
            // Passing false copies from the device reply into the SDK object.
            copyVal.CopyTo(false, conv, input, result);
            return result;
        }
    }
}

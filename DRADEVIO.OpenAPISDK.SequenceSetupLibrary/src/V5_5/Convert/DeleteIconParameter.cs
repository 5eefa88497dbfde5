using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// Static-only converter for the delete-icon request; it has no reply conversion.
    /// </summary>
    class DeleteIconParameter
    {
        /// <summary>
        /// DeleteIconParameter
        /// </summary>
        private DeleteIconParameter() { }

        /// <summary>
        /// static method of int-message create function
        //  Converts OpenAPISDK SequenceSetup Library inherited class
        //  to OpenAPISDK Message Setup 5.5 library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.
        AppReqExtDeleteIcon ToReqMessage(
            SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon input)
        {
            // Four fields are mapped; a field left out of this table never reaches the message
            // even if the SDK object sets it.
            string[,] conv = new string[,]
            {
                {"AppReqExtDeleteIcon.ApplicationRegistration", 
                 "ReqDeleteIcon.ApplicationRegistration"},
                {"AppReqExtDeleteIcon.IconType", 
                 "ReqDeleteIcon.IconType"},
                {"AppReqExtDeleteIcon.Icon", 
                 "ReqDeleteIcon.Icon"},
                {"AppReqExtDeleteIcon.ApplicationGroupingSetting", 
                 "ReqDeleteIcon.ApplicationGroupingSetting"}
                   };

            MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.
            AppReqExtDeleteIcon result =
                 new MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.
                     AppReqExtDeleteIcon();
            CopyValue copyVal = new CopyValue();
            // Passing true copies SDK to message, with paths read from column one into column
            // zero.
            copyVal.CopyTo(true, conv, input, result);
            return result;
        }
    }
}

using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// Static-only converter for the application-list reply; the request takes no fields.
    /// </summary>
    class GetApplicationListParameter
    {
        /// <summary>
        /// GetApplicationListParameter
        /// </summary>
        private GetApplicationListParameter() { }

        /// <summary>
        /// convert method of sdk-ret create function
        //  Converts OpenAPISDK Message Setup 5.5 Library inherited class
        //  to OpenAPISDK SequenceSetup Library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static SequenceSetupLibrary.IF.ResGetApplicationListNS.
        ResGetApplicationList ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            // The registered and general application lists are copied as separate fields.
            string[,] conv = new string[,] 
            {
                {"AppResExtGetApplicationList.ApplicationRegistrationList", 
                 "ResGetApplicationList.ApplicationRegistrationList"},
                {"AppResExtGetApplicationList.GeneralApplicationRegistrationList", 
                 "ResGetApplicationList.GeneralApplicationRegistrationList"}
            };

            SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList result =
                 new SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();

            CopyValue copyVal = new CopyValue();
            copyVal.CopyTo(false, conv, input, result);
            return result;
        }
    }
}

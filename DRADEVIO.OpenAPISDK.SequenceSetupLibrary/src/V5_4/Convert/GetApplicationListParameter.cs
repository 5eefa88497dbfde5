/*
 * Turns the application-list response message into the SDK list result. It copies two lists
 * through a selector table and a new CopyValue into a new ResGetApplicationList. Only the response
 * direction is handled here.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    using System;


    using AppResExtGetApplicationList = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList;
    using ResGetApplicationList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList;

    /// <summary>
    /// Parameter conversion class
    /// </summary>
    internal class GetApplicationListParameter
    {
        #region [Constructor/Destructor]

        /// <summary>
        /// Private constructor
        /// </summary>
        private GetApplicationListParameter()
        {
        }

        #endregion [Constructor/Destructor]

        #region [Response conversion function to SDK I/F from Message]

        /// <summary>
        /// Converting function to SDK API parameter from application list get response Message.
        /// </summary>
        /// <param name="input">Input parameter AppResExtGetApplicationList</param>
        /// <returns>ResGetApplicationList</returns>
        public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            // Two rows copy ApplicationRegistrationList and GeneralApplicationRegistrationList. A
            // list not named here is left as the new ResGetApplicationList has it.
            string[,] selector =
            {
                {"AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"},
                {"AppResExtGetApplicationList.GeneralApplicationRegistrationList", "ResGetApplicationList.GeneralApplicationRegistrationList"}
            };

            ResGetApplicationList output = new ResGetApplicationList();
            CopyValue copyValue = new CopyValue();
            // Passes false for the message-to-SDK direction.
            copyValue.CopyTo(false, selector, input, output);
            return output;
        }

        #endregion [Response conversion function to SDK I/F from Message]
    }
}

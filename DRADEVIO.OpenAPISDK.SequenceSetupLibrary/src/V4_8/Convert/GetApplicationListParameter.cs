/*
 * Converts the message-library application-list response into the SDK response. Both
 * ApplicationRegistrationList and GeneralApplicationRegistrationList are carried by a two-row
 * mapping table and CopyValue.CopyTo; no request conversion is defined.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
    /// <summary>
    /// GetApplicationListé
    /// </summary>
    internal class GetApplicationListParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; the conversion is static.
        /// </summary>
        private GetApplicationListParameter()
        {
        }

        /// <summary>
        /// AppResExtGetApplicationListõüResGetApplicationListé|ýðµÄ
        /// GetApplicationListé|ýðµÄ
        /// </summary>
        /// <param name="input">IN:AppResExtGetApplicationList</param>
        /// <returns>Í:ResGetApplicationList</returns>
        public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            ResGetApplicationList result = new ResGetApplicationList();

            // The two lists are mapped separately, so each must keep its own row for the response
            // to carry it.
            string[,] mapping = {
                {"AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"},
                {"AppResExtGetApplicationList.GeneralApplicationRegistrationList", "ResGetApplicationList.GeneralApplicationRegistrationList"}
            };

            new CopyValue().CopyTo(false, mapping, input, result);

            return result;
        }
    }
}

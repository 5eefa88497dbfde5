/*
 * Maps the MessageSetup5_2Library application-list response onto the SDK response by copying
 * ApplicationRegistrationList through CopyValue.CopyTo, with the false flag used when the library
 * object is the source.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;

    class GetApplicationListParameter
    {
        private GetApplicationListParameter() { }

        /// <summary>
        /// appResGetApplicationList → resGetApplicationList
        /// </summary>
        /// <param name="input">appResGetApplicationList</param>
        /// <returns>resGetApplicationList</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            // The whole list moves as one table row; the method does not walk the list's entries
            // itself.
            string[,] ParameterTable = new string[,]{
                        {"AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"},
                    };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();

            var CopyValue = new CopyValue();
            CopyValue.CopyTo(false, ParameterTable, input, ret);

            return ret;
        }
    }
}

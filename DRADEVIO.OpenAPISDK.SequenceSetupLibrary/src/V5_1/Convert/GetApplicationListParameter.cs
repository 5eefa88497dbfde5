/*
 * Turns the device's application-list reply into the toolkit response by passing a two-row name
 * table to CopyValue, with false as the first argument as in the other response converters.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
#pragma warning disable 219
    /// <summary>
    /// Response-only converter for the application list.
    /// </summary>
    internal class GetApplicationListParameter
    {
        /// <summary>
        /// The private constructor stops instances from being created, so the class is used only
        /// through its static method.
        /// </summary>
        private GetApplicationListParameter()
        {

        }

        /// <summary>
        /// Copies both the regular and the general application registration lists.
        /// </summary>
        public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            // Each row pairs the protocol path with the same toolkit path. A list present on both
            // types but missing here stays at its default.
            string[,] translationTable = new string[,] { {
                    typeof(AppResExtGetApplicationList).Name + @".ApplicationRegistrationList"
                    ,typeof(ResGetApplicationList).Name + @".ApplicationRegistrationList"
                }
                , { typeof(AppResExtGetApplicationList).Name + @".GeneralApplicationRegistrationList"
                    , typeof(ResGetApplicationList).Name + @".GeneralApplicationRegistrationList"}
            };

            // A new response object is filled on every call, so replies share no state through it.
            ResGetApplicationList output = new ResGetApplicationList();
            (new CopyValue()).CopyTo(false, translationTable, input, output);
            return output;
        }
    }
#pragma warning restore 219
}

/*
 * Converts the device's application list reply into the kit's ResGetApplicationList. It passes a
 * one-row path table, a new result object and a new CopyValue to CopyTo in response mode.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class GetApplicationListParameter
    {
        #region Constructor

        private GetApplicationListParameter()
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Converts the application list response; only the registration list is copied.
        /// </summary>
        public static ResGetApplicationList ToResSdkIF( AppResExtGetApplicationList input )
        {
            // One row covers the whole registration list, moved as a single property.
            string[,] ParameterTable = new string[,]
            {
                {"AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"}
            };

            ResGetApplicationList ResGetApplicationList = new ResGetApplicationList();

            CopyValue oCopyValue = new CopyValue();

            // False selects the response direction, copying from the message into the new kit
            // object.
            oCopyValue.CopyTo( false, ParameterTable, input, ResGetApplicationList );

            // Returns the object that CopyTo filled.
            return ResGetApplicationList;
        }


        #endregion Methods
    }
}

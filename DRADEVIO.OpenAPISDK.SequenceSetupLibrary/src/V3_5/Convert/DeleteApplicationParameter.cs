/*
 * Converts delete-application calls between the SDK request and response types and the
 * MessageSetup5_2 message types, carrying only ApplicationRegistration each way. Both static
 * methods build a one-row name table, pass it with a fresh target object to a new CopyValue, and
 * return that target. The request direction passes true to CopyTo and the response direction
 * passes false. The table keeps the message-side path in its first column in both directions.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class DeleteApplicationParameter
    {
        #region Constructor

        /// <summary>
        /// The private constructor stops the class from being instantiated, so it only serves as a
        /// holder for its static conversions.
        /// </summary>
        private DeleteApplicationParameter()
        {
        }

        #endregion Constructor

        #region Methods

        public static AppReqExtDeleteApplication ToReqMessage( ReqDeleteApplication input )
        {
            string[,] ParameterTable = new string[,]
            {
                {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"}
             };

            AppReqExtDeleteApplication AppReqExtDeleteApplication = new AppReqExtDeleteApplication();

            CopyValue oCopyValue = new CopyValue();

            oCopyValue.CopyTo( true, ParameterTable, input, AppReqExtDeleteApplication );

            return AppReqExtDeleteApplication;
        }

        /// <summary>
        /// Each call returns a new response object built by CopyTo, so nothing is shared between
        /// calls.
        /// </summary>
        public static ResDeleteApplication ToResSdkIF( AppResExtDeleteApplication input )
        {
            string[,] ParameterTable = new string[,]
            {
                {"AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"}
            };

            ResDeleteApplication ResDeleteApplication = new ResDeleteApplication();

            CopyValue oCopyValue = new CopyValue();

            oCopyValue.CopyTo( false, ParameterTable, input, ResDeleteApplication );

            return ResDeleteApplication;
        }


        #endregion Methods
    }
}

using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    // ADD-MSG  2017.01 Start
    /// <summary>
    /// Conversion class of DeleteApplicationParameter
    /// </summary>
    internal class DeleteApplicationParameter
    {
        /// <summary>　Private constructor to stop instantiation.</summary>
        private DeleteApplicationParameter() { }

        /// <summary>
        /// Convert external IF ReqDeleteApplication to internal IF AppReqExtDeleteApplication
        /// </summary>
        /// <param name="input">ReqDeleteApplication</param>
        /// <returns>AppReqExtDeleteApplication</returns>
        public static AppReqExtDeleteApplication ToReqMessage(ReqDeleteApplication input)
        {
            // variables required for conversion
            string[,] parameters = {
                {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"}
            };

            // The first column of each pair names the internal request field and the second names
            // the external field. The converter passes true so the values flow from the external
            // input into this new message.
            AppReqExtDeleteApplication result = new AppReqExtDeleteApplication();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // Add process is not required because there is only one parameter.
            copyVal.CopyTo(true, parameters, input, result);

            // The result is always a new instance built here. Any field not listed in the table
            // keeps the default it got from the constructor.
            return result;
        }

        /// <summary>
        /// Convert internal IF AppResExtDeleteApplication to external IF ResDeleteApplication
        /// </summary>
        /// <param name="input">AppResExtDeleteApplication</param>
        /// <returns>ResDeleteApplication</returns>
        public static ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            // variables required for conversion
            string[,] parameters = {
                {"AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"}
            };

            // The table keeps the same column order as the request: internal name first, external
            // name second. Only the boolean passed to CopyTo changes, and here it is false.
            ResDeleteApplication result = new ResDeleteApplication();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            copyVal.CopyTo(false, parameters, input, result);

            // The caller gets a fresh external reply object. It holds only the application
            // registration taken from the internal reply.
            return result;
        }
    }
    // ADD-MSG  2017.01 End
}

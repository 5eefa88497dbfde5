using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Job status confirmation response/request information Convert parameter
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// The constructor invalidates default constructor
        /// </summary>
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// Job status confirmation response information(From the server interface specification to SDK interface specification)
        /// </summary>
        /// <param name="input">Job status confirmation response information</param>
        /// <returns>Job status confirmation response information</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // The false flag is passed for response conversion, unlike the true flag used when
            // building requests.
            string[,] copyParameter = 
            {
               {"AppResExtConfirm.Result", "ResConfirm.Result"},
               {"AppResExtConfirm.Item", "ResConfirm.Item"},
             };


            // A fresh ResConfirm is always returned; fields not in the table keep their default
            // values.
            ResConfirm output = new ResConfirm();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, copyParameter, input, output);

            return output;
        }

        /// <summary>
        /// Job status confirmation request information(From the SDK interface specification to server interface specification)
        /// </summary>
        /// <param name="input">Job status confirmation request information</param>
        /// <returns>Job status confirmation request information</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // The Item row names its source by namespace "ReqConfirmNS.Item" rather than
            // "ReqConfirm.Item", so CopyTo resolves it under that path.
            string[,] copyParameter = 
            {
               {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
               {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
               {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"},
             };

            AppReqExtConfirm output = new AppReqExtConfirm();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, copyParameter, input, output);

            return output;
        }
    }
}

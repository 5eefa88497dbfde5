using System;
using KM_SdkIF_5_3 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using KM_ExtIF_5_3 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using KM_SequenceIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    /// <summary>
    /// The parameter conversion class(Confirm)
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// Convert SDK interface information to application interface, and return the converted value
        /// Automatic generation 15.13.6+UT5 from ApplicationConfirmResponseConfirm
        /// </summary>
        /// <param name="input">SDK Interface information</param>
        /// <returns>Application interface information</returns>
        public static KM_SequenceIF.ResConfirmNS.ResConfirm ToResSdkIF(KM_ExtIF_5_3.AppResExtConfirmNS.AppResExtConfirm input)
        {
            string[,] table =
            {
                {"AppResExtConfirm.Result","ResConfirm.Result"}
                ,{"AppResExtConfirm.Item","ResConfirm.Item"}
            };
            KM_SequenceIF.ResConfirmNS.ResConfirm output = new KM_SequenceIF.ResConfirmNS.ResConfirm();
            CopyValue copy = new CopyValue();
            // false makes the left column the source, copying from the device response into the
            // application response.
            copy.CopyTo(false, table, input, output);
            return output;
        }

        /// <summary>
        /// Convert Application interface information to SDK interface, and return the converted value
        /// Automatic generation 15.13.5+UT5 from Confirm
        /// </summary>
        /// <param name="input">Application interface information</param>
        /// <returns>SDK Interface information</returns>
        public static KM_ExtIF_5_3.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(KM_SequenceIF.ReqConfirmNS.ReqConfirm input)
        {
            string[,] table =
            {
                {"AppReqExtConfirm.Session","ReqConfirm.Session"}
                ,{"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"}
                ,{"AppReqExtConfirm.Item","ReqConfirmNS.Item"}
            };
            KM_ExtIF_5_3.AppReqExtConfirmNS.AppReqExtConfirm output = new KM_ExtIF_5_3.AppReqExtConfirmNS.AppReqExtConfirm();
            CopyValue copy = new CopyValue();
            // true makes the left column the target, copying from the application request into the
            // device request.
            copy.CopyTo(true, table, input, output);
            return output;
        }
    }
}

/*
 * Converts the delete-application exchange in both directions between the SDK interface types and
 * the MessageSetup5_2Library message types. ToReqMessage turns an SDK request into a message, and
 * ToResSdkIF turns a message response into an SDK result. Each method builds a one-row selector
 * table, creates an empty target, and passes both to a new CopyValue, whose CopyTo does the
 * copying. The class holds no state, so the two methods can be called in any order.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    using System;
    using System.Collections.Generic;


    using AppReqExtDeleteApplication = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication;
    using AppResExtDeleteApplication = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication;
    using ReqDeleteApplication = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication;
    using ResDeleteApplication = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication;

    /// <summary>
    /// Parameter conversion class
    /// </summary>
    internal class DeleteApplicationParameter
    {
        #region [Constructor/Destructor]

        /// <summary>
        /// Private constructor
        /// </summary>
        private DeleteApplicationParameter()
        {
        }

        #endregion [Constructor/Destructor]

        #region [Request conversion function for Message from SDK I/F]

        /// <summary>
        /// Conversion function for Application delete request Message message.
        /// </summary>
        /// <param name="input">Input parameter ReqDeleteApplication</param>
        /// <returns>AppReqExtDeleteApplication</returns>
        public static AppReqExtDeleteApplication ToReqMessage(ReqDeleteApplication input)
        {
            // Each row pairs a property path on the message type (first column) with its
            // counterpart on the SDK type (second column). Only ApplicationRegistration is listed,
            // so it is the only property named to CopyTo.
            string[,] selector =
            {
                {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"}
            };

            AppReqExtDeleteApplication output = new AppReqExtDeleteApplication();
            CopyValue copyValue = new CopyValue();
            // The flag is true in this request direction and false in ToResSdkIF. The column order
            // is message type, then SDK type, in both methods, so the flag is what tells the two
            // directions apart.
            copyValue.CopyTo(true, selector, input, output);
            return output;
        }

        #endregion [Request conversion function for Message from SDK I/F]

        #region [Response conversion function to SDK I/F from Message]

        /// <summary>
        /// Converting function to SDK API parameter from Delete application response Message.
        /// </summary>
        /// <param name="input">Input parameter AppResExtDeleteApplication</param>
        /// <returns>ResDeleteApplication</returns>
        public static ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            string[,] selector =
            {
                {"AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"}
            };

            ResDeleteApplication output = new ResDeleteApplication();
            CopyValue copyValue = new CopyValue();
            // The response direction passes false. The caller gets the fresh ResDeleteApplication
            // with whatever CopyTo filled in.
            copyValue.CopyTo(false, selector, input, output);
            return output;
        }

        #endregion [Response conversion function to SDK I/F from Message]
    }
}

/*
 * Converts the account-map-configuration exchange. ToReqMessage sends a single application
 * registration to the message side. ToResSdkIF copies five configuration sections from the
 * response message into the SDK result. Each method pairs its own selector table with a new
 * CopyValue and one CopyTo call, so the two directions share nothing but the CopyValue type and
 * can be called in any order.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    using System;

    using AppReqExtGetAccountMapConfiguration = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration;
    using AppResExtGetAccountMapConfiguration = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration;
    using ReqGetAccountMapConfiguration = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration;
    using ResGetAccountMapConfiguration = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration;

    /// <summary>
    /// Parameter conversion class
    /// </summary>
    internal class GetAccountMapConfigurationParameter
    {
        #region [Constructor/Destructor]

        /// <summary>
        /// Private constructor
        /// </summary>
        private GetAccountMapConfigurationParameter()
        {
        }

        #endregion [Constructor/Destructor]

        #region [Request conversion function for Message from SDK I/F]

        /// <summary>
        /// Conversion function for account map setting information acquisition request Message message.
        /// </summary>
        /// <param name="input">Input parameter ReqGetAccountMapConfiguration</param>
        /// <returns>AppReqExtGetAccountMapConfiguration</returns>
        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        {
            // The single row pairs the message's ApplicationRegistration with the SDK-side path
            // written in the second column. The first column is the message-side path here too.
            string[,] selector =
            {
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration"}
            };

            AppReqExtGetAccountMapConfiguration output = new AppReqExtGetAccountMapConfiguration();
            CopyValue copyValue = new CopyValue();
            // Passes true for the SDK-to-message direction and returns the new
            // AppReqExtGetAccountMapConfiguration.
            copyValue.CopyTo(true, selector, input, output);
            return output;
        }

        #endregion [Request conversion function for Message from SDK I/F]

        #region [Response conversion function to SDK I/F from Message]

        /// <summary>
        /// Converion function to SDK API parameter from account map setting information obtaining response Message.
        /// </summary>
        /// <param name="input">Input parameter AppResExtGetAccountMapConfiguration</param>
        /// <returns>ResGetAccountMapConfiguration</returns>
        public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {
            // Five rows name CurrencyUnit, UnitSize, DocumentSizeList, ScanAccountForm and
            // Configuration, each on both sides. A property missing from this list keeps the value
            // a new ResGetAccountMapConfiguration starts with.
            string[,] selector =
            {
                {"AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit"},
                {"AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize"},
                {"AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList"},
                {"AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm"},
                {"AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration"}
            };

            ResGetAccountMapConfiguration output = new ResGetAccountMapConfiguration();
            CopyValue copyValue = new CopyValue();
            // Passes false for the message-to-SDK direction. There is no post-processing, so the
            // result reflects only the five listed rows.
            copyValue.CopyTo(false, selector, input, output);
            return output;
        }

        #endregion [Response conversion function to SDK I/F from Message]
    }
}

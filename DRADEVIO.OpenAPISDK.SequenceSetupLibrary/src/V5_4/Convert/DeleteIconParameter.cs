/*
 * Builds the message for a request to delete an icon from the SDK request object. A four-row
 * selector table names the properties, and a new CopyValue copies them into a new message object.
 * There is only the request direction; no response converter is provided.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    using System;

    using AppReqExtDeleteIcon = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon;
    using ReqDeleteIcon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon;

    /// <summary>
    /// Parameter conversion class
    /// </summary>
    internal class DeleteIconParameter
    {
        #region [Constructor/Destructor]

        /// <summary>
        /// Private constructor
        /// </summary>
        private DeleteIconParameter()
        {
        }

        #endregion [Constructor/Destructor]

        #region [Request conversion function for Message from SDK I/F]

        /// <summary>
        /// Conversion function for icon delete request Message message.
        /// </summary>
        /// <param name="input">Input parameter ReqDeleteIcon</param>
        /// <returns>AppReqExtDeleteIcon</returns>
        public static AppReqExtDeleteIcon ToReqMessage(ReqDeleteIcon input)
        {
            // Four rows name ApplicationRegistration, IconType, Icon and
            // ApplicationGroupingSetting. A property of the SDK request that is not listed here is
            // not named to CopyTo, so adding a field to the message means adding a row.
            string[,] selector =
            {
                {"AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration"},
                {"AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType"},
                {"AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon"},
                {"AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting"}
            };

            AppReqExtDeleteIcon output = new AppReqExtDeleteIcon();
            CopyValue copyValue = new CopyValue();
            // Passes true for the SDK-to-message direction. The returned object is the new
            // AppReqExtDeleteIcon.
            copyValue.CopyTo(true, selector, input, output);
            return output;
        }

        #endregion [Request conversion function for Message from SDK I/F]
    }
}

/*
 * Converts an SDK delete-icon request into the message-library request object. A four-row mapping
 * table pairs each field by its shared name and is passed to CopyValue.CopyTo with true. There is
 * no response conversion.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8;
    /// <summary>
    /// DeleteIconé
    /// </summary>
    internal class DeleteIconParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; the conversion is static.
        /// </summary>
        private DeleteIconParameter()
        {
        }

        /// <summary>
        /// ReqDeleteIconõüDeleteIconé|ýðµÄ
        /// AppReqExtDeleteIcon
        /// </summary>
        /// <param name="input">IN:</param>
        /// <returns>Í:AppReqExtDeleteIcon</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon input)
        {
            MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon result = new MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();

            // The four rows match GetIconParameter's request table field for field, so the icon is
            // identified the same way for both operations.
            string[,] mapping = {
                {"AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration"},
                {"AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType"},
                {"AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon"},
                {"AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting"}
            };

            new CopyValue().CopyTo(true, mapping, input, result);

            return result;
        }
    }
}

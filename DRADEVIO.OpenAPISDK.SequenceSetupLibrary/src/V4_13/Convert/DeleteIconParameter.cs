using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    // ADD-MSG  2017.01 Start
    /// <summary>
    /// Conversion class of DeleteIconParameter
    /// </summary>
    internal class DeleteIconParameter
    {
        /// <summary>　Private constructor to stop instantiation.</summary>
        private DeleteIconParameter() { }

        /// <summary>
        /// Convert external IF ReqDeleteIcon to internal IF AppReqExtDeleteIcon
        /// </summary>
        /// <param name="input">ReqDeleteIcon</param>
        /// <returns>AppReqExtDeleteIcon</returns>
        public static AppReqExtDeleteIcon ToReqMessage(ReqDeleteIcon input)
        {
            // variables required for conversion
            string[,] parameters = {
                {"AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration"},
                {"AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType"},
                {"AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon"},
                {"AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting"}
            };

            // These four pairs are handled in one CopyTo call. Each listed field is matched by its
            // name in the table, not by where it sits in the table.
            AppReqExtDeleteIcon result = new AppReqExtDeleteIcon();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            copyVal.CopyTo(true, parameters, input, result);

            // Fields that are not named in the table stay at the defaults they got when the
            // internal request was constructed.
            return result;
        }
    }
    // ADD-MSG  2017.01 End
}

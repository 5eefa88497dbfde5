using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter for DeleteIcon()
    /// </summary>
    class DeleteIconParameter
    {
        /// <summary>
        /// Constructor of DeleteIconParameter class
        /// </summary>
        private DeleteIconParameter()
        {
        }

        /// <summary>
        /// <para>Convert from Request message class to input parameter class of DeleteIcon()</para>
        /// </summary>
        /// <param name="input">The Request message class</param>
        /// <returns>The input parameter class object of DeleteIcon()</returns>
        public static AppReqExtDeleteIcon ToReqMessage(ReqDeleteIcon input)
        {
            // All four icon fields are copied in one pass. Leaving any row out drops that field
            // from the message sent to the device.
            String[,] filter = new String[,] {
                { "AppReqExtDeleteIcon.ApplicationRegistration","ReqDeleteIcon.ApplicationRegistration" },
                { "AppReqExtDeleteIcon.IconType","ReqDeleteIcon.IconType" },
                { "AppReqExtDeleteIcon.Icon","ReqDeleteIcon.Icon" },
                { "AppReqExtDeleteIcon.ApplicationGroupingSetting","ReqDeleteIcon.ApplicationGroupingSetting" },
            };
            AppReqExtDeleteIcon output = new AppReqExtDeleteIcon();
            CopyValue copyValue = new CopyValue();
            // The request-direction flag is true, matching the other ToReqMessage conversions.
            copyValue.CopyTo(true, filter, input, output);
            return output;
        }
    }
}

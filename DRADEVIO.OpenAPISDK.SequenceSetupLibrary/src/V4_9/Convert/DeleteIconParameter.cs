/*
 * Converts a delete-icon request from the SDK type into the message-library type through a
 * four-row name table handed to CopyValue.CopyTo with the flag true.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class DeleteIconParameter
    {
        /// <summary>
        /// Private, so the class is used only through its static method.
        /// </summary>
        private DeleteIconParameter()
        {
        }

        /// <summary>
        /// Convert for Request
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon input)
        {
            // Four members are paired, each with the same name on both sides; the trailing comma
            // after the last row is legal in a C# array initializer and adds no row.
            string[,] interMemberNames = {
                { "AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration" },
                { "AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType" },
                { "AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon" },
                { "AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting" },
            };

            MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon ret = new MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, interMemberNames, input, ret);

            return ret;
        }
    }
}

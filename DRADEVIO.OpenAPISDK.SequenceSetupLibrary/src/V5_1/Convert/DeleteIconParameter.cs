/*
 * Translates an SDK icon-deletion request into its message form. Four same-named properties are
 * copied through a name table given to CopyValue.CopyTo with the flag set to true:
 * ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
#pragma warning disable 219
    internal class DeleteIconParameter
    {
        private DeleteIconParameter()
        {

        }

        public static AppReqExtDeleteIcon ToReqMessage(ReqDeleteIcon input)
        {
            // Each row is a name pair with the message type first. This table is the only place
            // that lists which properties are handed to CopyTo.
            string[,] translationTable = new string[,] { 
                      {typeof(AppReqExtDeleteIcon).Name + @".ApplicationRegistration",typeof(ReqDeleteIcon).Name + @".ApplicationRegistration"}
                    , {typeof(AppReqExtDeleteIcon).Name + @".IconType",typeof(ReqDeleteIcon).Name + @".IconType"}
                    , {typeof(AppReqExtDeleteIcon).Name + @".Icon",typeof(ReqDeleteIcon).Name + @".Icon"}
                    , {typeof(AppReqExtDeleteIcon).Name + @".ApplicationGroupingSetting",typeof(ReqDeleteIcon).Name + @".ApplicationGroupingSetting"}
            };

            AppReqExtDeleteIcon output = new AppReqExtDeleteIcon();

            (new CopyValue()).CopyTo(true, translationTable, input, output);
            return output;
        }

    }
#pragma warning restore 219
}

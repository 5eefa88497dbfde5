/*
 * Converts get-icon calls between SDK types and MessageSetup5_2 messages. The request copies
 * ApplicationRegistration, IconType and Icon through a three-row CopyValue name table. The
 * response copies Icon, FileName and theSignedForm the same way, then sets FileStream by direct
 * assignment outside the table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class GetIconParameter
    {
        #region Constructor

        /// <summary>
        /// The private constructor prevents instances, since both methods are static.
        /// </summary>
        private GetIconParameter()
        {
        }

        #endregion Constructor

        #region Methods

        public static AppReqExtGetIcon ToReqMessage( ReqGetIcon input )
        {
            string[,] ParameterTable = new string[,]
            {
                {"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
                {"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
                {"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"}
             };

            // A new message object is created for each call and filled in place by CopyTo.
            AppReqExtGetIcon AppReqExtGetIcon = new AppReqExtGetIcon();

            CopyValue oCopyValue = new CopyValue();

            oCopyValue.CopyTo( true, ParameterTable, input, AppReqExtGetIcon );

            return AppReqExtGetIcon;
        }

        public static ResGetIcon ToResSdkIF( AppResExtGetIcon input )
        {
            string[,] ParameterTable = new string[,]
            {
                {"AppResExtGetIcon.Icon", "ResGetIcon.Icon"},
                {"AppResExtGetIcon.FileName", "ResGetIcon.FileName"},
                {"AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm"}
            };

            ResGetIcon ResGetIcon = new ResGetIcon();

            CopyValue oCopyValue = new CopyValue();

            oCopyValue.CopyTo( false, ParameterTable, input, ResGetIcon );

            // FileStream is absent from the name table. It is assigned straight from the message,
            // so the result's FileStream is the message's own value rather than one produced by
            // CopyValue.
            ResGetIcon.FileStream = input.FileStream;

            return ResGetIcon;
        }


        #endregion Methods
    }
}

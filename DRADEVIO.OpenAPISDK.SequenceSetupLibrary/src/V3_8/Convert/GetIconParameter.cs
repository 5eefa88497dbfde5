/*
 * Converts an icon request from the SDK type into the device message, and converts the device's
 * icon reply back into the SDK type. Members listed in the tables go through CopyValue. The
 * reply's file stream is attached afterwards by direct assignment.
 */
using System;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>ICON取得のクラス</summary>
    internal class GetIconParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through its static methods.
        /// </summary>
        private GetIconParameter() { }
        /// <summary>
        /// パラメータ変換 メッセージ方向
        /// </summary>
        public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            // The request passes three members: the registration, the icon type and the icon
            // identifier.
            string[,] ParameterTable = 
            { 
                { "AppReqExtGetIcon.ApplicationRegistration" , "ReqGetIcon.ApplicationRegistration" },
                { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
                { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" }
            };

            AppReqExtGetIcon output = new AppReqExtGetIcon();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// パラメータ変換 SDK-IF方向
        /// </summary>
        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // The table covers the icon identifier, the file name and the signed form. FileStream
            // is left out of it and is set after the copy.
            string[,] ParameterTable = 
            { 
                { "AppResExtGetIcon.Icon" , "ResGetIcon.Icon" },
                { "AppResExtGetIcon.FileName", "ResGetIcon.FileName" },
                { "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm" }
            };

            ResGetIcon output = new ResGetIcon();

            CopyValue copyValue = new CopyValue();
            // The false flag marks the message as the source. The stream assigned below is not
            // part of this table copy.
            copyValue.CopyTo(false, ParameterTable, input, output);
            // As with the certificate response, the stream is passed by reference and is not
            // copied.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}

/*
 * Converts the authenticate exchange between device message types and SDK types in both
 * directions. An incoming DevReqExtAuthenticate becomes a ReqAuthenticate, and the application's
 * ResAuthenticate becomes a DevResExtAuthenticate to send back. Each direction has its own table
 * of member-path pairs. Both methods create a fresh output and pass it, with the input and their
 * table, to CopyValue.CopyTo. The class never writes its tables, so the methods share no changing
 * state and may be called in either order.
 */
using System;
using System.Collections.Generic;
using IF2_0=DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using Out=DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// Request rows have DevReqExtAuthenticate paths on the left and ReqAuthenticate paths on
        /// the right, with matching member names.
        /// </summary>
        string[,] m_ReqParameterTable = new string[,]
        {
            {"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
            {"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
            {"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
            {"DevReqExtAuthenticate.User","ReqAuthenticate.User"},
            {"DevReqExtAuthenticate.Langcode","ReqAuthenticate.Langcode"},
            {"DevReqExtAuthenticate.CustomAuthValue","ReqAuthenticate.CustomAuthValue"},
            {"DevReqExtAuthenticate.CustomValue","ReqAuthenticate.CustomValue"},
            {"DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"},
            {"DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName"},
            {"DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm"}
        };

        /// <summary>
        /// The message type is still on the left here, even though this table is used to go from
        /// the SDK type to the message.
        /// </summary>
        string[,] m_ResParameterTable = new string[,]
        {
            {"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
            {"DevResExtAuthenticate.User","ResAuthenticate.User"},
            {"DevResExtAuthenticate.Track","ResAuthenticate.Track"},
            {"DevResExtAuthenticate.Message","ResAuthenticate.Message"},
            {"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"}
        };

        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// The input matches the left column, and the flag is false.
        /// </summary>
        public Out.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(IF2_0.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            Out.ReqAuthenticateNS.ReqAuthenticate output = new Out.ReqAuthenticateNS.ReqAuthenticate();
            new CopyValue().CopyTo(false, this.m_ReqParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// Here the input matches the right column and the output the left. CopyTo is given true,
        /// which is the only difference in the call from ToReqSdkIF.
        /// </summary>
        public IF2_0.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(Out.ResAuthenticateNS.ResAuthenticate input)
        {
            IF2_0.DevResExtAuthenticateNS.DevResExtAuthenticate output = new IF2_0.DevResExtAuthenticateNS.DevResExtAuthenticate();
            new CopyValue().CopyTo(true, this.m_ResParameterTable, input, output);
            return output;
        }
    }
}

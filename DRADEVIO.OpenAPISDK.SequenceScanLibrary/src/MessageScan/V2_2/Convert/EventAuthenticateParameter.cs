/*
 * Converts an authenticate exchange in both directions: the device's request message becomes the
 * SDK ReqAuthenticate, and the SDK's ResAuthenticate answer becomes the device response message.
 * Each direction is driven by its own path table passed to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    class EventAuthenticateParameter
    {
        /// <summary>
        /// Ten request members, each library path on the left paired with the SDK path on the
        /// right; the left names start with the input type of ToReqSdkIF.
        /// </summary>
        private string[,] m_ReqParameterTable = new string[, ]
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
        /// Here the left column names the DevResExtAuthenticate output rather than the input, and
        /// the table is passed with the true flag; Result, User, Track, Message and UserInformation
        /// are the only rows given to CopyTo for the answer.
        /// </summary>
        private string[, ] m_ResParameterTable = new string[, ] 
        {
            {"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
            {"DevResExtAuthenticate.User","ResAuthenticate.User"},
            {"DevResExtAuthenticate.Track","ResAuthenticate.Track"},
            {"DevResExtAuthenticate.Message","ResAuthenticate.Message"},
            {"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"}
        };

        public EventAuthenticateParameter() { }

        public IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            IF.ReqAuthenticateNS.ReqAuthenticate outputObj = new IF.ReqAuthenticateNS.ReqAuthenticate();

            CopyValue cpyVal = new CopyValue();
            cpyVal.CopyTo(false, m_ReqParameterTable, input, outputObj);
            return outputObj;

        }

        public DevResExtAuthenticate ToResMessage(IF.ResAuthenticateNS.ResAuthenticate input)
        {
            DevResExtAuthenticate outputObj = new DevResExtAuthenticate();

            CopyValue cpyVal = new CopyValue();
            // true is used for every SDK-to-library conversion here, where the left column names
            // the output type.
            cpyVal.CopyTo(true, m_ResParameterTable, input, outputObj);
            return outputObj;
        
        }
    }
}

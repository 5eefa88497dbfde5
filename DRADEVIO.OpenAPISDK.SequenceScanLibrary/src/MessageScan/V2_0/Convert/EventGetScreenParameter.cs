/*
 * Converts the get-screen exchange. ToReqSdkIF maps the device request into ReqGetScreen with flag
 * false. ToResMessage maps the SDK ResGetScreen back into the device response with flag true. Both
 * go through CopyValue.CopyTo with a table of paired member paths.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using IF2_0=DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using Out=DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// Request rows include EventInfo, which only this exchange's table lists.
        /// </summary>
        string[,] m_ReqParameterTable = new string[,]
        {
            {"DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration"},
            {"DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation"},
            {"DevReqExtGetScreen.Session","ReqGetScreen.Session"},
            {"DevReqExtGetScreen.User","ReqGetScreen.User"},
            {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
            {"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}
        };

        /// <summary>
        /// The reply carries Result and Screen.
        /// </summary>
        string[,] m_ResParameterTable = new string[,]
        {
            {"DevResExtGetScreen.Result","ResGetScreen.Result"},
            {"DevResExtGetScreen.Screen","ResGetScreen.Screen"}
        };

        public EventGetScreenParameter()
        {
        }

        public Out.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(IF2_0.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            Out.ReqGetScreenNS.ReqGetScreen output = new Out.ReqGetScreenNS.ReqGetScreen();
            new CopyValue().CopyTo(false, this.m_ReqParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// A new output is created for each call, and the input is only read.
        /// </summary>
        public IF2_0.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(Out.ResGetScreenNS.ResGetScreen input)
        {
            IF2_0.DevResExtGetScreenNS.DevResExtGetScreen output = new IF2_0.DevResExtGetScreenNS.DevResExtGetScreen();
            new CopyValue().CopyTo(true, this.m_ResParameterTable, input, output);
            return output;
        }
    }
}

/*
 * Converts authentication messages in both directions between MessageScanBrowser3_6 types and
 * SequenceScanLibrary types. ToReqSdkIF turns the device's authentication request into the SDK
 * request. ToResMessage turns the SDK response back into the device response message. Neither
 * method keeps state: each builds a path table, a new output object and a CopyValue, then calls
 * CopyTo once.
 */
using System;
using System.Collections.Generic;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {

        }

        // EventAuthenticateされたIF(input)からReqAuthenticateを取得
        // 項目の中に親と同格の値はXML1.0の場合エラーになる
        // XML1.1では同格の値はすべて無視される
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {

            // The left column holds DevReqExtAuthenticate (input) paths and the right column
            // ReqAuthenticate paths. The flag below is false to match that order.
            string[,] assignToSelf = new string[,] {
                //DevReqExtAuthenticate → ReqAuthenticate
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},

                {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
            CopyValue objCopyValue = new CopyValue();
            objCopyValue.CopyTo(false, assignToSelf, input, output);

            return output;
        }


        // ResAuthenticateからDevResExtAuthenticateを取得
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate
            ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // The column order is reversed from ToReqSdkIF. The left column names the
            // DevResExtAuthenticate output and the right column the ResAuthenticate input.
            string[,] assignToSelf = new string[,] {
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},

                // ResAuthenticateの直下に含まれるMessageをDevResExtAuthenticateにコピーする
                {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                // ResAuthenticateの直下に含まれるUserInformationをDevResExtAuthenticateにコピーする
                {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"},
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            CopyValue objCopyValue = new CopyValue();
            // This passes true, which goes with the reversed columns above. In these files, every
            // table whose left column names the output type passes true.
            objCopyValue.CopyTo(true, assignToSelf, input, output);

            return output;
        }



    }
}

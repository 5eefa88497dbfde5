/*
 * Converts the data-packet request and reply between the two sides, using namespace aliases to
 * tell the four types apart. DevReqExtGetData from the Message side becomes the SD ReqGetData, and
 * the SD ResGetData becomes DevResExtGetData for the Message side. The request maps six
 * properties, including Screen and Langcode. The reply maps Result, Type and OptionalMessageData.
 * Each method creates the target, passes it with the input and its table to CopyValue.CopyTo, and
 * returns it.
 */
using DevReqExtGetDataNS = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS;  // from Message
using ReqGetDataNS = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;                       // to SD
using ResGetDataNS = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;                       // from SD
using DevResExtGetDataNS = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS; // to Message

using System;
using System.Collections.Generic;
using System.Linq;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    /// <summary>
    /// データパケット取得要求に関する情報を通知するメソッドに対しての引数に与える情報
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// EventGetDataParameterクラスのImplementation
        /// </summary>
        public EventGetDataParameter()
        {
       
        }

        /// <summary>
        /// データパケット取得要求に関する情報を通知するメソッドに対しての引数に与える情報
        /// </summary>
        /// <param name="input">Messageから与えられたデータパケット取得要求に関する情報を通知するメソッドに対しての引数に与える情報。</param>
        /// <returns>SDからを記述するメソッドに与えるデータパケット取得要求情報集約体</returns>
        public static ReqGetDataNS.ReqGetData ToReqSdkIF(DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // The strings use the plain type names, not the ReqGetDataNS or DevReqExtGetDataNS
            // aliases, because they are string data passed to CopyTo rather than C# type
            // references.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session", "ReqGetData.Session"},
                {"DevReqExtGetData.User", "ReqGetData.User"},
                {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"},
            };

            ReqGetDataNS.ReqGetData ret;
            ret = new ReqGetDataNS.ReqGetData();

            CopyValue cp = new CopyValue();
            // false, because the input is the Message-side type.
            cp.CopyTo(false, arr, input, ret);

            return ret;
        }

        /// <summary>
        /// データパケット取得要求に関する情報を通知するメソッドに対しての引数に与える情報
        /// </summary>
        /// <param name="input">MessageLibから与えられたデータパケット取得要求に関する情報を通知するメソッドに対しての引数に与える情報。</param>
        /// <returns>SD MessageLibを記述するメソッドに与えるデータパケット取得要求情報集約体</returns>
        public static DevResExtGetDataNS.DevResExtGetData ToResMessage(ResGetDataNS.ResGetData input)
        {
            // Three reply fields. Type and OptionalMessageData appear in no other table in this
            // folder.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"DevResExtGetData.Result", "ResGetData.Result"},
                {"DevResExtGetData.Type", "ResGetData.Type"},
                {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"},
            };

            DevResExtGetDataNS.DevResExtGetData ret;
            ret = new DevResExtGetDataNS.DevResExtGetData();

            CopyValue cp = new CopyValue();
            // true, because the input is the SD-side type; the table is still written with the
            // Message side first.
            cp.CopyTo(true, arr, input, ret);

            return ret;
        }
    }
}

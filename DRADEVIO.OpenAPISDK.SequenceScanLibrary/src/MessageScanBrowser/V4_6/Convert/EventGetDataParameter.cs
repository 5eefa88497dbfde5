/*
 * Converts get-data traffic between the message library and the SDK: the message request becomes
 * an SDK request and the SDK response becomes a message response. Each method builds its own table
 * of paired member paths, creates an empty target and lets a new CopyValue instance copy the
 * listed members with a direction flag. The class holds no fields, so the two methods share
 * nothing and can be called in any order.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// Convert関連第2章付録9.2を参照
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetDataParameter()
        {
        }
        #region メソッド
        /// <summary>
        /// MessageScanBrowser4.6.1.DevReqExtGetDataオブジェクトからReqSdkIF.ReqGetDataオブジェクトへ変換を行う
        /// </summary>
        /// <param name="input">MessageScanBrowser4.6.1.DevReqExtGetDataオブジェクト</param>
        /// <returns>ReqSdkIF.ReqGetDataオブジェクト</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Six request members are mapped, including Screen and Langcode; the first column
            // names the message-side input and the second the SDK result.
            string[,] list = new string[,]{
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session", "ReqGetData.Session"},
                {"DevReqExtGetData.User","ReqGetData.User"},
                {"DevReqExtGetData.Screen","ReqGetData.Screen"},
                {"DevReqExtGetData.Langcode","ReqGetData.Langcode"}
            };

            IF.ReqGetDataNS.ReqGetData result = new IF.ReqGetDataNS.ReqGetData();
            CopyValue copyVal = new CopyValue();
            // The flag is false because the input is a message-library object.
            copyVal.CopyTo(false, list, input, result);
            return result;
        }

        /// <summary>
        /// ResSdkIF.ResGetDataオブジェクトからMessageScanBrowser4.6.1.DevResExtGetDataオブジェクトへ変換を行う
        /// </summary>
        /// <param name="input">ResSdkIF.ResGetDataオブジェクト</param>
        /// <returns>MessageScanBrowser4.6.1.DevResExtGetDataオブジェクト</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // The response maps Result, Type and OptionalMessageData; the message-side type stays
            // in the first column though it is the target here.
            string[,] list = new string[,]{
                {"DevResExtGetData.Result", "ResGetData.Result"},
                {"DevResExtGetData.Type","ResGetData.Type"},
                {"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"}
            };

            MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData result = new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();
            CopyValue copyVal = new CopyValue();
            // The flag is true because the input is the SDK response.
            copyVal.CopyTo(true, list, input, result);
            return result;
        }
        #endregion
    }
}

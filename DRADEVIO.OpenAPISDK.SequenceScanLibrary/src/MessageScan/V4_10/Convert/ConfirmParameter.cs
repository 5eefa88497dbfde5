/*
 * Converts confirm data in both directions between the SDK's ReqConfirm/ResConfirm types and the
 * message-layer AppReqExtConfirm/AppResExtConfirm types. Each method builds a two-column table
 * pairing a message-side member name with an SDK-side property name, creates an empty target, and
 * has CopyValue.CopyTo fill it from the input according to that table. The request direction
 * passes true as CopyTo's first argument and the response direction passes false.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    /// <summary>
    /// Both conversions are static and keep no state, so the empty constructor is never needed to
    /// call them.
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>
        /// 変換クラス
        /// </summary>
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// 要求パラメーター
        /// </summary>
        /// <param name="input">入力用インスタンス</param>
        /// <returns>AppReqExtConfirm</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            //メンバーとプロパティIDの定義
            string[,] MEMBER_PROPERTY = new string[,]
            {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
                 };

            //出力用インスタンス
            AppReqExtConfirm output = new AppReqExtConfirm();

            //変換
            new CopyValue().CopyTo(true, MEMBER_PROPERTY, input, output);

            // Each call returns a new AppReqExtConfirm, so the caller's input object is not handed
            // back.
            return output;
        }

        /// <summary>
        /// 応答パラメータ
        /// </summary>
        /// <param name="input">入力用インスタンス</param>
        /// <returns>ResConfirm</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            //メンバーとプロパティIDの定義
            string[,] MEMBER_PROPERTY = new string[,]
            {
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"}
                   };

            //出力用インスタンス
            var output = new ResConfirm();

            //変換
            new CopyValue().CopyTo(false, MEMBER_PROPERTY, input, output);

            // The response table has only Result and Item rows, so no session or registration
            // entries are copied on the way back.
            return output;
        }

    }
}

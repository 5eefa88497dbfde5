/*
 * Maps confirm requests from the library types to the message types, and confirm responses back.
 * Each direction uses a single table-driven CopyValue pass with its own parameter table.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using System.Runtime.CompilerServices;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    class ConfirmParameter
    {
        private string[,] ReqParameterTable =
        {
            {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
            {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
            {"AppReqExtConfirm.Item", "ReqConfirm.Item"},
            
        };

        /// <summary>
        /// Only Result and Item come back from the response. Session and ApplicationRegistration,
        /// which the request table sends, have no response row.
        /// </summary>
        private string[,] ResParameterTable =
        {
            {"AppResExtConfirm.Result", "ResConfirm.Result"},
            {"AppResExtConfirm.Item", "ResConfirm.Item"},          
        };
        /**
        * <summary>
        * SDKMessageの引数をSDKSequenceSetupLibraryの引数に変換します。<br/>
        * </summary>
        * 
        * <param name="input">[I]引数</param>
        * 
        * <exception cref="System.InvalidOperationException">バージョン設定異常を検出</exception>
        * <exception cref="System.InvalidOperationException">AtoB変換異常</exception>
        * <exception cref="System.InvalidOperationException">BtoA変換異常</exception>
        */
        public ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            

            //出力用のインスタンス作成
            ResConfirm output = new ResConfirm();
            
            // Resのインスタンス確認と作成の制御をcopyToに渡す
            CopyValue copyValue = new CopyValue();
            // The false flag is the only difference from the request path, which passes true.
            copyValue.CopyTo(false, ResParameterTable, input, output);

            // A new ResConfirm is built on every call, so no state carries over between responses.
            return output;
        }

        /// <summary>
        /// Unlike the application-details converter, this always allocates a fresh message instead
        /// of accepting one to fill.
        /// </summary>
        public AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {

            // 出力用インスタンスの作成
            AppReqExtConfirm output = new AppReqExtConfirm();

            CopyValue copyValue = new CopyValue();
            // Each call uses its own CopyValue, so conversions share no copier state.
            copyValue.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }

    }
}

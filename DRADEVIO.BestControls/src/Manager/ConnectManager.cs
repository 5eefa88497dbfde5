/*
 * Answers a device connect request with a success result and echoes back the session carried in
 * the request. The disconnect handler and Dispose are empty virtuals for a derived class to
 * override.
 */
using DRADEVIO.BestDataModels;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.BestControls.Manager
{
    /// <summary>
    /// 接続管理クラス
    /// </summary>
    public class ConnectManager
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConnectManager()
        {
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~ConnectManager()
        {
        }

        /// <summary>
        /// 仮想Dispose
        /// </summary>
        public virtual void Dispose()
        {
        }

        /// <summary>
        /// デバイス接続要求イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void EventConnect(object sender, DRADEVIO.OpenAPISDK.SequenceScanLibrary.ConnectEventArgs e)
        {
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS.ResConnect response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS.ResConnect();

            // 結果情報
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result result = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result();
            // GetHashCode on an enum yields its underlying integer, so ResultInfo holds that
            // number as decimal text, not the member name.
            result.ResultInfo = EnumApplicationResult.C_RESULT_SUCCESS.GetHashCode().ToString();
            response.Result = result;

            // セッション情報
            response.Session = e.Request.Session;

            // The answer goes back by setting it on the event arguments; nothing is returned.
            e.Response = response;
        }



        /// <summary>
        /// デバイス切断要求イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void EventDisconnect(object sender, DRADEVIO.OpenAPISDK.SequenceScanLibrary.DisconnectEventArgs e, SessionInfo session)
        {
        }
    }
}

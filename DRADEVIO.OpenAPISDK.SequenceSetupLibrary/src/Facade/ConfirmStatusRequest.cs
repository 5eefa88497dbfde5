/*
 * Base for status-confirmation requests: it stores a ConfirmType chosen by the subclass
 * constructor and sends the request through a setup client. Send resets the NACK state, obtains a
 * client for the address, hands it this request's ClientProtocol and calls ConfirmStatus with this
 * object. ToReqConfirm and Parse move the confirm type to and from the ReqConfirm message as an
 * integer string.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
#region ConfirmStatusRequest

    /// <summary>
    /// 状態確認要求情報です。
    /// </summary>
    public abstract class ConfirmStatusRequest : SetupAppRequest
    {
        // ReSharper disable once InconsistentNaming
        private ConfirmType m_ConfirmType;
        private ReqConfirm m_BaseObject;


        /// <summary>
        /// ConfirmStatusRequestクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="confirmType">状態確認種別</param>
        internal ConfirmStatusRequest(ConfirmType confirmType)
        {
            m_MessageName = "AppReqExtConfirm";

            m_ConfirmType = confirmType;
        }

        /// <summary>
        /// 指定したアドレスへ状態確認を送信し、
        /// 成功した場合は TRUE を返します。
        /// 発生したエラーは NackError の内容にセットされます。
        /// CFファンクションを要求しているにも関わらず、
        /// 指定したアドレスの機器がCFファンクションをサポートしていない場合には、
        /// Noファンクション(エラーコード:110300)エラーのNack応答が帰ってきます。
        /// </summary>
        /// <param name="address">接続先で受信可能なアドレス(IP/ホスト名/メールアドレス等)</param>
        /// <returns>成功時:TRUE、失敗時(エラー):FALSE</returns>
        public bool Send(string address)
        {
            // Clearing the previous NACK first keeps an earlier failure from being reported for
            // this call.
            m_NackError = null;
            m_HasNackError = false;

            SetupClient client = null;

            // Only the Setup type gets a client; every other type throws before anything is sent.
            if (ClientProtocol.FunctionVersion.ApplicationType == ApplicationType.Setup)
            {
                client = SetupClientManager.GetSetupClient(address);
            }
            else
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(
                    "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                        + ClientProtocol.FunctionVersion.ApplicationType);
            }
            client.SetClientProtocol(ClientProtocol);

            try
            {
                client.ConfirmStatus(this);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;

                return false;
            }
            return true;
        }

#region 下位メッセージクラスへの変換メソッド

        /// <summary>
        /// 要求情報を状態確認要求（下位メッセージクラスの ReqConfirm）に変換します。
        /// </summary>
        /// <returns>ReqConfirmクラスのインスタンス</returns>
        public virtual ReqConfirm ToReqConfirm()
        {
            // The enum is sent as its underlying integer in decimal, so a type whose value is 1
            // becomes "1".
            return new ReqConfirm {Item = ((int) m_ConfirmType).ToString()};
        }
#endregion

#region 下位メッセージクラスへの変換メソッド

        /// <summary>
        /// 下位メッセージクラスの ReqConfirm を取得情報もしくは登録情報に変換します。
        /// </summary>
        /// <param name="source"> 状態確認要求情報(Confirm => ReqConfirm)</param>
        public virtual void Parse(ReqConfirm source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // A null Item keeps the current type; int.Parse throws on non-numeric text, and the
            // cast accepts any integer even if no ConfirmType member has that value.
            if (source.Item != null)
            {
                m_ConfirmType = (ConfirmType) int.Parse(source.Item);
            }
        }
#endregion

#region プロパティアクセサ
        /// <summary>
        /// 状態確認要求の下位クラス（ReqConfirmのインスタンス）を設定／返却します。
        /// </summary>
        public ReqConfirm BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }

#endregion
    }
#endregion

}

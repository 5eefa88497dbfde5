/*
 * Builds and sends the request that deletes an application on a device, identified by its
 * application number. Send checks that the protocol's application type is Setup, gets a client for
 * the address, passes it the protocol and calls DeleteApplication with this object and the admin
 * password. ToReqDeleteApplication and Parse carry the number to and from the ReqDeleteApplication
 * message as a decimal string.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// DeleteApplicationの要求情報です。
    /// </summary>
    public class DeleteApplicationRequest : SetupAppRequest
    {
        /// <summary>
        /// Zero until set; it is the only value ToReqDeleteApplication puts into the message.
        /// </summary>
        private int m_ApplicationNo;
        private ReqDeleteApplication m_BaseObject;

        /// <summary>
        /// アプリケーション削除要求クラスの新しいインスタンスを初期化します。
        /// </summary>
        public DeleteApplicationRequest()
        {
            m_MessageName = "AppReqExtDeleteApplication";
        }

        /// <summary>
        /// 指定したアドレスへアプリケーション削除要求コマンドを送信し、
        /// 成功した場合はNullを、失敗した場合は発生機器のIPアドレス (IPv4 or IPv6) を返します。
        /// 指定したアドレスが機器ではない場合等は例外が発生します。
        /// </summary>
        /// <param name="address">アプリケーション削除要求先のIPアドレスorホスト名</param>
        /// <param name="adminPassword">管理者パスワード</param>
        /// <returns>成功時:Null、失敗時(エラー):エラーが発生した機器のIPアドレス (IPv4 or IPv6)</returns>
        public string Send(string address, string adminPassword)
        {
            m_NackError = null;
            m_HasNackError = false;
            // The type check comes before the client lookup, so a wrong setting throws
            // InvalidOperationException before any client is obtained.
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException(
                    "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                    + ClientProtocol.FunctionVersion.ApplicationType);
            }
            var client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(ClientProtocol);
            try
            {
                // The client's return value is passed through unchanged; a NACK is caught below
                // and also yields null, so HasNackError, not the return value, tells a NACK apart
                // from a null result.
                return client.DeleteApplication(this, adminPassword);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;

                return null;
            }
        }

        #region 下位メッセージクラスへの変換メソッド

        /// <summary>
        /// 要求情報をアプリケーション削除要求（下位メッセージクラスの ReqDeleteApplication）に変換します。
        /// </summary>
        /// <returns>ReqDeleteApplicationクラスのインスタンス</returns>
        public ReqDeleteApplication ToReqDeleteApplication()
        {
            var obj = new ReqDeleteApplication();
            obj.ApplicationRegistration = new ApplicationRegistration();
            // For example ApplicationNo 5 is sent as "5".
            obj.ApplicationRegistration.No = m_ApplicationNo.ToString();

            return obj;
        }

        /// <summary>
        /// 下位メッセージクラスの ReqDeleteApplication を取得情報もしくは登録情報に変換します。
        /// </summary>
        /// <param name="source">アプリケーション削除要求情報(DeleteApplication => ReqDeleteApplication)</param>
        public void Parse(ReqDeleteApplication source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Both the registration and its No must be present, otherwise ApplicationNo keeps its
            // current value; non-numeric No text makes int.Parse throw.
            if (source.ApplicationRegistration != null && source.ApplicationRegistration.No != null)
            {
                m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
            }
        }

        #endregion

        #region プロパティアクセサ

        /// <summary>
        /// アプリケーションNoを設定／返却します。
        /// </summary>
        public int ApplicationNo
        {
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }

        /// <summary>
        /// アプリケーション削除要求の下位クラス（ReqDeleteApplicationのインスタンス）を設定／返却します。
        /// </summary>
        public ReqDeleteApplication BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }

        #endregion
    }
}

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
#region ConfirmDeviceStatusRequest

    /// <summary>
    /// 状態確認要求情報です。
    /// </summary>
    public class ConfirmDeviceStatusRequest : ConfirmStatusRequest
    {
        /// <summary>
        /// ConfirmDeviceStatusRequestクラスの新しいインスタンスを初期化します。
        /// </summary>
        public ConfirmDeviceStatusRequest()
            : base(ConfirmType.Starting)
        {
            
        }
    }
#endregion
}

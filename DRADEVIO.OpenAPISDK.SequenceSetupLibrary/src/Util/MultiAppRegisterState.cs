/*
 * An abstract base, so each concrete per-action state can add its own data on top of the device
 * info and callback. Both fields are set once by the protected constructor and only read
 * afterwards, so a state object needs no further setup before it is handed to a worker thread.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    /// <summary>
    /// 複数台通信クラスがスレッドに渡す、1台分の状態です。通信先の複合機情報と、結果を通知するコールバックを保持します。
    /// </summary>
    internal abstract class MultiAppRegisterState
    {
        private MfpInfo m_MfpInfo;
        private AppRequestResultEventHandler m_CallBack;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mfpInfo">通信先の複合機情報</param>
        /// <param name="callback">結果を通知するコールバック（null の場合は結果コレクションに格納）</param>
        protected MultiAppRegisterState(MfpInfo mfpInfo, AppRequestResultEventHandler callback)
        {
            m_MfpInfo = mfpInfo;
            // A null callback is stored as it is; this class itself never checks it.
            m_CallBack = callback;
        }

        /// <summary>
        /// 通信先の複合機情報
        /// </summary>
        public MfpInfo MfpInfo
        {
            get { return m_MfpInfo; }
        }

        /// <summary>
        /// 結果を通知するコールバック
        /// </summary>
        public AppRequestResultEventHandler CallBack
        {
            get { return m_CallBack; }
        }
    }
}

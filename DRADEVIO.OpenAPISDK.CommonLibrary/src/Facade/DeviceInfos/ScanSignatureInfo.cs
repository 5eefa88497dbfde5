/*
 * Groups an enable sub-object and a signature-type sub-object for scan signatures, both created in
 * the constructor and exposed get-only. Callers change support by setting values on the returned
 * objects; the references themselves cannot be replaced.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 読み取り機能の署名情報
    /// </summary>
    public class ScanSignatureInfo
    {
        /// <summary>有効/無効</summary>
        private ScanEnableSupportable m_Enable;
        /// <summary>署名の種類</summary>
        private ScanSignatureTypeSupportable m_SignatureType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanSignatureInfo()
        {
            m_Enable = new ScanEnableSupportable();
            m_SignatureType = new ScanSignatureTypeSupportable();
        }

        /// <summary>
        /// 有効/無効のプロパティ
        /// </summary>
        public ScanEnableSupportable Enable
        {
            get { return m_Enable; }
        }

        /// <summary>
        /// 署名の種類のプロパティ
        /// </summary>
        public ScanSignatureTypeSupportable SignatureType
        {
            get { return m_SignatureType; }
        }
    }
}

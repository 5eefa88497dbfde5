/*
 * Holds an SSL on/off flag and a certificate path, starting off and empty; the properties read and
 * write them directly.
 */
using System;

namespace DRADEVIO.SortDataModels.Professional
{
    /// <summary>
    /// SSL設定クラス
    /// </summary>
    [Serializable]
    public class SSLInfo
    {
        /// <summary>SSL機能使用フラグ</summary>
        private bool m_IsSSLFunction;

        /// <summary>証明書パス</summary>
        private string m_CertificatePath;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SSLInfo()
        {
            m_IsSSLFunction = false;
            // The path is kept even while IsSSLFunction is false, and nothing here checks that it
            // points at a real file.
            m_CertificatePath = "";
        }

        /// <summary>
        /// SSL機能使用フラグプロパティ
        /// </summary>
        public bool IsSSLFunction
        {
            get
            {
                return m_IsSSLFunction;
            }
            set
            {
                m_IsSSLFunction = value;
            }
        }

        /// <summary>
        /// 証明書パスプロパティ
        /// </summary>
        public string CertificatePath
        {
            get
            {
                return m_CertificatePath;
            }
            set
            {
                m_CertificatePath = value;
            }
        }
    }
}

/*
 * Holds four booleans saying which OCR output methods are offered in the output-method list.
 * ScanOcr creates one and exposes it as OutputMethodSelectable. Each accessor reads or writes its
 * field directly, with no rule that at least one flag stays true.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// スキャン設定/OCRの、URL指定パスの、OCR出力方法設定で表示されるリスト項目の選択仕様です。
    /// </summary>
    [Serializable()]
    public class ScanOcrOutputMethodSelectable
    {
        private bool m_TextPriority;
        private bool m_ImagePriority;
        private bool m_ImageAndText;
        private bool m_TextOnly;

        /// <summary>
        /// ScanOcrOutputMethodSelectable Constructor
        /// </summary>
        public ScanOcrOutputMethodSelectable()
        {
            // All four start true, so a new list offers every method, including TextPriority, the
            // default ScanOcr.OutputMethod. Unassigned bool fields would start false instead.
            this.m_TextPriority = true;
            this.m_ImagePriority = true;
            this.m_ImageAndText = true;
            this.m_TextOnly = true;
        }

        /// <summary>
        /// テキスト文書（優先）に対応するかどうかを取得または設定します。
        /// </summary>
        public bool TextPriority
        {
            get { return m_TextPriority; }
            set { m_TextPriority = value; }
        }

        /// <summary>
        /// イメージ＋テキスト文書（優先）に対応するかどうかを取得または設定します。
        /// </summary>
        public bool ImagePriority
        {
            get { return m_ImagePriority; }
            set { m_ImagePriority = value; }
        }

        /// <summary>
        /// イメージ＋テキスト文書に対応するかどうかを取得または設定します。
        /// </summary>
        public bool ImageAndText
        {
            get { return m_ImageAndText; }
            set { m_ImageAndText = value; }
        }

        /// <summary>
        /// テキスト文書のみに対応するかどうかを取得または設定します。
        /// </summary>
        public bool TextOnly
        {
            get { return m_TextOnly; }
            set { m_TextOnly = value; }
        }
    }
}

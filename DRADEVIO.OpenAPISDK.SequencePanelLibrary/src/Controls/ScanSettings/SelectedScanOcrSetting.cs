using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// 現在選択されている全てのスキャン設定/OCRの、設定を管理するクラスです。
    /// </summary>
    [Serializable()]
    public class SelectedScanOcrSetting
    {
        private bool m_Value;
        private ScanLanguageSelectionType m_LanguageSelection;
        private bool m_AdjustRotation;
        private ScanOcrOutputMethodType m_OutputMethod;

        /// <summary>
        /// SelectedScanOcrSetting Constructor
        /// </summary>
        public SelectedScanOcrSetting()
        {
            // OCR starts on, with the same defaults as ScanOcr, so spec and selection agree on a
            // new instance.
            this.m_Value = true;
            this.m_LanguageSelection = ScanLanguageSelectionType.English;
            this.m_AdjustRotation = true;
            this.m_OutputMethod = ScanOcrOutputMethodType.TextPriority;
        }

        /// <summary>
        /// OCR を 利用する か どうか を 取得 または 設定 します。
        /// (スキャン設定/ OCR)
        /// </summary>
        public bool Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// ドキュメントにある文書言語の種類を選択します。
        /// （スキャン設定/ OCR）
        /// </summary>
        public ScanLanguageSelectionType LanguageSelection
        {
            get { return m_LanguageSelection; }
            // Unlike ScanOcr, this setter accepts Undefined, so a value read back from a newer
            // device can be stored and passed on unchanged.
            set {m_LanguageSelection = value;}
        }

        /// <summary>
        /// 設定値:傾きの自動補正 を 取得 また は 設定 します。
        /// </summary>
        public bool AdjustRotation
        {
            get { return m_AdjustRotation; }
            set { m_AdjustRotation = value; }
        }

        /// <summary>
        /// OCR ファイルの出力方法を選択します。
        /// （スキャン設定/ OCR）
        /// </summary>
        public ScanOcrOutputMethodType OutputMethod
        {
            get { return m_OutputMethod; }
            // Also no Undefined guard here, for the same reason as LanguageSelection.
            set { m_OutputMethod = value; }
        }
    }
}

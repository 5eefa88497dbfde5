/*
 * Marks which original types the original-type list offers, with one boolean each for six types
 * from Text to TextCompressionPriority. The accessors are plain field reads and writes, so any mix
 * of flags, including all false, can be stored. The chosen type lives in
 * SelectedScanOriginalTypeSetting, whose default Text is not tied to these flags.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
        /// <summary>
        /// スキャン設定/画質の、原稿の種類設定で表示されるリスト項目の選択仕様です。
        /// </summary>
    [Serializable()]
    public class ScanOriginalTypeSelectable
    {
        private bool m_Text;
        private bool m_TextAndPhoto;
        private bool m_Photo;
        private bool m_DotMatrixOriginal;
        private bool m_CopiedPaper;
        private bool m_TextCompressionPriority;

        /// <summary>
        /// ScanOriginalTypeSelectable Constructor
        /// </summary>
        public ScanOriginalTypeSelectable()
        {
            // Six explicit true assignments make every type selectable on a fresh instance; bool
            // fields left unassigned would start false.
            this.m_Text = true;
            this.m_TextAndPhoto = true;
            this.m_Photo = true;
            this.m_DotMatrixOriginal = true;
            this.m_CopiedPaper = true;
            this.m_TextCompressionPriority = true;
        }

        /// <summary>
        /// 文字 に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }

        /// <summary>
        /// 文字／写真 に対応するかどうかを取得または設定します。
        /// </summary>
        public bool TextAndPhoto
        {
            get { return m_TextAndPhoto; }
            set { m_TextAndPhoto = value; }
        }

        /// <summary>
        /// 写真 に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Photo
        {
            // This flag only controls whether the Photo entry is offered. The photo sub-type is
            // held separately, in SelectedScanOriginalTypeSetting.PhotoType.
            get { return m_Photo; }
            set { m_Photo = value; }
        }

        /// <summary>
        /// ドット印刷原稿 に対応するかどうかを取得または設定します。
        /// </summary>
        public bool DotMatrixOriginal
        {
            get { return m_DotMatrixOriginal; }
            set { m_DotMatrixOriginal = value; }
        }

        /// <summary>
        /// 複写紙 に対応するかどうかを取得または設定します。
        /// </summary>
        public bool CopiedPaper
        {
            get { return m_CopiedPaper; }
            set { m_CopiedPaper = value; }
        }

        /// <summary>
        /// 文字圧縮優先 に対応するかどうかを取得または設定します。
        /// </summary>
        public bool TextCompressionPriority
        {
            get { return m_TextCompressionPriority; }
            set { m_TextCompressionPriority = value; }
        }
    }
}

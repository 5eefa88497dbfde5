/*
 * Holds two booleans, PhotoPaper and PrintedPhoto, saying which photo sub-types are offered. Each
 * is read and written directly, with no check between the two.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// スキャン設定/画質の、原稿の種類設定で、【写真】選択時に【対象選択】で表示されるリスト項目の選択仕様です。
    /// </summary>
    [Serializable()]
    public class ScanPhotoTypeSelectable
    {
        private bool m_PhotoPaper;
        private bool m_PrintedPhoto;

        /// <summary>
        /// ScanPhotoTypeSelectable Constructor
        /// </summary>
        public ScanPhotoTypeSelectable()
        {
            // Both start true. PhotoPaper is also SelectedScanOriginalTypeSetting's default
            // PhotoType, which this flag does not enforce.
            this.m_PhotoPaper = true;
            this.m_PrintedPhoto = true;
        }

        /// <summary>
        /// 写真用紙 に対応するかどうかを取得または設定します。
        /// </summary>
        public bool PhotoPaper
        {
            get { return m_PhotoPaper; }
            set { m_PhotoPaper = value; }
        }

        /// <summary>
        /// プリント写真 に対応するかどうかを取得または設定します。
        /// </summary>
        public bool PrintedPhoto
        {
            get { return m_PrintedPhoto; }
            set { m_PrintedPhoto = value; }
        }
    }
}

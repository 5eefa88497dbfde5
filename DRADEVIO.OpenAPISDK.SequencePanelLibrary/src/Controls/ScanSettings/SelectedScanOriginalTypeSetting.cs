/*
 * Stores the chosen original type, starting at Text, and a photo sub-type, starting at PhotoPaper.
 * Only PhotoType guards its input: writing Undefined throws ArgumentOutOfRangeException, while
 * Value accepts any ScanOriginalType.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// 現在選択されている全てのスキャン設定/画質の、原稿の種類、を管理するクラスです。
    /// </summary>
    [Serializable()]
    public class SelectedScanOriginalTypeSetting
    {
        private ScanOriginalType m_Value;
        private ScanPhotoType m_PhotoType;

        /// <summary>
        /// SelectedScanOriginalTypeSetting Constructor
        /// </summary>
        public SelectedScanOriginalTypeSetting()
        {
            this.m_Value = ScanOriginalType.Text;
            this.m_PhotoType = ScanPhotoType.PhotoPaper;
        }

        /// <summary>
        /// 設定値:原稿の種類を取得または設定します。
        /// </summary>
        public ScanOriginalType Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// 【原稿】写真時のピクトグラムを取得または設定します。
        /// </summary>
        public ScanPhotoType PhotoType
        {
            get { return m_PhotoType; }
            set 
            {
                // The check runs before the assignment, so a rejected write leaves PhotoType
                // unchanged. PhotoType is also kept when Value is not Photo, since nothing here
                // resets it when Value changes.
                if (value == ScanPhotoType.Undefined){
                    throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. " + "Undefined enum property can be used " + "in getters during the use of higher version MFPs.");
                }

                m_PhotoType = value;
            }
        }
    }
}

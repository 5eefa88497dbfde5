/*
 * Holds the chosen document orientation as one ScanOriginalDirectionType that starts at Top, with
 * a setter that stores any value unchecked.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// 現在選択されている全てのスキャン設定/原稿向き、を管理するクラスです。
    /// </summary>
    [Serializable()]
    public class SelectedScanOriginalDirectionSetting
    {
        private ScanOriginalDirectionType m_Value;

        /// <summary>
        /// SelectedScanOriginalDirectionSetting Constructor
        /// </summary>
        public SelectedScanOriginalDirectionSetting()
        {
            // Top matches one flag of ScanOriginalDirectionSelectable, though neither class checks
            // the other.
            this.m_Value = ScanOriginalDirectionType.Top;
        }

        /// <summary>
        /// 設定値:原稿向きを取得または設定します。
        /// </summary>
        public ScanOriginalDirectionType Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}

/*
 * Keeps four booleans, Top, Bottom, Left and Right, that mark which document orientations the
 * orientation list offers. The properties read and write the fields without checks, and the class
 * is Serializable like the other selectable classes.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// スキャン設定/原稿向きの、URL指定パスの、上/下、左/右、の上/下、左/右設定で表示される
    /// リスト項目の選択仕様です。
    /// </summary>
    [Serializable()]
    public class ScanOriginalDirectionSelectable
    {
        private bool m_Top;
        private bool m_Bottom;
        private bool m_Left;
        private bool m_Right;

        /// <summary>
        /// ScanOriginalDirectionSelectable Constructor
        /// </summary>
        public ScanOriginalDirectionSelectable()
        {
            // Every direction starts offered. Top is also the default in
            // SelectedScanOriginalDirectionSetting, but this class does not require Top to stay
            // true.
            this.m_Top = true;
            this.m_Bottom = true;
            this.m_Left = true;
            this.m_Right = true;
        }

        /// <summary>
        /// 上 に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Top
        {
            get { return m_Top; }
            set { m_Top = value; }
        }

        /// <summary>
        /// 下 に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Bottom
        {
            get { return m_Bottom; }
            set { m_Bottom = value; }
        }

        /// <summary>
        /// 左 に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Left
        {
            get { return m_Left; }
            set { m_Left = value; }
        }
        /// <summary>
        /// 右 に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Right
        {
            get { return m_Right; }
            set { m_Right = value; }
        }
    }
}

/*
 * Holds three booleans, None, SameWidthMixed and DifferentWidthMixed, that say which
 * mixed-original choices are offered. ScanOriginalsSettingDetails creates one and exposes it as
 * Selectable. The accessors are plain, so all three flags may be false at once.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// スキャン設定/原稿サイズの、URL指定パスの、原稿混合状態設定で表示される
    /// リスト項目の選択仕様です。
    /// </summary>
    [Serializable()]
    public class ScanOriginalsSettingSelectable
    {
        private bool m_None;
        private bool m_SameWidthMixed;
        private bool m_DifferentWidthMixed;

        /// <summary>
        /// ScanOriginalsSettingSelectable Constructor
        /// </summary>
        public ScanOriginalsSettingSelectable()
        {
            // All three start true, so a new list offers every mixed-original choice.
            this.m_None = true;
            this.m_SameWidthMixed = true;
            this.m_DifferentWidthMixed = true;
        }

        /// <summary>
        /// なし に対応するかどうかを取得または設定します。
        /// </summary>
        public bool None
        {
            get { return m_None; }
            set { m_None = value; }
        }
        
        /// <summary>
        /// 原稿の左右の長さが同一の原稿混合状態 に対応するかどうかを
        /// 取得または設定します。
        /// </summary>
        public bool SameWidthMixed
        {
            get { return m_SameWidthMixed; }
            set { m_SameWidthMixed = value; }
        }

        /// <summary>
        /// 原稿の左右の長さが異なる原稿混合状態 に対応するかどうかを
        /// 取得または設定します。
        /// </summary>
        public bool DifferentWidthMixed
        {
            get { return m_DifferentWidthMixed; }
            set { m_DifferentWidthMixed = value; }
        }
    }
}

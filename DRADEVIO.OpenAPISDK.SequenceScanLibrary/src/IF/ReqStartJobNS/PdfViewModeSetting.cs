/*
 * Holds the PDF view-mode setting as two optional strings, Value and ViewMode. Clone copies both
 * into a new instance. Equals compares them in that order with ordinal string comparison, where
 * two nulls match and a single null does not. Either string can be set without the other.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// ビューモードの指定を表す。
        /// </summary>
        public class PdfViewModeSetting {
                /// <summary>Valueのデータ領域</summary>
                private string m_Value;
                /// <summary>ViewMode データ領域</summary>
                private string m_ViewMode;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public PdfViewModeSetting() {
                }

                /// <summary>
                /// PdfViewModeSettingのコピーインスタンスを返します。
                /// </summary>
                /// <returns>PdfViewModeSettingのコピーインスタンス</returns>
                public PdfViewModeSetting Clone() {
                        // Both fields start null since the constructor sets nothing.
                        PdfViewModeSetting obj = new PdfViewModeSetting();

                        // Sharing string references keeps the copy independent because strings are
                        // immutable.
                        obj.Value = this.m_Value;
                        obj.ViewMode = this.m_ViewMode;
                        // The copy equals the source under Equals.
                        return obj;
                }

                /// <summary>
                /// objの値がPdfViewModeSettingと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象PdfViewModeSetting</param>
                /// <returns>objの値がPdfViewModeSettingと等しい場合にtrue</returns>
                public bool Equals(PdfViewModeSetting obj) {
                        // Null input returns false below.
                        if (null != obj) {
                                // Exactly one null Value is unequal; two nulls continue.
                                if ((this.m_Value == null && obj.Value != null) ||
                                        (this.m_Value != null && obj.Value == null)) {
                                        return false;
                                }
                                // Ordinal, case-sensitive comparison.
                                if ((this.m_Value != null && obj.Value != null) &&
                                        !obj.Value.Equals(this.m_Value)) {
                                        return false;
                                }
                                // ViewMode follows the same rule; null against "" is unequal.
                                if ((this.m_ViewMode == null && obj.ViewMode != null) ||
                                        (this.m_ViewMode != null && obj.ViewMode == null)) {
                                        return false;
                                }
                                if ((this.m_ViewMode != null && obj.ViewMode != null) &&
                                        !obj.ViewMode.Equals(this.m_ViewMode)) {
                                        return false;
                                }

                                // Both strings matched or were null on both sides.
                                return true;
                        }

                        // A null argument is never equal.
                        return false;
                }

                /// <summary>
                /// Valueのゲッター/セッター
                /// </summary>
                public string Value {
                        get {
                                return m_Value;
                        }
                        set {
                                // Stored without checks.
                                m_Value = value;
                        }
                }
                /// <summary>
                /// ViewModeのゲッター/セッター
                /// </summary>
                public string ViewMode {
                        get {
                                return m_ViewMode;
                        }
                        set {
                                // Any string or null is accepted.
                                m_ViewMode = value;
                        }
                }
        }
}

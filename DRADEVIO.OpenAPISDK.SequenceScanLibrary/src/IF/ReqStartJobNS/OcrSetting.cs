/*
 * Carries recognition settings as four optional strings: Value, LanguageSelection, AdjustRotation
 * and OutputMethod. Clone copies all four into a new instance. Equals compares them in that order
 * and stops at the first difference. For each string, two nulls match, one null does not, and two
 * strings are compared ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// 認識設定を表す。
        /// </summary>
        public class OcrSetting {
                /// <summary>Valueのデータ領域</summary>
                private string m_Value;
                /// <summary>LanguageSelection</summary>
                private string m_LanguageSelection;
                /// <summary>AdjustRotation</summary>
                private string m_AdjustRotation;
                /// <summary>OutputMethod</summary>
                private string m_OutputMethod;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public OcrSetting() {
                }

                /// <summary>
                /// OcrSettingのコピーインスタンスを返します。
                /// </summary>
                /// <returns>OcrSettingのコピーインスタンス</returns>
                public OcrSetting Clone() {
                        // A fresh instance starts with all four strings null, so any the source
                        // lacks stay null.
                        OcrSetting obj = new OcrSetting();

                        // The strings are shared by reference; since strings cannot change in
                        // place, the copy is still independent.
                        obj.Value = this.m_Value;
                        obj.LanguageSelection = this.m_LanguageSelection;
                        obj.AdjustRotation = this.m_AdjustRotation;
                        obj.OutputMethod = this.m_OutputMethod;
                        // For example, a source with Value set and the other three null yields a
                        // copy with the same Value and three nulls, and the two compare equal.
                        return obj;
                }

                /// <summary>
                /// objの値がOcrSettingと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象OcrSetting</param>
                /// <returns>objの値がOcrSettingと等しい場合にtrue</returns>
                public bool Equals(OcrSetting obj) {
                        // A null argument falls through to the final false.
                        if (null != obj) {
                                // A single null side means unequal; two nulls continue to the next
                                // member.
                                if ((this.m_Value == null && obj.Value != null) ||
                                        (this.m_Value != null && obj.Value == null)) {
                                        return false;
                                }
                                // Ordinal and case-sensitive: "Auto" and "auto" differ.
                                if ((this.m_Value != null && obj.Value != null) &&
                                        !obj.Value.Equals(this.m_Value)) {
                                        return false;
                                }
                                // LanguageSelection follows the same null-then-value rule as
                                // Value.
                                if ((this.m_LanguageSelection == null && obj.LanguageSelection != null) ||
                                        (this.m_LanguageSelection != null && obj.LanguageSelection == null)) {
                                        return false;
                                }
                                if ((this.m_LanguageSelection != null && obj.LanguageSelection != null) &&
                                        !obj.LanguageSelection.Equals(this.m_LanguageSelection)) {
                                        return false;
                                }
                                // AdjustRotation is checked next; a mismatch in Value or
                                // LanguageSelection has already returned before this point.
                                if ((this.m_AdjustRotation == null && obj.AdjustRotation != null) ||
                                        (this.m_AdjustRotation != null && obj.AdjustRotation == null)) {
                                        return false;
                                }
                                if ((this.m_AdjustRotation != null && obj.AdjustRotation != null) &&
                                        !obj.AdjustRotation.Equals(this.m_AdjustRotation)) {
                                        return false;
                                }
                                // OutputMethod is the last member checked.
                                if ((this.m_OutputMethod == null && obj.OutputMethod != null) ||
                                        (this.m_OutputMethod != null && obj.OutputMethod == null)) {
                                        return false;
                                }
                                if ((this.m_OutputMethod != null && obj.OutputMethod != null) &&
                                        !obj.OutputMethod.Equals(this.m_OutputMethod)) {
                                        return false;
                                }

                                // All four strings matched or were null on both sides.
                                return true;
                        }
                        // Never equal to null.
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
                                // Stored without validation; null marks it unset.
                                m_Value = value;
                        }
                }
                /// <summary>
                /// LanguageSelectionのゲッター/セッター
                /// </summary>
                public string LanguageSelection {
                        get {
                                return m_LanguageSelection;
                        }
                        set {
                                // Any string or null is accepted; Equals later compares it
                                // exactly.
                                m_LanguageSelection = value;
                        }
                }
                /// <summary>
                /// AdjustRotationのゲッター/セッター
                /// </summary>
                public string AdjustRotation {
                        get {
                                return m_AdjustRotation;
                        }
                        set {
                                // No check ties this to the other settings.
                                m_AdjustRotation = value;
                        }
                }
                /// <summary>
                /// OutputMethodのゲッター/セッター
                /// </summary>
                public string OutputMethod {
                        get {
                                return m_OutputMethod;
                        }
                        set {
                                // Stored as given; an empty string differs from null in Equals.
                                m_OutputMethod = value;
                        }
                }
        }

}

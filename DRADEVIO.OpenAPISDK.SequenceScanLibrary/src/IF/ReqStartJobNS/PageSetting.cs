/*
 * Holds a page setting as two optional strings, Value and SeparationNumber. Clone copies both into
 * a new instance. Equals compares them in that order with ordinal string comparison, where two
 * nulls match and a single null does not. SeparationNumber is kept as text, so nothing checks that
 * it holds a number.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// ページ設定を表す。
        /// </summary>
        public class PageSetting {
                /// <summary>Valueのデータ領域</summary>
                private string m_Value;
                /// <summary>SeparationNumber</summary>
                private string m_SeparationNumber;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public PageSetting() {
                }

                /// <summary>
                /// PageSettingのコピーインスタンスを返します。
                /// </summary>
                /// <returns>PageSettingのコピーインスタンス</returns>
                public PageSetting Clone() {
                        // Both fields start null.
                        PageSetting obj = new PageSetting();

                        // Sharing the string references is enough, since strings are immutable.
                        obj.Value = this.m_Value;
                        obj.SeparationNumber = this.m_SeparationNumber;
                        // The copy equals the source under Equals.
                        return obj;
                }

                /// <summary>
                /// objの値がPageSettingと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象PageSetting</param>
                /// <returns>objの値がPageSettingと等しい場合にtrue</returns>
                public bool Equals(PageSetting obj) {
                        // Null input returns false below.
                        if (null != obj) {
                                // Exactly one null Value means unequal; both null move on.
                                if ((this.m_Value == null && obj.Value != null) ||
                                        (this.m_Value != null && obj.Value == null)) {
                                        return false;
                                }
                                // Ordinal comparison, so case differences count.
                                if ((this.m_Value != null && obj.Value != null) &&
                                        !obj.Value.Equals(this.m_Value)) {
                                        return false;
                                }
                                // SeparationNumber follows the same null rule.
                                if ((this.m_SeparationNumber == null && obj.SeparationNumber != null) ||
                                        (this.m_SeparationNumber != null && obj.SeparationNumber == null)) {
                                        return false;
                                }
                                // Compared as text, not as numbers: "2" and "02" are unequal.
                                if ((this.m_SeparationNumber != null && obj.SeparationNumber != null) &&
                                        !obj.SeparationNumber.Equals(this.m_SeparationNumber)) {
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
                                // Stored without validation.
                                m_Value = value;
                        }
                }
                /// <summary>
                /// SeparationNumberのゲッター/セッター
                /// </summary>
                public string SeparationNumber {
                        get {
                                return m_SeparationNumber;
                        }
                        set {
                                // Any string is accepted, including a non-numeric one or null.
                                m_SeparationNumber = value;
                        }
                }
        }

}

/*
 * Holds a document-type setting as two optional strings, Value and PhotoType. Clone copies both
 * into a new instance. Equals compares them in that order with ordinal string comparison, where
 * two nulls match and a single null does not. Nothing requires PhotoType to be set when Value is
 * set, or the reverse.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// 原稿タイプを表す。
        /// </summary>
        public class OriginalTypeSetting {
                /// <summary>Valueのデータ領域</summary>
                private string m_Value;
                /// <summary>PhotoType</summary>
                private string m_PhotoType;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public OriginalTypeSetting() {
                }

                /// <summary>
                /// OriginalTypeSettingのコピーインスタンスを返します。
                /// </summary>
                /// <returns>OriginalTypeSettingのコピーインスタンス</returns>
                public OriginalTypeSetting Clone() {
                        // Both fields start null because the constructor sets nothing.
                        OriginalTypeSetting obj = new OriginalTypeSetting();

                        // Sharing the reference is enough for strings, since they are immutable.
                        obj.Value = this.m_Value;
                        obj.PhotoType = this.m_PhotoType;
                        // The copy compares equal to the source under Equals.
                        return obj;
                }

                /// <summary>
                /// objの値がOriginalTypeSettingと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象OriginalTypeSetting</param>
                /// <returns>objの値がOriginalTypeSettingと等しい場合にtrue</returns>
                public bool Equals(OriginalTypeSetting obj) {
                        // Null input skips the checks and returns false below.
                        if (null != obj) {
                                // Exactly one null Value means unequal; both null go on to
                                // PhotoType.
                                if ((this.m_Value == null && obj.Value != null) ||
                                        (this.m_Value != null && obj.Value == null)) {
                                        return false;
                                }
                                // Case matters: "Text" and "text" are unequal.
                                if ((this.m_Value != null && obj.Value != null) &&
                                        !obj.Value.Equals(this.m_Value)) {
                                        return false;
                                }
                                // PhotoType uses the same rule, so a null PhotoType matches only
                                // another null one.
                                if ((this.m_PhotoType == null && obj.PhotoType != null) ||
                                        (this.m_PhotoType != null && obj.PhotoType == null)) {
                                        return false;
                                }
                                if ((this.m_PhotoType != null && obj.PhotoType != null) &&
                                        !obj.PhotoType.Equals(this.m_PhotoType)) {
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
                                // Stored unchecked.
                                m_Value = value;
                        }
                }
                /// <summary>
                /// PhotoTypeのゲッター/セッター
                /// </summary>
                public string PhotoType {
                        get {
                                return m_PhotoType;
                        }
                        set {
                                // Any string or null is accepted.
                                m_PhotoType = value;
                        }
                }
        }

}

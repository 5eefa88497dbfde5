/*
 * Carries one optional Value string inside the PDF encryption settings, with Clone and Equals
 * giving it value semantics. Clone copies the string into a new instance. Equals matches two
 * nulls, rejects a single null and compares two strings ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// コンテンツの抽出する値
        /// </summary>
        public class Extraction {
                /// <summary>Valueのデータ領域</summary>
                private string m_Value;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public Extraction() {
                }

                /// <summary>
                /// Extractionのコピーインスタンスを返します。
                /// </summary>
                /// <returns>Extractionのコピーインスタンス</returns>
                public Extraction Clone() {
                        // The constructor leaves Value null; an uninitialised source therefore
                        // clones to an equally empty copy.
                        Extraction obj = new Extraction();

                        // The string reference is shared, which is harmless because strings cannot
                        // be modified in place.
                        obj.Value = this.m_Value;
                        return obj;
                }

                /// <summary>
                /// objの値がExtractionと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象Extraction</param>
                /// <returns>objの値がExtractionと等しい場合にtrue</returns>
                public bool Equals(Extraction obj) {
                        if (null != obj) {
                                // The mixed-null case is settled here, so the next check only runs
                                // string.Equals when both sides hold text.
                                if ((this.m_Value == null && obj.Value != null) ||
                                        (this.m_Value != null && obj.Value == null)) {
                                        return false;
                                }
                                // Comparison is ordinal and case-sensitive: "Yes" and "yes" are
                                // unequal.
                                if ((this.m_Value != null && obj.Value != null) &&
                                        !obj.Value.Equals(this.m_Value)) {
                                        return false;
                                }

                                return true;
                        }
                        // Null input is never equal to any instance.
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
                                // No validation is done; null means the value is unset and counts
                                // in Equals.
                                m_Value = value;
                        }
                }
        }
}

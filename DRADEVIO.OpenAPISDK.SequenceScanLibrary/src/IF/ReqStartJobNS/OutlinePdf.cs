/*
 * Holds one optional Value string for the outline-PDF setting, with Clone and Equals giving it
 * value semantics. Clone copies the string into a new instance. Equals matches two nulls and
 * otherwise compares the strings ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// アウトラインPDFの設定を表す。
        /// </summary>
        public class OutlinePdf {
                /// <summary>Valueのデータ領域</summary>
                private string m_Value;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public OutlinePdf() {
                }

                /// <summary>
                /// OutlinePdfのコピーインスタンスを返します。
                /// </summary>
                /// <returns>OutlinePdfのコピーインスタンス</returns>
                public OutlinePdf Clone() {
                        // Value starts null, so a source without one clones to a copy without one.
                        OutlinePdf obj = new OutlinePdf();

                        // The string reference is shared; immutability keeps the two instances
                        // independent.
                        obj.Value = this.m_Value;
                        return obj;
                }

                /// <summary>
                /// objの値がOutlinePdfと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象OutlinePdf</param>
                /// <returns>objの値がOutlinePdfと等しい場合にtrue</returns>
                public bool Equals(OutlinePdf obj) {
                        if (null != obj) {
                                // A single null side means unequal. For example, null against ""
                                // fails here.
                                if ((this.m_Value == null && obj.Value != null) ||
                                        (this.m_Value != null && obj.Value == null)) {
                                        return false;
                                }
                                // Ordinal comparison, so case and whitespace differences make the
                                // values unequal.
                                if ((this.m_Value != null && obj.Value != null) &&
                                        !obj.Value.Equals(this.m_Value)) {
                                        return false;
                                }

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
        }
}

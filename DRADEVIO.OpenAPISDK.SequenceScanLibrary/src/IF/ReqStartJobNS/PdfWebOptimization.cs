/*
 * Holds one optional Value string for the web-optimization setting, with Clone and Equals giving
 * it value semantics. Clone copies the string into a new instance. Equals matches two nulls and
 * compares two strings ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// 出力ファイルをネットワークの特性にあわせて最適設定するかどうかを表す。
        /// </summary>
        public class PdfWebOptimization {
                /// <summary>Valueのデータ領域</summary>
                private string m_Value;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public PdfWebOptimization() {
                }

                /// <summary>
                /// PdfWebOptimizationのコピーインスタンスを返します。
                /// </summary>
                /// <returns>PdfWebOptimizationのコピーインスタンス</returns>
                public PdfWebOptimization Clone() {
                        // Value starts null, so an empty source clones to an empty copy.
                        PdfWebOptimization obj = new PdfWebOptimization();

                        // The string reference is shared; immutability makes this an independent
                        // copy.
                        obj.Value = this.m_Value;
                        return obj;
                }

                /// <summary>
                /// objの値がPdfWebOptimizationと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象PdfWebOptimization</param>
                /// <returns>objの値がPdfWebOptimizationと等しい場合にtrue</returns>
                public bool Equals(PdfWebOptimization obj) {
                        if (null != obj) {
                                // A single null side is unequal; for example, null against ""
                                // fails here.
                                if ((this.m_Value == null && obj.Value != null) ||
                                        (this.m_Value != null && obj.Value == null)) {
                                        return false;
                                }
                                // Ordinal comparison, so "True" and "true" are different.
                                if ((this.m_Value != null && obj.Value != null) &&
                                        !obj.Value.Equals(this.m_Value)) {
                                        return false;
                                }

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
                                // Stored as given, without checks.
                                m_Value = value;
                        }
                }
        }
}

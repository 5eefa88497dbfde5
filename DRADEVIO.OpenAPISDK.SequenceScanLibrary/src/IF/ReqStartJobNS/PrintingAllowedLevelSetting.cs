/*
 * Holds one optional Value string for the print-permission setting, with Clone and Equals giving
 * it value semantics. PdfEncryption clones and compares it through these methods. Equals matches
 * two nulls and compares two strings ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// 印刷の許可/不許可の指定を表す。
        /// </summary>
        public class PrintingAllowedLevelSetting {
                /// <summary>Valueのデータ領域</summary>
                private string m_Value;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public PrintingAllowedLevelSetting() {
                }

                /// <summary>
                /// PrintingAllowedLevelSettingのコピーインスタンスを返します。
                /// </summary>
                /// <returns>PrintingAllowedLevelSettingのコピーインスタンス</returns>
                public PrintingAllowedLevelSetting Clone() {
                        // Value starts null, so an unset source gives an unset copy.
                        PrintingAllowedLevelSetting obj = new PrintingAllowedLevelSetting();

                        // The string is shared by reference, which is enough because strings are
                        // immutable.
                        obj.Value = this.m_Value;
                        return obj;
                }

                /// <summary>
                /// objの値がPrintingAllowedLevelSettingと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象PrintingAllowedLevelSetting</param>
                /// <returns>objの値がPrintingAllowedLevelSettingと等しい場合にtrue</returns>
                public bool Equals(PrintingAllowedLevelSetting obj) {
                        if (null != obj) {
                                // Exactly one null side means unequal; two nulls go on to the
                                // final true.
                                if ((this.m_Value == null && obj.Value != null) ||
                                        (this.m_Value != null && obj.Value == null)) {
                                        return false;
                                }
                                // Case-sensitive ordinal comparison.
                                if ((this.m_Value != null && obj.Value != null) &&
                                        !obj.Value.Equals(this.m_Value)) {
                                        return false;
                                }

                                return true;
                        }
                        // A null argument always yields false.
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
                                // Any string, including null, is stored.
                                m_Value = value;
                        }
                }
        }

}

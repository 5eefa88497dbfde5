/*
 * Holds the output resolution as one optional Value string, with Clone and Equals giving it value
 * semantics. Equals matches two nulls and compares two strings ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// 出力画像の解像度を表す。
        /// </summary>
        public class ResolutionSetting {
                /// <summary>Valueのデータ領域</summary>
                private string m_Value;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public ResolutionSetting() {
                }

                /// <summary>
                /// ResolutionSettingのコピーインスタンスを返します。
                /// </summary>
                /// <returns>ResolutionSettingのコピーインスタンス</returns>
                public ResolutionSetting Clone() {
                        // Value starts null, so a source without one clones to a copy without one.
                        ResolutionSetting obj = new ResolutionSetting();

                        // The string is shared by reference; immutability keeps the copy
                        // independent.
                        obj.Value = this.m_Value;
                        return obj;
                }

                /// <summary>
                /// objの値がResolutionSettingと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象ResolutionSetting</param>
                /// <returns>objの値がResolutionSettingと等しい場合にtrue</returns>
                public bool Equals(ResolutionSetting obj) {
                        if (null != obj) {
                                // A single null side is unequal.
                                if ((this.m_Value == null && obj.Value != null) ||
                                        (this.m_Value != null && obj.Value == null)) {
                                        return false;
                                }
                                // Compared as text, not as numbers: "300" and "0300" are unequal.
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
                                // Stored as text with no range or format check.
                                m_Value = value;
                        }
                }
        }

}

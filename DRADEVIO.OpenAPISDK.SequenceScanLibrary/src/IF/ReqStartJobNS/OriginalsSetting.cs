/*
 * Wraps one optional SettingDetails for the scan-original settings and gives it copy and
 * comparison behaviour. Clone copies the SettingDetails through its own Clone, and Equals compares
 * it through its own Equals. Two absent SettingDetails count as equal. The property is a plain
 * slot with no checks.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// スキャンする原稿の設定に関する情報を表す。
        /// </summary>
        public class OriginalsSetting {
                /// <summary>SettingDetails</summary>
                private SettingDetails m_SettingDetails;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public OriginalsSetting() {
                        // Matches the field default; a new instance has no SettingDetails.
                        this.m_SettingDetails = null;
                }

                /// <summary>
                /// OriginalsSettingのコピーインスタンスを返します。
                /// </summary>
                /// <returns>OriginalsSettingのコピーインスタンス</returns>
                public OriginalsSetting Clone() {
                        // Starts empty, so a source without SettingDetails clones to an empty
                        // copy.
                        OriginalsSetting obj = new OriginalsSetting();

                        if (this.m_SettingDetails != null) {
                                // Uses that type's own Clone instead of sharing the reference, so
                                // the copy's details can be changed separately from the source.
                                obj.SettingDetails = this.m_SettingDetails.Clone();
                        }
                        // With no SettingDetails in the source, the returned copy has none either.
                        return obj;
                }

                /// <summary>
                /// objの値がOriginalsSettingと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象OriginalsSetting</param>
                /// <returns>objの値がOriginalsSettingと等しい場合にtrue</returns>
                public bool Equals(OriginalsSetting obj) {
                        // A null argument leads to false.
                        if (null != obj) {
                                // One side absent and the other present is unequal; both absent go
                                // on to the final true.
                                if ((this.m_SettingDetails == null && obj.SettingDetails != null) ||
                                        (this.m_SettingDetails != null && obj.SettingDetails == null)) {
                                        return false;
                                }
                                // The argument's SettingDetails calls its Equals with this
                                // instance's details.
                                if ((this.m_SettingDetails != null && obj.SettingDetails != null) &&
                                        !obj.SettingDetails.Equals(this.m_SettingDetails)) {
                                        return false;
                                }

                                // Reached when both details matched or both were null.
                                return true;
                        }
                        // Never equal to null.
                        return false;
                }

                /// <summary>
                /// SettingDetailsのゲッター/セッター
                /// </summary>
                public SettingDetails SettingDetails {
                        get {
                                return m_SettingDetails;
                        }
                        set {
                                // Stores the reference, so the caller and this object share the
                                // same details until Clone is used.
                                m_SettingDetails = value;
                        }
                }
        }

}

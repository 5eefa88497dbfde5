/*
 * Holds a single optional EraseAmount string for a frame-erase setting, with Clone and Equals
 * giving it value semantics. Clone copies the string into a new instance. Equals treats two nulls
 * as equal and otherwise compares the strings ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// Separate EntireFrame設定の値
        /// </summary>
        public class EntireFrame {
                /// <summary>EraseAmount</summary>
                private string m_EraseAmount;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public EntireFrame() {
                }

                /// <summary>
                /// EntireFrameのコピーインスタンスを返します。
                /// </summary>
                /// <returns>EntireFrameのコピーインスタンス</returns>
                public EntireFrame Clone() {
                        // The parameterless constructor sets nothing, so EraseAmount starts as
                        // null until it is copied below.
                        EntireFrame obj = new EntireFrame();
  
                        // .NET strings are immutable, so sharing the reference still gives the
                        // copy an independent value; assigning a new string later affects only one
                        // side.
                        obj.EraseAmount = this.m_EraseAmount;
                        return obj;
                }

                /// <summary>
                /// objの値がEntireFrameと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象EntireFrame</param>
                /// <returns>objの値がEntireFrameと等しい場合にtrue</returns>
                public bool Equals(EntireFrame obj) {
                        if (null != obj) {
                                // Exactly one null side fails at once; both null counts as equal.
                                // For example, null against "" is unequal, because an empty string
                                // is not null.
                                if ((this.m_EraseAmount == null && obj.EraseAmount != null) ||
                                        (this.m_EraseAmount != null && obj.EraseAmount == null)) {
                                        return false;
                                }
                                // string.Equals is ordinal and case-sensitive, so "5" and "05"
                                // differ even though they read as the same number.
                                if ((this.m_EraseAmount != null && obj.EraseAmount != null) &&
                                        !obj.EraseAmount.Equals(this.m_EraseAmount)) {
                                        return false;
                                }

                                return true;
                        }
                        // A null argument always yields false.
                        return false;
                }

                /// <summary>
                /// EraseAmountのゲッター/セッター
                /// </summary>
                public string EraseAmount {
                        get {
                                return m_EraseAmount;
                        }
                        set {
                                // Stores any string, including null or empty, without checking its
                                // format.
                                m_EraseAmount = value;
                        }
                }
        }

}

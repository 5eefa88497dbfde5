/*
 * Holds two optional strings, Value and EraseAmount, for the left side of a frame-erase setting.
 * Clone copies both into a new instance. Equals compares them in that order with ordinal string
 * comparison, where two nulls match and a single null does not.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// EntireFrame Left設定の値
        /// </summary>
        public class Left {
                /// <summary>Valueのデータ領域</summary>
                private string m_Value;
                /// <summary>EraseAmount</summary>
                private string m_EraseAmount;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public Left() {
                }

                /// <summary>
                /// Leftのコピーインスタンスを返します。
                /// </summary>
                /// <returns>Leftのコピーインスタンス</returns>
                public Left Clone() {
                        // The constructor sets nothing, so both fields start null before the copy
                        // below.
                        Left obj = new Left();

                        // Sharing the string reference is enough, because a string cannot be
                        // changed in place.
                        obj.Value = this.m_Value;
                        obj.EraseAmount = this.m_EraseAmount;
                        // The returned copy compares equal to the source under Equals.
                        return obj;
                }

                /// <summary>
                /// objの値がLeftと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象Left</param>
                /// <returns>objの値がLeftと等しい場合にtrue</returns>
                public bool Equals(Left obj) {
                        // Without this guard the property reads below would throw on a null
                        // argument; instead null simply yields false.
                        if (null != obj) {
                                // Exactly one null Value makes the instances unequal; both null
                                // continues to the next member.
                                if ((this.m_Value == null && obj.Value != null) ||
                                        (this.m_Value != null && obj.Value == null)) {
                                        return false;
                                }
                                // Comparison is ordinal, so "10" and "10.0" count as different
                                // amounts.
                                if ((this.m_Value != null && obj.Value != null) &&
                                        !obj.Value.Equals(this.m_Value)) {
                                        return false;
                                }
                                // EraseAmount uses the same rules; null against "" is unequal.
                                if ((this.m_EraseAmount == null && obj.EraseAmount != null) ||
                                        (this.m_EraseAmount != null && obj.EraseAmount == null)) {
                                        return false;
                                }
                                if ((this.m_EraseAmount != null && obj.EraseAmount != null) &&
                                        !obj.EraseAmount.Equals(this.m_EraseAmount)) {
                                        return false;
                                }

                                // Both strings matched or were null on both sides.
                                return true;
                        }
                        // Null input is never equal.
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
                                // Any string is accepted, including null.
                                m_Value = value;
                        }
                }
                /// <summary>
                /// EraseAmountのゲッター/セッター
                /// </summary>
                public string EraseAmount {
                        get {
                                return m_EraseAmount;
                        }
                        set {
                                // No range or format check is done on the amount; it is kept as
                                // text.
                                m_EraseAmount = value;
                        }
                }
        }

}

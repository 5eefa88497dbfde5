/*
 * Holds two optional strings, Value and EraseAmount, for the right side of a frame-erase setting.
 * Clone copies both into a new instance. Equals compares them in that order with ordinal string
 * comparison, where two nulls match and a single null does not.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// EntireFrame Right設定の値
        /// </summary>
        public class Right {
                /// <summary>Valueのデータ領域</summary>
                private string m_Value;
                /// <summary>EraseAmount</summary>
                private string m_EraseAmount;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public Right() {
                }

                /// <summary>
                /// Rightのコピーインスタンスを返します。
                /// </summary>
                /// <returns>Rightのコピーインスタンス</returns>
                public Right Clone() {
                        // Both fields start null before the copy below.
                        Right obj = new Right();

                        // Sharing string references is enough, since strings cannot change in
                        // place.
                        obj.Value = this.m_Value;
                        obj.EraseAmount = this.m_EraseAmount;
                        // The copy equals the source under Equals.
                        return obj;
                }

                /// <summary>
                /// objの値がRightと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象Right</param>
                /// <returns>objの値がRightと等しい場合にtrue</returns>
                public bool Equals(Right obj) {
                        // Guards the property reads below; a null argument simply yields false.
                        if (null != obj) {
                                // Exactly one null Value makes the instances unequal; both null
                                // continue.
                                if ((this.m_Value == null && obj.Value != null) ||
                                        (this.m_Value != null && obj.Value == null)) {
                                        return false;
                                }
                                // Ordinal comparison, so case differences count.
                                if ((this.m_Value != null && obj.Value != null) &&
                                        !obj.Value.Equals(this.m_Value)) {
                                        return false;
                                }
                                // EraseAmount follows the same two-step rule.
                                if ((this.m_EraseAmount == null && obj.EraseAmount != null) ||
                                        (this.m_EraseAmount != null && obj.EraseAmount == null)) {
                                        return false;
                                }
                                // Compared as text: "3" and "3.0" are different amounts here.
                                if ((this.m_EraseAmount != null && obj.EraseAmount != null) &&
                                        !obj.EraseAmount.Equals(this.m_EraseAmount)) {
                                        return false;
                                }

                                // Both strings matched or were null on both sides.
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
                                // Stored unchecked.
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
                                // Kept as text with no range check; null means unset.
                                m_EraseAmount = value;
                        }
                }
        }

}

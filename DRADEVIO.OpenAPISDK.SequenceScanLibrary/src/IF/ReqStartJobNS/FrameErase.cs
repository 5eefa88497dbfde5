/*
 * Describes frame erasing with two strings, Value and FrameEraseType, plus two optional nested
 * parts, EntireFrame and Separate. Clone shares the two strings and copies each nested part with
 * its own Clone only when present. Equals compares the two strings and then the two nested parts
 * in turn, matching two nulls and rejecting a single null. Nothing in the class ties
 * FrameEraseType to which nested part is filled; both can be set or both left null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// 画像の縁の消去を表す。true/false
        /// </summary>
        public class FrameErase {
                /// <summary>Valueのデータ領域</summary>
                private string m_Value;
                /// <summary>FrameEraseType</summary>
                private string m_FrameEraseType;
                /// <summary>EntireFrame</summary>
                private EntireFrame m_EntireFrame;
                /// <summary>Separate</summary>
                private Separate m_Separate;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public FrameErase() {
                        // Only the nested parts are set explicitly; the two strings are left at
                        // their default of null.
                        this.m_EntireFrame = null;
                        this.m_Separate = null;
                }

                /// <summary>
                /// FrameEraseのコピーインスタンスを返します。
                /// </summary>
                /// <returns>FrameEraseのコピーインスタンス</returns>
                public FrameErase Clone() {
                        // Starts from an instance whose nested parts are null, so absent parts in
                        // the source stay absent.
                        FrameErase obj = new FrameErase();

                        // Both strings are shared by reference, which is enough because strings
                        // cannot change in place.
                        obj.Value = this.m_Value;
                        obj.FrameEraseType = this.m_FrameEraseType;
                        // EntireFrame.Clone builds a new object with the same EraseAmount, so the
                        // copy's part can be edited alone.
                        if (this.m_EntireFrame != null) {
                                obj.EntireFrame = this.m_EntireFrame.Clone();
                        }
                        // Separate is copied with that type's own Clone whenever one is present.
                        if (this.m_Separate != null) {
                                obj.Separate = this.m_Separate.Clone();
                        }
                        // A source with, say, only Value set clones to a copy with that Value and
                        // all other members null.
                        return obj;
                }

                /// <summary>
                /// objの値がFrameEraseと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象FrameErase</param>
                /// <returns>objの値がFrameEraseと等しい場合にtrue</returns>
                public bool Equals(FrameErase obj) {
                        // A null argument returns false at the end without any member checks.
                        if (null != obj) {
                                // If exactly one side's Value is null the result is unequal; if
                                // both are null the check continues.
                                if ((this.m_Value == null && obj.Value != null) ||
                                        (this.m_Value != null && obj.Value == null)) {
                                        return false;
                                }
                                // Ordinal, case-sensitive comparison: "On" and "ON" are different
                                // values.
                                if ((this.m_Value != null && obj.Value != null) &&
                                        !obj.Value.Equals(this.m_Value)) {
                                        return false;
                                }
                                // FrameEraseType follows the same two-step rule as Value.
                                if ((this.m_FrameEraseType == null && obj.FrameEraseType != null) ||
                                        (this.m_FrameEraseType != null && obj.FrameEraseType == null)) {
                                        return false;
                                }
                                if ((this.m_FrameEraseType != null && obj.FrameEraseType != null) &&
                                        !obj.FrameEraseType.Equals(this.m_FrameEraseType)) {
                                        return false;
                                }
                                // For example, if this instance has an EntireFrame and the
                                // argument has none, the method stops here.
                                if ((this.m_EntireFrame == null && obj.EntireFrame != null) ||
                                        (this.m_EntireFrame != null && obj.EntireFrame == null)) {
                                        return false;
                                }
                                // EntireFrame.Equals compares the EraseAmount strings.
                                if ((this.m_EntireFrame != null && obj.EntireFrame != null) &&
                                        !obj.EntireFrame.Equals(this.m_EntireFrame)) {
                                        return false;
                                }
                                if ((this.m_Separate == null && obj.Separate != null) ||
                                        (this.m_Separate != null && obj.Separate == null)) {
                                        return false;
                                }
                                // The argument's Separate calls its Equals with this instance's
                                // Separate.
                                if ((this.m_Separate != null && obj.Separate != null) &&
                                        !obj.Separate.Equals(this.m_Separate)) {
                                        return false;
                                }

                                // All four members matched, or were null on both sides.
                                return true;
                        }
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
                                // Accepted unchecked; null and empty are distinct for Equals.
                                m_Value = value;
                        }
                }
                /// <summary>
                /// FrameEraseTypeのゲッター/セッター
                /// </summary>
                public string FrameEraseType {
                        get {
                                return m_FrameEraseType;
                        }
                        set {
                                // No check against the nested parts; any string or null is stored.
                                m_FrameEraseType = value;
                        }
                }
                /// <summary>
                /// EntireFrameのゲッター/セッター
                /// </summary>
                public EntireFrame EntireFrame {
                        get {
                                return m_EntireFrame;
                        }
                        set {
                                // Stores the reference, so the caller and this object share the
                                // EntireFrame.
                                m_EntireFrame = value;
                        }
                }
                /// <summary>
                /// Separateのゲッター/セッター
                /// </summary>
                public Separate Separate {
                        get {
                                return m_Separate;
                        }
                        set {
                                // Stored by reference; Clone is the way to get a separate copy.
                                m_Separate = value;
                        }
                }
        }

}

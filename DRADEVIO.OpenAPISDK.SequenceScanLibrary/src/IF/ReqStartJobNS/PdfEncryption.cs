/*
 * Groups the PDF encryption settings: a Value string plus six optional nested parts,
 * EncryptionLevelSetting through EncryptionType. Clone shares Value and calls Clone on each nested
 * part that is present, leaving absent parts null, so the copy can be edited without touching the
 * source. Equals checks Value and then each nested part in field order and returns false at the
 * first mismatch. For every member, two nulls match and a single null does not. The properties
 * store references without copying, and FileTypeSetting clones and compares this class through the
 * same methods.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// PDF暗号化を表す。
        /// </summary>
        public class PdfEncryption {
                /// <summary>Valueのデータ領域</summary>
                private string m_Value;
                /// <summary>EncryptionLevelSetting</summary>
                private EncryptionLevelSetting m_EncryptionLevelSetting;
                /// <summary>PrintingAllowedLevelSetting</summary>
                private PrintingAllowedLevelSetting m_PrintingAllowedLevelSetting;
                /// <summary>EncryptionTarget</summary>
                private EncryptionTarget m_EncryptionTarget;
                /// <summary>Extraction</summary>
                private Extraction m_Extraction;
                /// <summary>ChangePermissionLevelSetting</summary>
                private ChangePermissionLevelSetting m_ChangePermissionLevelSetting;
                /// <summary>EncryptionType</summary>
                private EncryptionType m_EncryptionType;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public PdfEncryption() {
                        // Every nested part starts absent; the explicit nulls match the field
                        // defaults, and Value is also left null.
                        this.m_EncryptionLevelSetting = null;
                        this.m_PrintingAllowedLevelSetting = null;
                        this.m_EncryptionTarget = null;
                        this.m_Extraction = null;
                        this.m_ChangePermissionLevelSetting = null;
                        this.m_EncryptionType = null;
                }

                /// <summary>
                /// PdfEncryptionのコピーインスタンスを返します。
                /// </summary>
                /// <returns>PdfEncryptionのコピーインスタンス</returns>
                public PdfEncryption Clone() {
                        // The new instance has all parts null, so only parts present in the source
                        // are filled below.
                        PdfEncryption obj = new PdfEncryption();

                        // Value is shared by reference, which is enough for an immutable string.
                        obj.Value = this.m_Value;
                        // Each nested part gets its own copy instead of a shared reference, so
                        // later edits to the copy do not reach the source.
                        if (this.m_EncryptionLevelSetting != null) {
                                // Uses that type's own Clone; how deep it copies is up to that
                                // type.
                                obj.EncryptionLevelSetting = this.m_EncryptionLevelSetting.Clone();
                        }
                        if (this.m_PrintingAllowedLevelSetting != null) {
                                // PrintingAllowedLevelSetting.Clone copies its single Value
                                // string.
                                obj.PrintingAllowedLevelSetting = this.m_PrintingAllowedLevelSetting.Clone();
                        }
                        if (this.m_EncryptionTarget != null) {
                                // Copied through that type's own Clone only when present.
                                obj.EncryptionTarget = this.m_EncryptionTarget.Clone();
                        }
                        if (this.m_Extraction != null) {
                                // Extraction.Clone copies its Value string into a new object.
                                obj.Extraction = this.m_Extraction.Clone();
                        }
                        if (this.m_ChangePermissionLevelSetting != null) {
                                // Copied through that type's own Clone only when present; a null
                                // part stays null.
                                obj.ChangePermissionLevelSetting = this.m_ChangePermissionLevelSetting.Clone();
                        }
                        if (this.m_EncryptionType != null) {
                                // EncryptionType.Clone in turn clones its Password, so the
                                // password strings end up in a separate Password object.
                                obj.EncryptionType = this.m_EncryptionType.Clone();
                        }
                        // For example, a source with Value set and only an Extraction yields a
                        // copy with the same Value, a new Extraction holding the same string, and
                        // five null parts.
                        return obj;
                }

                /// <summary>
                /// objの値がPdfEncryptionと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象PdfEncryption</param>
                /// <returns>objの値がPdfEncryptionと等しい場合にtrue</returns>
                public bool Equals(PdfEncryption obj) {
                        // A null argument falls through to the final false.
                        if (null != obj) {
                                // A single null Value means unequal; two nulls continue.
                                if ((this.m_Value == null && obj.Value != null) ||
                                        (this.m_Value != null && obj.Value == null)) {
                                        return false;
                                }
                                // Ordinal comparison, so "On" and "ON" differ.
                                if ((this.m_Value != null && obj.Value != null) &&
                                        !obj.Value.Equals(this.m_Value)) {
                                        return false;
                                }
                                // For example, if only this instance has an
                                // EncryptionLevelSetting, the method stops here and never looks at
                                // the remaining parts.
                                if ((this.m_EncryptionLevelSetting == null && obj.EncryptionLevelSetting != null) ||
                                        (this.m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting == null)) {
                                        return false;
                                }
                                // The argument's part calls its Equals with this instance's part.
                                if ((this.m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting != null) &&
                                        !obj.EncryptionLevelSetting.Equals(this.m_EncryptionLevelSetting)) {
                                        return false;
                                }
                                // Same two-step rule: settle the mixed-null case, then compare two
                                // present parts.
                                if ((this.m_PrintingAllowedLevelSetting == null && obj.PrintingAllowedLevelSetting != null) ||
                                        (this.m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting == null)) {
                                        return false;
                                }
                                // PrintingAllowedLevelSetting.Equals compares the Value strings.
                                if ((this.m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting != null) &&
                                        !obj.PrintingAllowedLevelSetting.Equals(this.m_PrintingAllowedLevelSetting)) {
                                        return false;
                                }
                                if ((this.m_EncryptionTarget == null && obj.EncryptionTarget != null) ||
                                        (this.m_EncryptionTarget != null && obj.EncryptionTarget == null)) {
                                        return false;
                                }
                                // Compared through that type's own Equals.
                                if ((this.m_EncryptionTarget != null && obj.EncryptionTarget != null) &&
                                        !obj.EncryptionTarget.Equals(this.m_EncryptionTarget)) {
                                        return false;
                                }
                                if ((this.m_Extraction == null && obj.Extraction != null) ||
                                        (this.m_Extraction != null && obj.Extraction == null)) {
                                        return false;
                                }
                                // Extraction.Equals compares its Value strings ordinally.
                                if ((this.m_Extraction != null && obj.Extraction != null) &&
                                        !obj.Extraction.Equals(this.m_Extraction)) {
                                        return false;
                                }
                                if ((this.m_ChangePermissionLevelSetting == null && obj.ChangePermissionLevelSetting != null) ||
                                        (this.m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting == null)) {
                                        return false;
                                }
                                // Compared through that type's own Equals.
                                if ((this.m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting != null) &&
                                        !obj.ChangePermissionLevelSetting.Equals(this.m_ChangePermissionLevelSetting)) {
                                        return false;
                                }
                                if ((this.m_EncryptionType == null && obj.EncryptionType != null) ||
                                        (this.m_EncryptionType != null && obj.EncryptionType == null)) {
                                        return false;
                                }
                                // EncryptionType.Equals compares the Password parts, which
                                // compares both password strings.
                                if ((this.m_EncryptionType != null && obj.EncryptionType != null) &&
                                        !obj.EncryptionType.Equals(this.m_EncryptionType)) {
                                        return false;
                                }

                                // Value and all six parts matched, or were null on both sides.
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
                                // Stored unchecked; null and empty are distinct for Equals.
                                m_Value = value;
                        }
                }
                /// <summary>
                /// EncryptionLevelSettingのゲッター/セッター
                /// </summary>
                public EncryptionLevelSetting EncryptionLevelSetting {
                        get {
                                return m_EncryptionLevelSetting;
                        }
                        set {
                                // Stores the reference; the caller and this object share the part
                                // until Clone is used.
                                m_EncryptionLevelSetting = value;
                        }
                }
                /// <summary>
                /// PrintingAllowedLevelSettingのゲッター/セッター
                /// </summary>
                public PrintingAllowedLevelSetting PrintingAllowedLevelSetting {
                        get {
                                return m_PrintingAllowedLevelSetting;
                        }
                        set {
                                // Stored by reference, like every nested setter here.
                                m_PrintingAllowedLevelSetting = value;
                        }
                }
                /// <summary>
                /// EncryptionTargetのゲッター/セッター
                /// </summary>
                public EncryptionTarget EncryptionTarget {
                        get {
                                return m_EncryptionTarget;
                        }
                        set {
                                // Null removes the part from both Clone and Equals.
                                m_EncryptionTarget = value;
                        }
                }
                /// <summary>
                /// Extractionのゲッター/セッター
                /// </summary>
                public Extraction Extraction {
                        get {
                                return m_Extraction;
                        }
                        set {
                                // Stored as given.
                                m_Extraction = value;
                        }
                }
                /// <summary>
                /// ChangePermissionLevelSettingのゲッター/セッター
                /// </summary>
                public ChangePermissionLevelSetting ChangePermissionLevelSetting {
                        get {
                                return m_ChangePermissionLevelSetting;
                        }
                        set {
                                // Stored by reference; nothing checks it against the other
                                // permission parts.
                                m_ChangePermissionLevelSetting = value;
                        }
                }
                /// <summary>
                /// EncryptionTypeのゲッター/セッター
                /// </summary>
                public EncryptionType EncryptionType {
                        get {
                                return m_EncryptionType;
                        }
                        set {
                                // Stored by reference; changing the passed object's Password later
                                // also changes it here.
                                m_EncryptionType = value;
                        }
                }
        }

}

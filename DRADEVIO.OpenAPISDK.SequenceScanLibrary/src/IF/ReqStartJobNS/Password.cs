/*
 * Holds two optional password strings, EncryptedPassword and DocumentPermissionPassword, for the
 * output data. Clone copies both into a new instance. Equals compares them in that order with
 * ordinal comparison, matching two nulls and rejecting a single null. The strings are stored and
 * compared as given; nothing in this class transforms them.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// 読み取り後のデータに対するパスワードに関する情報を表す。
        /// </summary>
        public class Password {
                /// <summary>EncryptedPassword</summary>
                private string m_EncryptedPassword;
                /// <summary>「DocumentPermissionPassword」に設定された値</summary>
                private string m_DocumentPermissionPassword;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public Password() {
                }

                /// <summary>
                /// Passwordのコピーインスタンスを返します。
                /// </summary>
                /// <returns>Passwordのコピーインスタンス</returns>
                public Password Clone() {
                        // Both strings start null.
                        Password obj = new Password();

                        // The reference is shared rather than duplicated; strings are immutable,
                        // so the copy is still independent.
                        obj.EncryptedPassword = this.m_EncryptedPassword;
                        obj.DocumentPermissionPassword = this.m_DocumentPermissionPassword;
                        // EncryptionType.Clone relies on this to give its copy a separate Password
                        // object.
                        return obj;
                }

                /// <summary>
                /// objの値がPasswordと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象Password</param>
                /// <returns>objの値がPasswordと等しい場合にtrue</returns>
                public bool Equals(Password obj) {
                        // A null argument returns false below.
                        if (null != obj) {
                                // A single null side is unequal; two nulls continue to the next
                                // field.
                                if ((this.m_EncryptedPassword == null && obj.EncryptedPassword != null) ||
                                        (this.m_EncryptedPassword != null && obj.EncryptedPassword == null)) {
                                        return false;
                                }
                                // Exact ordinal comparison, so any difference in case or
                                // characters makes the passwords unequal.
                                if ((this.m_EncryptedPassword != null && obj.EncryptedPassword != null) &&
                                        !obj.EncryptedPassword.Equals(this.m_EncryptedPassword)) {
                                        return false;
                                }
                                // The second password follows the same two-step rule.
                                if ((this.m_DocumentPermissionPassword == null && obj.DocumentPermissionPassword != null) ||
                                        (this.m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword == null)) {
                                        return false;
                                }
                                if ((this.m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword != null) &&
                                        !obj.DocumentPermissionPassword.Equals(this.m_DocumentPermissionPassword)) {
                                        return false;
                                }

                                // Both strings matched or were null on both sides.
                                return true;
                        }
                        // Never equal to null.
                        return false;
                }

                /// <summary>
                /// EncryptedPasswordのゲッター/セッター
                /// </summary>
                public string EncryptedPassword {
                        get {
                                return m_EncryptedPassword;
                        }
                        set {
                                // Stored as given, without any transformation.
                                m_EncryptedPassword = value;
                        }
                }
                /// <summary>
                /// DocumentPermissionPasswordのゲッター/セッター
                /// </summary>
                public string DocumentPermissionPassword {
                        get {
                                return m_DocumentPermissionPassword;
                        }
                        set {
                                // Stored as given; null means no permission password is set.
                                m_DocumentPermissionPassword = value;
                        }
                }
        }

}

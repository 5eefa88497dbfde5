/*
 * Wraps one optional Password so a PDF encryption setting can carry it, and gives the wrapper copy
 * and value-comparison behaviour. Clone builds a fresh instance and copies the Password through
 * Password.Clone. Equals compares the two Password members and treats two nulls as a match. The
 * property is a plain slot with no validation.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// 暗号化の種別を表す。
        /// </summary>
        public class EncryptionType {
                /// <summary>Password</summary>
                private Password m_Password;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public EncryptionType() {
                        // A reference field already defaults to null, so this only makes explicit
                        // that a new instance has no Password.
                        m_Password = null;
                }

                /// <summary>
                /// EncryptionTypeのコピーインスタンスを返します。
                /// </summary>
                /// <returns>EncryptionTypeのコピーインスタンス</returns>
                public EncryptionType Clone() {
                        EncryptionType obj = new EncryptionType();

                        // A missing Password stays missing in the copy instead of causing a call
                        // on null.
                        if (this.m_Password != null) {
                                // Password.Clone builds a new object holding the same two strings,
                                // so assigning a new string on the copy's Password leaves this
                                // instance's Password unchanged.
                                obj.Password = this.m_Password.Clone();
                        }
                        return obj;
                }

                /// <summary>
                /// objの値がEncryptionTypeと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象EncryptionType</param>
                /// <returns>objの値がEncryptionTypeと等しい場合にtrue</returns>
                public bool Equals(EncryptionType obj) {
                        if (null != obj) {
                                // If exactly one side is null the result is unequal; if both are
                                // null the check passes and the method ends in a match.
                                if ((this.m_Password == null && obj.Password != null) ||
                                        (this.m_Password != null && obj.Password == null)) {
                                        return false;
                                }
                                // Reached with a Password on both sides only, so Password.Equals
                                // compares its two strings ordinally.
                                if ((this.m_Password != null && obj.Password != null) &&
                                        !obj.Password.Equals(this.m_Password)) {
                                        return false;
                                }

                                return true;
                        }
                        // A null argument is never equal, even to an instance that itself has no
                        // Password.
                        return false;
                }

                /// <summary>
                /// Passwordのゲッター/セッター
                /// </summary>
                public Password Password {
                        get {
                                return m_Password;
                        }
                        set {
                                // Stores the reference as given, so the caller and this object
                                // share one Password until Clone is used.
                                m_Password = value;
                        }
                }
        }
}

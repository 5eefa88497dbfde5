/*
 * Carries four contact text values, a name, a contact, an internal phone number and a location, as
 * read/write string properties backed by private fields. The constructor sets every field to
 * string.Empty, so a fresh instance returns empty strings rather than null.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// サービス担当者情報
    /// </summary>
    public class UserContactInfo
    {
        /// <summary>サービス担当者名</summary>
        private string m_Name;

        /// <summary>サービス担当者連絡先</summary>
        private string m_Contact;

        /// <summary>内線番号</summary>
        private string m_InternalPhoneNumber;

        /// <summary>設置場所</summary>
        private string m_Location;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserContactInfo()
        {
            // Starting at string.Empty lets callers read any property without a null check until a
            // setter assigns null.
            this.m_Name = string.Empty;
            this.m_Contact = string.Empty;
            this.m_InternalPhoneNumber = string.Empty;
            this.m_Location = string.Empty;
        }

        /// <summary>
        /// サービス担当者名
        /// </summary>
        public string Name
        {
            get { return this.m_Name; }
            set
            {
                // Setters in this class store the value as given, so null, empty or untrimmed text
                // is kept with no length or format check.
                this.m_Name = value;
            }
        }

        /// <summary>
        /// サービス担当者連絡先
        /// </summary>
        public string Contact
        {
            get { return this.m_Contact; }
            set
            {
                this.m_Contact = value;
            }
        }

        /// <summary>
        /// 内線番号
        /// </summary>
        public string InternalPhoneNumber
        {
            get { return this.m_InternalPhoneNumber; }
            set
            {
                this.m_InternalPhoneNumber = value;
            }
        }

        /// <summary>
        /// 設置場所
        /// </summary>
        public string Location
        {
            get { return this.m_Location; }
            set
            {
                this.m_Location = value;
            }
        }
    }
}

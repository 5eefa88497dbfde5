using System;
using System.Linq;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AddressInfoNS
{
    /// <summary>
    /// Represents the IP address and MAC address.
    /// </summary>
    /// <remarks>For specifications of the members of this class, also see the specifications of the data structure of the content managed by the function.</remarks>
    /// <!-- JA: -->
    /// <summary>
    /// IP アドレスと MAC アドレスを示すデータクラス
    /// </summary>
    /// <remarks>このクラスのメンバーの仕様については、機能で管理されるコンテンツのデータ構造の仕様を参照してください。</remarks>
    public class AddressInfo : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Both fields start null and are stored exactly as set, with no format checking or
        /// normalisation.
        /// </summary>
        private string m_IPAddress;
        private string m_MacAddress;

        /// <summary>
        /// Creates an object representing the IP address and MAC address.<br/>
        /// </summary>
        /// <remarks>For details on primary values for members of this class, refer to the specifications for the data structure of the content managed by the function.</remarks>
        /// <!-- JA: -->
        /// <summary>
        /// IP アドレスと MAC アドレスを示すオブジェクトを新しく生成します。
        /// </summary>
        /// <remarks>このクラスのメンバーの初期値については、機能で管理されるコンテンツのデータ構造の仕様を参照してください。</remarks>
        public AddressInfo() : base()
        {

        }

        /// <summary>
        /// Undocumented API. Not for third party use.
        /// </summary>
        /// <returns>Undocumented API. Not for third party use.</returns>
        /// <!-- JA: -->
        /// <summary>
        /// サードパーティの使用では、文書化されていないAPIです。
        /// </summary>
        /// <returns>サードパーティの使用では、文書化されていないAPIです。</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        /// <summary>
        /// Undocumented API. Not for third party use.
        /// </summary>
        /// <param name="s">Undocumented API. Not for third party use.</param>
        /// <returns>Undocumented API. Not for third party use.</returns>
        /// <!-- JA: -->
        /// <summary>
        /// サードパーティの使用では、文書化されていないAPIです。
        /// </summary>
        /// <param name="s">サードパーティの使用では、文書化されていないAPIです。</param>
        /// <returns>サードパーティの使用では、文書化されていないAPIです。</returns>
        public AddressInfo XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type;
            // the result is a new object, not this instance updated.
            return (AddressInfo)base.XmlDeserialize(s);
        }
        /// <summary>
        /// Copies the contents of this class to create a new instance.
        /// </summary>
        /// <returns>New instance copied from this instance</returns>
        /// <!-- JA: -->
        /// <summary>
        /// コンテンツの中身をコピーして新しいインスタンスを生成する
        /// </summary>
        /// <returns>新たに生成されたインスタンスのインスタンス</returns>
        public AddressInfo Clone()
        {
            // Strings are immutable, so sharing the references gives an independent copy; only
            // these two fields are carried over, not any state held by the base class.
            return new AddressInfo()
            {
                IPAddress = this.m_IPAddress,
                MacAddress = this.m_MacAddress
            };
        }
        /// <summary>
        /// Determines whether the value of the specified object is equal to the value of this instance
        /// </summary>
        /// <param name="obj">Comparison target object</param>
        /// <returns>Returns true if the object to be compared is this instance, and returns false if it differs.</returns>
        /// <!-- JA: -->
        /// <summary>
        /// オブジェクトと、このインスタンスが同じかどうかを比較する
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較対象のオブジェクトがこのインスタンスと一致する場合は Trueが、異なる場合はFalse</returns>
        public bool Equals(AddressInfo obj)
        {
            if(obj != null)
            {
                // A null and a non-null IP address never match, but two nulls count as equal and
                // fall through to the MAC checks.
                if(this.m_IPAddress == null && obj.IPAddress != null || this.m_IPAddress != null && obj.IPAddress == null)
                {
                    return false;
                }
                // Ordinal, case-sensitive string comparison, so "aa-bb" and "AA-BB" are treated as
                // different addresses.
                if(this.m_IPAddress != null && obj.IPAddress != null &&! obj.IPAddress.Equals(this.m_IPAddress))
                {
                    return false;
                }
                // The MAC address follows the same null rules as the IP address: both null is a
                // match, only one null is not.
                if(this.m_MacAddress == null && obj.MacAddress != null || this.m_MacAddress != null && obj.MacAddress == null)
                {
                    return false;
                }
                if(this.m_MacAddress != null && obj.MacAddress != null &&! obj.MacAddress.Equals(this.m_MacAddress))
                {
                    return false;
                }
                // Reached only when both fields agree; two fresh instances with all fields null
                // compare as equal.
                return true;
            }
            else
            {
                // A null argument is never equal, even when both fields of this instance are null.
                return false;
            }
        }

        /// <summary>
        /// Stores the IP address of an MFP.
        /// </summary>
        /// <value>IP address of the MFP</value>
        /// <!-- JA: -->
        /// <summary>
        /// MFPのIPアドレスを格納します。
        /// </summary>
        /// <value>MFPのIPアドレス</value>
        public string IPAddress
        {
            get
            {
                return m_IPAddress;
            }
            set
            {
                m_IPAddress = value;
            }
        }
        /// <summary>
        /// Stores the MAC address of an MFP.
        /// </summary>
        /// <value>MAC address of the MFP</value>
        /// <!-- JA: -->
        /// <summary>
        /// MFPのMACアドレスを格納します。
        /// </summary>
        /// <value>MFPのMACアドレス</value>
        public string MacAddress
        {
            get
            {
                return m_MacAddress;
            }
            set
            {
                m_MacAddress = value;
            }
        }
    }
}

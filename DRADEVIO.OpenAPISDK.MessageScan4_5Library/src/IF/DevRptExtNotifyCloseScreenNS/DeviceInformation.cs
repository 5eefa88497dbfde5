/*
 * Carries a device identifier as one string for the close-screen notification message, with a copy
 * method and a typed equality check. Clone hands the same string reference to a new instance, and
 * Equals treats two null IDs as equal and otherwise compares ordinally, so case differences count.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS
{
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DeviceInformation
    {

        /// <summary>
        /// デバイスのID
        /// </summary>
        private string m_DeviceID;

        public DeviceInformation()
        {
        }


        /// <summary>
        /// DeviceInformationクラスのオブジェクトをクローンします。
        /// </summary>
        public DeviceInformation Clone()
        {
            DeviceInformation ret = new DeviceInformation();
            // Sharing the immutable string gives the copy an independent value, and a null ID
            // stays null.
            ret.DeviceID = this.m_DeviceID;

            return ret;
        }

        /// <summary>
        /// DeviceInformationクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(DeviceInformation obj)
        {
            if (obj != null)
            {
                // Example: an ID of null against "D1" returns false here, and "D1" against "d1"
                // returns false in the next branch.
                if ((this.m_DeviceID == null && obj.DeviceID != null)
                    || (this.m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                else if (this.m_DeviceID != null
                        && obj.DeviceID != null
                        && (!obj.DeviceID.Equals(this.m_DeviceID)))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// デバイスのID
        /// </summary>
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
    }
}

/*
 * Holds the details of an authentication device (whether one is installed, product, manufacturer,
 * serial number and firmware version) and converts them to and from the interface-layer
 * AuthenticationDeviceInformation. Export copies every field into a new interface object, renaming
 * SerialNo to SerialNum and FirmwareVersion to FwVersion. Import merges a source into this
 * instance field by field. AuthenticationDeviceLoginInfo owns one of these and calls both
 * directions as part of its own conversion.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    ///認証デバイス情報を扱うクラスです。
    /// </summary>
    public class AuthenticationDeviceInformation
    {
        private bool m_Installed;
        private string m_Product;
        private string m_Manufacturer;
        private string m_SerialNo;
        private string m_FirmwareVersion;

        /// <summary>
        /// 現在のインスタンスを初期化します。
        /// </summary>
        public AuthenticationDeviceInformation()
        {
            // Starting from "not installed" and empty strings means an export made before any
            // setter or import carries empty text rather than null.
            this.m_Installed = false;
            this.m_Product = string.Empty;
            this.m_Manufacturer = string.Empty;
            this.m_SerialNo = string.Empty;
            this.m_FirmwareVersion = string.Empty;
        }
        /// <summary>
        /// 認証デバイス情報をAuthenticationDeviceInformationに変換します。
        /// </summary>
        /// <returns></returns>
        public IF.Common.AuthenticationDeviceInformationNS.AuthenticationDeviceInformation ToAuthenticationDeviceInformation()
        {
            IF.Common.AuthenticationDeviceInformationNS.AuthenticationDeviceInformation authenticationDeviceInformation = new IF.Common.AuthenticationDeviceInformationNS.AuthenticationDeviceInformation();
            // Installed is the only non-string field, so it alone passes through OAPConvert.OFFON;
            // the other four are copied as they are.
            authenticationDeviceInformation.Installed = OAPConvert.OFFON(this.m_Installed);
            authenticationDeviceInformation.Product = this.m_Product;
            authenticationDeviceInformation.Manufacturer = this.m_Manufacturer;
            authenticationDeviceInformation.SerialNum = this.m_SerialNo;
            authenticationDeviceInformation.FwVersion = this.m_FirmwareVersion;
            return authenticationDeviceInformation;
        }

        /// <summary>
        /// 認証デバイス情報をAuthenticationDeviceInformationから変換します。
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public void ToAuthenticationDeviceInformation(IF.Common.AuthenticationDeviceInformationNS.AuthenticationDeviceInformation source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            // Each field is merged only when the source supplies it, and null entries keep the
            // current value. For example, importing an object that has only Product set changes
            // just m_Product and keeps the other four, including the constructor defaults.
            if (source.Installed != null)
            {
                this.m_Installed = OAPConvert.OFFON(source.Installed);
            }
            if (source.Product != null)
            {
                this.m_Product = source.Product;
            }
            if (source.Manufacturer != null)
            {
                this.m_Manufacturer = source.Manufacturer;
            }
            if (source.SerialNum != null)
            {
                this.m_SerialNo = source.SerialNum;
            }
            if (source.FwVersion != null)
            {
                this.m_FirmwareVersion = source.FwVersion;
            }
        }


        /// <summary>
        /// インストール状態を取得または設定します。
        /// </summary>
        public bool Installed
        {
            get { return m_Installed; }
            set { m_Installed = value; }
        }


        /// <summary>
        /// 本体型式名を取得または設定します。
        /// </summary>
        public string Product
        {
            get { return m_Product; }
            set { m_Product = value; }
        }

        /// <summary>
        /// 該当デバイスの製造者を取得または設定します。
        /// </summary>
        public string Manufacturer
        {
            get { return m_Manufacturer; }
            set { m_Manufacturer = value; }
        }
        /// <summary>
        /// 該当デバイスの製造番号を取得または設定します。
        /// </summary>
        public string SerialNo
        {
            get { return m_SerialNo; }
            set { m_SerialNo = value; }
        }
        /// <summary>
        /// Nicceに保存している認証デバイスのファームウェアバージョンを取得または設定します。
        /// </summary>
        public string FirmwareVersion
        {
            get { return m_FirmwareVersion; }
            set { m_FirmwareVersion = value; }
        }

    }
}

using System;
using System.Globalization;
using Microsoft.Win32;

namespace DRADEVIO.CommonControl.Access
{
    /// <summary>
    /// The installed product and the licence state shared by LicenseManagement (which writes them)
    /// and SortManager (which reads them). They are kept under the key path LicenseManagement's
    /// LMSConnector uses, in HKEY_LOCAL_MACHINE, where the services can read them.
    /// </summary>
    public class LisenceCommon
    {
        #region 定数定義
        private const string m_conStrKey = @"Software\SYVOZA JALNEVO\SYVOZA JALNEVO 仕分け名人";  //ライセンスのレジストリサブキー
        private const string m_conApplicationProduct = "ApplicationProduct";    //製品（EnumApplicationProductの数値）
        private const string m_conInstallDate = "InstallDate";                  //インストール日時（お試し期間の開始）
        private const string m_conInstallCode = "InstallCode";                  //インストールコード
        private const string m_conDateFormat = "yyyy/MM/dd HH:mm:ss";
        private const string m_conLicenseKey = "LicenseKey";                    //ライセンスキー（HKCU, LicenseManagementが登録）
        private const string m_conLicenseKeyUpg = "LicenseKeyUpg";              //アップグレードライセンスキー（同上）
        /// <summary>
        /// The application ID the licence server gives this application's basic keys; upgrade keys
        /// carry "SMC-V2UPG".
        /// </summary>
        private const string m_conApplicationId = "SMC";
        #endregion

        #region 製品

        /// <summary>
        /// 製品保存 (stored as its number)
        /// </summary>
        public void SetApplicationProduct(EnumApplicationProduct product)
        {
            SetValue(m_conApplicationProduct, (int)product);
        }

        /// <summary>
        /// 製品取得. Basic when nothing has been stored.
        /// </summary>
        public EnumApplicationProduct GetApplicationProduct()
        {
            return (EnumApplicationProduct)Convert.ToInt32(GetValue(m_conApplicationProduct) ?? 0);
        }

        /// <summary>
        /// アプリケーションID取得
        /// </summary>
        public string GetApplicationId()
        {
            return m_conApplicationId;
        }
        #endregion

        #region インストール情報

        /// <summary>
        /// インストール日時. Null when none is stored; setting null removes it.
        /// </summary>
        public DateTime? InstallDate
        {
            get
            {
                string value = (string)GetValue(m_conInstallDate);
                if (value == null)
                {
                    return null;
                }
                return DateTime.ParseExact(value, m_conDateFormat, CultureInfo.InvariantCulture);
            }
            set
            {
                SetValue(m_conInstallDate, value.HasValue ? value.Value.ToString(m_conDateFormat, CultureInfo.InvariantCulture) : null);
            }
        }

        /// <summary>
        /// インストールコード. Null when none is stored; setting null removes it.
        /// </summary>
        public string InstallCode
        {
            get { return (string)GetValue(m_conInstallCode); }
            set { SetValue(m_conInstallCode, value); }
        }
        #endregion

        #region ライセンスキー

        /// <summary>
        /// ライセンスキー取得 (upgrade: the upgrade key). LicenseManagement's LMSConnector keeps the
        /// registered keys in HKEY_CURRENT_USER under the same subkey. Null when none is stored.
        /// </summary>
        public string GetLicenseKey(bool upgrade)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(m_conStrKey, false))
            {
                return rk == null ? null : (string)rk.GetValue(upgrade ? m_conLicenseKeyUpg : m_conLicenseKey, null);
            }
        }
        #endregion

        #region registry operate

        private object GetValue(string name)
        {
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, false))
            {
                return rk == null ? null : rk.GetValue(name, null);
            }
        }

        private void SetValue(string name, object value)
        {
            using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(m_conStrKey))
            {
                if (value == null)
                {
                    rk.DeleteValue(name, false);
                }
                else
                {
                    rk.SetValue(name, value);
                }
            }
        }
        #endregion
    }
}

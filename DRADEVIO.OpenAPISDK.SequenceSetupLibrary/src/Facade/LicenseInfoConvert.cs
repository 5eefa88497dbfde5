using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using I_LicenseInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Reads the licence block of an application detail reply into an application setting, the
    /// way the application info classes of this namespace do.
    /// </summary>
    internal static class LicenseInfoConvert
    {
        /// <summary>
        /// A missing block disables the licence; present codes and an expiry date of the form
        /// "yyyyMMddTHHmmssZ" are copied, absent ones keep their values.
        /// </summary>
        public static void ToLicenseInfo(ApplicationSettingInfo target, I_LicenseInfo.LicenseInfo source)
        {
            if (source == null)
            {
                target.LicenseInfo.Enabled = false;
                return;
            }
            target.LicenseInfo.Enabled = true;
            if (source.ApplicationCode != null)
            {
                target.LicenseInfo.ApplicationCode = source.ApplicationCode;
            }
            if (source.IndexCode != null)
            {
                target.LicenseInfo.IndexCode = source.IndexCode;
            }
            if (source.RegionCode != null)
            {
                target.LicenseInfo.RegionCode = source.RegionCode;
            }
            if (source.VendorCode != null)
            {
                target.LicenseInfo.VendorCode = source.VendorCode;
            }
            System.DateTime dt;
            if (source.ExpireDate != null && System.DateTime.TryParseExact(source.ExpireDate, "yyyyMMdd'T'HHmmss'Z'", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dt))
            {
                target.LicenseInfo.ExpirationDate = dt;
            }
        }
    }
}

/*
 * Settings for the OtherA application type, which carry only license data. GetApplicationRequest
 * fills an instance through ToLicenseInfo alone and reads no detail settings for it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Settings for "OtherApplication-A".
    /// </summary>
    public class OtherAInfo : DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationSettingInfo
    {
        public OtherAInfo()
        {
            // Marks the instance as OtherA until a reply's parsed type is written over it.
            this.FunctionVersion.ApplicationType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.OtherA;
        }
        /// <summary>
        /// Reads nothing from the stream.
        /// </summary>
        protected override void Deserialize(System.IO.Stream stream)
        {
        }
        /// <summary>
        /// Convert from LicenseInfo class instance.
        /// </summary>
        /// <param name="source"></param>
        public void ToLicenseInfo(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS.LicenseInfo source)
        {
            //No library license
            if (source == null)
            {
                // With no license in the reply, the license is disabled and its other fields keep
                // their earlier values.
                this.LicenseInfo.Enabled = false;
                return;
            }
            //Enabled
            this.LicenseInfo.Enabled = true;
            // *ApplicationCode
            if (source.ApplicationCode != null)
            {
                // Null codes are skipped, so they do not erase values already held.
                this.LicenseInfo.ApplicationCode = source.ApplicationCode;
            }
            // *IndexCode
            if (source.IndexCode != null)
            {
                this.LicenseInfo.IndexCode = source.IndexCode;
            }
            // *RegionCode
            if (source.RegionCode != null)
            {
                this.LicenseInfo.RegionCode = source.RegionCode;
            }
            //VendorCode
            if (source.VendorCode != null)
            {
                this.LicenseInfo.VendorCode = source.VendorCode;
            }

            //ExpirationDate
            System.DateTime dt;
            // Accepts only eight date digits, T, six time digits and Z, with no time-zone
            // conversion. Any other text leaves ExpirationDate as it was.
            if ((source.ExpireDate != null) && System.DateTime.TryParseExact(source.ExpireDate, "yyyyMMdd'T'HHmmss'Z'", System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out dt))
            {
                this.LicenseInfo.ExpirationDate = dt;
            }

        }
    }
}

/*
 * Holds the settings of a ScanTypeS application and converts them to and from the DetailSetting
 * interface object. It reads and writes the same Scan.TypeD.ScanTypeDFunction nodes as the
 * ScanTypeD settings class, so the two differ only in the application type set by the constructor.
 * The authentication type travels as its enum number in text, and job notification as an on/off
 * value. License data is handed to LicenseInfoConvert.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using I_LicenseInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;
using I_DetailSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Registration information of a ScanTypeS application.
    /// </summary>
    public class ScanTypeSApplicationInfo : ScanApplicationSettingInfo
    {
        public ScanTypeSApplicationInfo()
        {
            // Tags the instance so SetApplicationRequest.ToDetailSetting picks the ScanTypeS case.
            this.FunctionVersion.ApplicationType = ApplicationType.ScanTypeS;
        }

        #region Methods to convert from or to I/F object

        /// <summary>
        /// Creates every node of the scan branch on each call; an enum value of 3 is sent as "3".
        /// </summary>
        public virtual I_DetailSetting.DetailSetting ToDetailSetting()
        {
            I_DetailSetting.DetailSetting data = new I_DetailSetting.DetailSetting();
            // The scan function: authentication type as its enum number, job notification on or off.
            data.Scan = new I_DetailSetting.Scan();
            data.Scan.TypeD = new I_DetailSetting.TypeD();
            data.Scan.TypeD.ScanTypeDFunction = new I_DetailSetting.ScanTypeDFunction();
            data.Scan.TypeD.ScanTypeDFunction.AuthenticationType = ((int)this.AuthenticationType).ToString();
            data.Scan.TypeD.ScanTypeDFunction.JobNotifySetting = new I_DetailSetting.JobNotifySetting();
            data.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.Entry = OAPConvert.ONOFF(this.EnableJobNotify);
            return data;
        }

        /// <summary>
        /// Fills this object from source; a null source throws, and missing nodes leave the current
        /// values unchanged.
        /// </summary>
        public virtual void ToDetailSetting(I_DetailSetting.DetailSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            if (source.Scan != null && source.Scan.TypeD != null && source.Scan.TypeD.ScanTypeDFunction != null)
            {
                // int.Parse throws on a null or non-numeric value; the cast accepts any number,
                // named in the enum or not.
                this.AuthenticationType = (ApplicationAuthenticationType)int.Parse(source.Scan.TypeD.ScanTypeDFunction.AuthenticationType);
                // Without a notify node the authentication type is still updated while
                // EnableJobNotify keeps its old value.
                if (source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting != null)
                {
                    this.EnableJobNotify = OAPConvert.ONOFF(source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.Entry);
                }
            }
        }

        public void ToLicenseInfo(I_LicenseInfo.LicenseInfo source)
        {
            LicenseInfoConvert.ToLicenseInfo(this, source);
        }

        #endregion
    }
}

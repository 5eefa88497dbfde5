/*
 * Uploads an application's logo icon image to a device, given as a stream or a file path. The file
 * overload opens the file read-only and delegates to the stream overload. The stream overload
 * checks the application type, configures a SetupClient for the address and calls SetLogoIcon with
 * the admin password. ToReqSetIcon keeps the base request, names the file "ApplicationLogoIcon"
 * and describes the image in an ApplicationLogoIcon section.
 */
using System;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// SetApplicationLogoIconService protocol request class.
    /// </summary>
    public class SetApplicationLogoIconRequest : SetIconRequest
    {
        public SetApplicationLogoIconRequest()
            : base(IconType.ApplicationLogo)
        {
        }


        public bool Send(string address, string adminPassword, System.IO.Stream stream)
        {
            // Cleared first so that HasNackError describes only this call.
            base.m_NackError = null;
            base.m_HasNackError = false;

            // Only Setup is accepted; other application types throw
            // InvalidOperationException instead of returning false.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException(
                        "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                        + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            setupClient.SetClientProtocol(this.ClientProtocol);

            // Success is reported as true. An SDKLibraryNackException becomes false with NackError
            // set, and other exceptions propagate.
            try
            {
                setupClient.SetLogoIcon(this, adminPassword, stream);
                return true;
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                base.m_NackError = (NackError)nackException;
                base.m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// Disposes the file when the stream overload finishes, even on an exception. Failures to
        /// open the path are not caught.
        /// </summary>
        public bool Send(string address, string adminPassword, string filePath)
        {
            try
            {
                using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    return this.Send(address, adminPassword, fileStream);
                }
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                base.m_NackError = (NackError)nackException;
                base.m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// Reads ClientProtocol.FunctionVersion, so ClientProtocol must be set before a request is
        /// built. The icon is described with colour tone "1" and palette number "1".
        /// </summary>
        public override ReqSetIcon ToReqSetIcon()
        {
            ReqSetIcon reqSetIcon = base.ToReqSetIcon();
            reqSetIcon.FileName = "ApplicationLogoIcon";
            reqSetIcon.ApplicationLogoIcon = new ApplicationLogoIcon();

            reqSetIcon.ApplicationLogoIcon.Icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS.Icon();
            if ((this.ClientProtocol.FunctionVersion.Major > 5) || (this.ClientProtocol.FunctionVersion.Major == 5 && this.ClientProtocol.FunctionVersion.Minor >= 4))
            {
                reqSetIcon.ApplicationLogoIcon.Icon.Width = 48.ToString();
                reqSetIcon.ApplicationLogoIcon.Icon.Height = 48.ToString();
            }
            else
            {
                reqSetIcon.ApplicationLogoIcon.Icon.Width = 48.ToString();
                reqSetIcon.ApplicationLogoIcon.Icon.Height = 48.ToString();
            }
            reqSetIcon.ApplicationLogoIcon.Icon.ColorTone = 1.ToString();
            reqSetIcon.ApplicationLogoIcon.Icon.PaletteNo = 1.ToString();

            return reqSetIcon;
        }

        /// <summary>
        /// Adds nothing beyond the base parsing; the ApplicationLogoIcon section of source is not
        /// read back.
        /// </summary>
        public override void ToReqSetIcon(ReqSetIcon source)
        {
            base.ToReqSetIcon(source);

            return;
        }

    }
}

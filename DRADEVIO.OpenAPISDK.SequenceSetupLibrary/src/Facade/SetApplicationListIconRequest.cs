/*
 * Uploads an application list icon image to a device, either from a stream or from a file opened
 * by path. The file overload opens the file read-only and passes it to the stream overload. The
 * stream overload checks the application type, configures a SetupClient for the address and calls
 * SetApplicationListIcon with the admin password. ToReqSetIcon names the file
 * "ApplicationListIcon" and removes ApplicationRegistration from the base request.
 */
using System;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// SetApplicationListIconService protocol request class.
    /// </summary>
    public class SetApplicationListIconRequest : SetIconRequest
    {
        public SetApplicationListIconRequest()
            : base(IconType.ApplicationList)
        {
        }


        public bool Send(string address, string adminPassword, System.IO.Stream stream)
        {
            // Reset so that a nack from an earlier call is not reported for this one.
            base.m_NackError = null;
            base.m_HasNackError = false;

            // Non-Setup application types throw rather than return false.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException(
                        "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                        + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            setupClient.SetClientProtocol(this.ClientProtocol);

            try
            {
                // Returns true when the call completes; only a nack is turned into false.
                setupClient.SetApplicationListIcon(this, adminPassword, stream);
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
        /// The using block disposes the file after the stream overload returns or throws. Errors
        /// opening the file, such as a missing path, are not caught and reach the caller.
        /// FileShare.Read lets others read the file meanwhile but not write to it.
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

        public override ReqSetIcon ToReqSetIcon()
        {
            ReqSetIcon reqSetIcon = base.ToReqSetIcon();
            // Removes the base registration, so ApplicationID and ApplicationNo are not sent for
            // this icon type.
            reqSetIcon.ApplicationRegistration = null;
            reqSetIcon.FileName = "ApplicationListIcon";

            return reqSetIcon;
        }

        public override void ToReqSetIcon(ReqSetIcon source)
        {
            base.ToReqSetIcon(source);
            return;
        }

    }
}

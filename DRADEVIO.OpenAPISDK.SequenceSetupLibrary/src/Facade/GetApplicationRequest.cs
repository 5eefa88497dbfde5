/*
 * Builds the request that asks a device for one registered application's details, sends it, and
 * turns the reply into a typed settings object. A caller sets ApplicationID, ApplicationNo and
 * ClientProtocol, then calls Send with an address. ToReqGetApplicationDetails gives the outgoing
 * message, and ToApplicationSettingInfo maps the reply's numeric application type to one settings
 * class. The nack fields inherited from SetupAppRequest are reset at the start of each Send and
 * set when the device answers with a nack, so they describe only the latest call.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// This class is encapsulated and provide the simple interface to issue ReqGetApplicationDetails class function. 
    /// </summary>
    public class GetApplicationRequest:SetupAppRequest 
    {
        /// <summary>
        /// Starts as an empty string rather than null, so a request built without setting
        /// ApplicationID carries an empty ID.
        /// </summary>
        private string m_ApplicationID;
       
        /// <summary>
        /// Left at the int default of 0 unless set, so an unset request goes out with No "0".
        /// </summary>
        private int m_ApplicationNo;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails m_BaseObject;
        public GetApplicationRequest()
        {
            this.m_ApplicationID = String.Empty;
            // Inherited field that names the message kind this request object stands for.
            this.m_MessageName = "AppReqExtGetApplicationDetails";
        }
        /// <summary>
        /// Send GetApplicationDetails message to the MFP. 
        /// </summary>
        /// <param name="address">IP address of the SDK Apprication.</param>
        /// <returns>Application Settings.</returns>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationSettingInfo Send(string address)
        {
            // Clearing both nack fields first stops a nack from an earlier Send on the same object
            // from showing through after a later successful call.
            this.m_NackError = null;
            this.m_HasNackError = false;
            //Check Application Type
            if (base.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                // Only a protocol whose FunctionVersion says Setup is accepted. Any other type
                // fails here, before a client is looked up, and the message includes the type that
                // was found.
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + base.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }
            // The client is looked up by address from SetupClientManager, so this request's
            // ClientProtocol is applied to it on every Send, just before the call.
            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            setupClient.SetClientProtocol(this.ClientProtocol);
            try
            {
                // The whole request object is passed, not just its ID and number, and the client's
                // result is returned unchanged.
                return setupClient.GetApplicationDetails(this);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException ex)
            {
                // A nack from the device is not rethrown. It is stored as a NackError,
                // HasNackError is set and null is returned, so callers must check HasNackError to
                // tell a refusal apart from a result. Any other exception passes through to the
                // caller.
                this.m_NackError = (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.NackError)ex;
                this.m_HasNackError = true;
                return null;
            }
        }
        /// <summary>
        /// Convert to ReqGetApplicationDetails class. 
        /// </summary>
        /// <returns></returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails ToReqGetApplicationDetails()
        {
            // A fresh message is built on each call from the current ApplicationID and
            // ApplicationNo.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails();
            // The ID is copied as it stands, even when empty. The number travels as text, so
            // ApplicationNo 5 becomes "5" and the default 0 becomes "0".
            ret.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ApplicationRegistration();
            //ID
            ret.ApplicationRegistration.ID = this.ApplicationID;
            //No
            ret.ApplicationRegistration.No = this.ApplicationNo.ToString();

            return ret;
        }
        /// <summary>
        /// Convert to ApplicatonSettingInfo class. The result type of this method is defined by ApplicationType that defined by ResGetApplicationDetails class tag.
        /// </summary>
        /// <param name="source">ResGetApplicationDetails class instance.</param>
        /// <returns></returns>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationSettingInfo ToApplicationSettingInfo(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails source)
        {
            // Checked first because every case below reads source.ApplicationRegistration.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            //Authentication
            switch ((ApplicationType)System.Int32.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType))
            {
                // The switch value is the reply's application type string parsed with Int32.Parse.
                // A non-numeric string throws FormatException and a null one throws
                // ArgumentNullException, before any case runs. A numeric value picks the case, and
                // each branch parses the same string again inside its initializer.
                case ApplicationType.Authentication:
                    {
                        // Each branch fills the same common fields. The nested FunctionVersion = {
                        // ... } initializer sets members on the object the FunctionVersion getter
                        // returns instead of replacing it. Major, Minor and No are parsed to int,
                        // so a non-numeric value throws FormatException, while Special, Name and
                        // Node are copied as strings.
                        AuthenticationApplicationInfo ret = new AuthenticationApplicationInfo(){FunctionVersion={ApplicationType=(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)Int32.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType),Major=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Major),Minor=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Minor),Special=source.ApplicationRegistration.FunctionVersion.Special},Name=source.ApplicationRegistration.Name,No=Int32.Parse(source.ApplicationRegistration.No),MfpNode=source.ApplicationRegistration.Node};
                        // Detail settings are read before license data, each through the concrete
                        // class's own method, so every application type reads its own
                        // DetailSetting layout.
                        ret.ToDetailSetting(source.DetailSetting);
                        ret.ToLicenseInfo(source.LicenseInfo);
                        return ret;
                    }
                //AuthenticationBrowser
                case ApplicationType.AuthenticationBrowser:
                    {
                        // Same construction as the Authentication branch, differing only in the
                        // concrete settings class created.
                        AuthenticationBrowserApplicationInfo ret = new AuthenticationBrowserApplicationInfo(){FunctionVersion={ApplicationType=(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)Int32.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType),Major=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Major),Minor=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Minor),Special=source.ApplicationRegistration.FunctionVersion.Special},Name=source.ApplicationRegistration.Name,No=Int32.Parse(source.ApplicationRegistration.No),MfpNode=source.ApplicationRegistration.Node};
                        ret.ToDetailSetting(source.DetailSetting);
                        ret.ToLicenseInfo(source.LicenseInfo);
                        return ret;
                    }
                //ScanTypeD
                case ApplicationType.ScanTypeD:
                    {
                        ScanTypeDApplicationInfo ret = new ScanTypeDApplicationInfo(){FunctionVersion={ApplicationType=(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)Int32.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType),Major=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Major),Minor=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Minor),Special=source.ApplicationRegistration.FunctionVersion.Special},Name=source.ApplicationRegistration.Name,No=Int32.Parse(source.ApplicationRegistration.No),MfpNode=source.ApplicationRegistration.Node};
                        ret.ToDetailSetting(source.DetailSetting);
                        ret.ToLicenseInfo(source.LicenseInfo);
                        return ret;
                    }
                //ScanTypeS
                case ApplicationType.ScanTypeS:
                    {
                        ScanTypeSApplicationInfo ret = new ScanTypeSApplicationInfo(){FunctionVersion={ApplicationType=(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)Int32.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType),Major=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Major),Minor=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Minor),Special=source.ApplicationRegistration.FunctionVersion.Special},Name=source.ApplicationRegistration.Name,No=Int32.Parse(source.ApplicationRegistration.No),MfpNode=source.ApplicationRegistration.Node};
                        ret.ToDetailSetting(source.DetailSetting);
                        ret.ToLicenseInfo(source.LicenseInfo);
                        return ret;
                    }
                //Printing
                case ApplicationType.PullPrint:
                    {
                        // The PullPrint type maps to PullPrintApplicationInfo, built and filled
                        // the same way as the other branches.
                        PullPrintApplicationInfo ret = new PullPrintApplicationInfo(){FunctionVersion={ApplicationType=(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)Int32.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType),Major=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Major),Minor=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Minor),Special=source.ApplicationRegistration.FunctionVersion.Special},Name=source.ApplicationRegistration.Name,No=Int32.Parse(source.ApplicationRegistration.No),MfpNode=source.ApplicationRegistration.Node};
                        ret.ToDetailSetting(source.DetailSetting);
                        ret.ToLicenseInfo(source.LicenseInfo);
                        return ret;
                    }
                //JobManagement
                case ApplicationType.JobManagement:
                    {
                        // An JobManagement reply maps to JobManagementApplicationInfo, which reads
                        // the job log server and near-full settings.
                        JobManagementApplicationInfo ret = new JobManagementApplicationInfo(){FunctionVersion={ApplicationType=(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)Int32.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType),Major=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Major),Minor=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Minor),Special=source.ApplicationRegistration.FunctionVersion.Special},Name=source.ApplicationRegistration.Name,No=Int32.Parse(source.ApplicationRegistration.No),MfpNode=source.ApplicationRegistration.Node};
                        ret.ToDetailSetting(source.DetailSetting);
                        ret.ToLicenseInfo(source.LicenseInfo);
                        return ret;
                    }
                //ScanBrowser
                case ApplicationType.ScanBrowser:
                    {
                        ScanBrowserApplicationInfo ret = new ScanBrowserApplicationInfo(){FunctionVersion={ApplicationType=(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)Int32.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType),Major=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Major),Minor=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Minor),Special=source.ApplicationRegistration.FunctionVersion.Special},Name=source.ApplicationRegistration.Name,No=Int32.Parse(source.ApplicationRegistration.No),MfpNode=source.ApplicationRegistration.Node};
                        ret.ToDetailSetting(source.DetailSetting);
                        ret.ToLicenseInfo(source.LicenseInfo);
                        return ret;
                    }
                //PrintingBrowser
                case ApplicationType.PullPrintBrowser:
                    {
                        PullPrintBrowserApplicationInfo ret = new PullPrintBrowserApplicationInfo(){FunctionVersion={ApplicationType=(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)Int32.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType),Major=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Major),Minor=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Minor),Special=source.ApplicationRegistration.FunctionVersion.Special},Name=source.ApplicationRegistration.Name,No=Int32.Parse(source.ApplicationRegistration.No),MfpNode=source.ApplicationRegistration.Node};
                        ret.ToDetailSetting(source.DetailSetting);
                        ret.ToLicenseInfo(source.LicenseInfo);
                        return ret;
                    }
                //ScreenSaver
                case ApplicationType.ScreenSaver:
                    {
                        ScreenSaverApplicationInfo ret = new ScreenSaverApplicationInfo(){FunctionVersion={ApplicationType=(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)Int32.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType),Major=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Major),Minor=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Minor),Special=source.ApplicationRegistration.FunctionVersion.Special},Name=source.ApplicationRegistration.Name,No=Int32.Parse(source.ApplicationRegistration.No),MfpNode=source.ApplicationRegistration.Node};
                        ret.ToDetailSetting(source.DetailSetting);
                        ret.ToLicenseInfo(source.LicenseInfo);
                        return ret;
                    }
                //BrowserLauncher
                case ApplicationType.BrowserLauncher:
                    {
                        BrowserLauncherApplicationInfo ret = new BrowserLauncherApplicationInfo(){FunctionVersion={ApplicationType=(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)Int32.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType),Major=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Major),Minor=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Minor),Special=source.ApplicationRegistration.FunctionVersion.Special},Name=source.ApplicationRegistration.Name,No=Int32.Parse(source.ApplicationRegistration.No),MfpNode=source.ApplicationRegistration.Node};
                        ret.ToDetailSetting(source.DetailSetting);
                        ret.ToLicenseInfo(source.LicenseInfo);
                        return ret;
                    }
                //GeneralBrowser
                case ApplicationType.GeneralBrowser:
                    {
                        GeneralBrowserApplicationInfo ret = new GeneralBrowserApplicationInfo(){FunctionVersion={ApplicationType=(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)Int32.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType),Major=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Major),Minor=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Minor),Special=source.ApplicationRegistration.FunctionVersion.Special},Name=source.ApplicationRegistration.Name,No=Int32.Parse(source.ApplicationRegistration.No),MfpNode=source.ApplicationRegistration.Node};
                        ret.ToDetailSetting(source.DetailSetting);
                        ret.ToLicenseInfo(source.LicenseInfo);
                        return ret;
                    }
                //OtherApplication-A
                case ApplicationType.OtherA:
                    {
                        // Unlike every other branch, OtherA calls only ToLicenseInfo, so the
                        // reply's DetailSetting is never read for this type.
                        OtherAInfo ret = new OtherAInfo(){FunctionVersion={ApplicationType=(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)Int32.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType),Major=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Major),Minor=Int32.Parse(source.ApplicationRegistration.FunctionVersion.Minor),Special=source.ApplicationRegistration.FunctionVersion.Special},Name=source.ApplicationRegistration.Name,No=Int32.Parse(source.ApplicationRegistration.No),MfpNode=source.ApplicationRegistration.Node};
                        ret.ToLicenseInfo(source.LicenseInfo);
                        return ret;
                    }
                // Any parsed number with no case here, Setup included, gives null rather than an
                // exception. A reply whose type is Setup therefore yields a null result even
                // though parsing succeeded.
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Application No is integer value that identify application in MFP. 
        /// </summary>
        public int ApplicationNo
        {
            // No range check is made, so a negative number is stored and later sent as text such
            // as "-1".
            get { return this.m_ApplicationNo;}
            set
            {
                this.m_ApplicationNo = value;
            }
        }
        /// <summary>
        /// Application ID is text value that identify application in MFP. 
        /// </summary>
        public string ApplicationID
        {
            // Setting null is allowed here, and the value is then copied into the outgoing message
            // as null.
            get { return this.m_ApplicationID;}
            set
            {
                this.m_ApplicationID = value;
            }
        }
        /// <summary>
        /// Plain holder for a request-message object. ToReqGetApplicationDetails builds its own
        /// message instead of returning this one.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails BaseObject
        {
            get { return this.m_BaseObject;}
            set
            {
                this.m_BaseObject = value;
            }
        }
    }
}

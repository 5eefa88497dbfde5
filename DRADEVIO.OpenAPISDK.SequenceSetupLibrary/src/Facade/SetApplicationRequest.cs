using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using I_Common = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using I_ReqSetApplicationDetails = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using I_ReqSetIconNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using I_CommonNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using I_ReqBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;

using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Indicate the request for creating the Application.
    /// </summary>
    public class SetApplicationRequest : SetupAppRequest
    {
        private ApplicationSettingInfo m_Application;
        private bool m_AutoNumbering;
        private ApplicationRegistrationType m_ManualNumbering;

        /// <summary>
        /// Constructor
        /// </summary>
        public SetApplicationRequest()
        {
            // Replaces the base class default name, since this request sends the detailed form of
            // the set-application message.
            m_MessageName = "AppReqExtSetApplicationDetails";
            m_AutoNumbering = true;
            m_ManualNumbering = ApplicationRegistrationType.NumberSpecified;
        }

        /// <summary>
        /// Registers the application and return the remaining content area size. </br>
        /// Specify NumberSpecified if AutoAssign is false in the admin page of the setup target machine.
        /// </summary>
        /// <param name="address">IP address or host name of the setup target machine</param>
        /// <param name="adminPassword">Password of administer</param>
        /// <returns>If the value is greater than or equal to 0, information of remaining size of the data area. </br>When the value less than 0, it means the size of the required data area is unknown.</returns>
        public int Send(string address, string adminPassword)
        {
            return Send(address, adminPassword, (string)null);
        }

        /// <summary>
        /// Registers the application and return the remaining content area size.
        /// </summary>
        /// <param name="address">IP address or host name of the setup target machine</param>
        /// <param name="adminPassword">Password of administer</param>
        /// <param name="remainingContentAreaSize">Remaining size of the content area</param>
        /// <returns>If the value is greater than or equal to 0, information of remaining size of the data area. When the value less than 0, it means the size of the required data area is unknown.</returns>
        public int Send(string address, string adminPassword, ref string remainingContentAreaSize)
        {
            return Send(address, adminPassword, null, ref remainingContentAreaSize);
        }

        /// <summary>
        /// Registers the application and return the remaining content area size.
        /// </summary>
        /// <param name="address">IP address or host name of the setup target machine</param>
        /// <param name="adminPassword">Password of administer</param>
        /// <param name="solutionKey">Unlock key used for OpenAPI of on-box type</param>
        /// <returns>If the value is greater than or equal to 0, its remaining size of the data area. </br>When the value less than 0, it means the size of the required data area is unknown.</returns>
        public int Send(string address, string adminPassword, string solutionKey)
        {
            // Both NACK fields are reset first so a result left by an earlier Send on this request
            // is not reported for this one.
            m_NackError = null;
            m_HasNackError = false;
            // The protocol must stay tagged as Setup; the constructor sets it, so this only fails
            // if a caller changed ClientProtocol.FunctionVersion.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                    + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);

            client.SetClientProtocol(this.ClientProtocol);

            try
            {
                // An empty key counts as no key and picks the overload that sends no unlock key.
                if (string.IsNullOrEmpty(solutionKey))
                {
                    return client.SetApplication(this, adminPassword);
                }
                else
                {
                    return client.SetApplication(this, adminPassword, solutionKey);
                }
            }
            catch (SDKLibraryNackException e)
            {
                // A negative device reply does not propagate; the caller sees 0 and must check
                // HasNackError and NackError to tell it apart from a real size of 0.
                m_NackError = e;
                m_HasNackError = true;
                return 0;
            }
        }

        /// <summary>
        /// Registers the application and return the remaining content area size.
        /// </summary>
        /// <param name="address">IP address or host name of the setup target machine</param>
        /// <param name="adminPassword">Password of administer</param>
        /// <param name="solutionKey">Unlock key used for OpenAPI of on-box type</param>
        /// <param name="remainingContentAreaSize">Remaining size of the content area</param>
        /// <returns>If the value is greater than or equal to 0, information of remaining size of the data area. When the value less than 0, it means the size of the required data area is unknown.</returns>
        public int Send(string address, string adminPassword, string solutionKey, ref string remainingContentAreaSize)
        {
            m_NackError = null;
            m_HasNackError = false;
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                    + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);

            client.SetClientProtocol(this.ClientProtocol);

            try
            {
                if (string.IsNullOrEmpty(solutionKey))
                {
                    return client.SetApplication(this, adminPassword, ref remainingContentAreaSize);
                }
                else
                {
                    return client.SetApplication(this, adminPassword, solutionKey, ref remainingContentAreaSize);
                }
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;
                return 0;
            }
        }

        /// <summary>
        /// Registers the application and return the remaining content area size.
        /// </summary>
        /// <param name="address">IP address or host name of the setup target machine</param>
        /// <param name="adminPassword">Password of administer</param>
        /// <param name="solutionKey">Unlock key used for OpenAPI of on-box type</param>
        /// <returns>If the value is greater than or equal to 0, information of remaining size of the data area. When the value less than 0, it means the size of the required data area is unknown.</returns>
        public int Send(string address, string adminPassword, Stream solutionKey)
        {
            m_NackError = null;
            m_HasNackError = false;
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                    + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);

            // With no key stream, null is passed as the unlock key; the overload taking logo and
            // icons passes an empty string instead.
            string solutionid = null;
            if (solutionKey != null)
            {
                // The key file's bytes become an upper-case hex string, e.g. bytes 0x0A 0xFF give
                // "0AFF".
                solutionid = GetSolutionKey(solutionKey);
            }

            client.SetClientProtocol(this.ClientProtocol);

            try
            {
                return client.SetApplication(this, adminPassword, solutionid);
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;
                return 0;
            }
        }

        /// <summary>
        /// Registers the application and return the remaining content area size.
        /// </summary>
        /// <param name="address">IP address or host name of the setup target machine</param>
        /// <param name="adminPassword">Password of administer</param>
        /// <param name="solutionKey">Unlock key used for OpenAPI of on-box type</param>
        /// <returns>If the value is greater than or equal to 0, information of remaining size of the data area. When the value less than 0, it means the size of the required data area is unknown.</returns>
        public int Send(string address, string adminPassword, byte[] solutionKey)
        {
            m_NackError = null;
            m_HasNackError = false;
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                    + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);

            string solutionid = null;
            if (solutionKey != null)
            {
                // Null skips the key, but an empty array throws from GetFileStream before any
                // request is sent.
                solutionid = GetSolutionKey(GetFileStream(solutionKey));
            }

            client.SetClientProtocol(this.ClientProtocol);

            try
            {
                return client.SetApplication(this, adminPassword, solutionid);
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;
                return 0;
            }
        }

        /// <summary>
        /// Registers the application with Logo image and return the remaining content area size.
        /// </summary>
        /// <param name="address">IP address or host name of the setup target machine</param>
        /// <param name="adminPassword">Password of administer</param>
        /// <param name="solutionKey">Unlock key used for OpenAPI of on-box type</param>
        /// <param name="applicationLogoIcon">Represents application logo icon to be registered in background</param>
        /// <param name="commonIcons">Represents native application logo icon to be registered in background</param>
        /// <returns>If the value is greater than or equal to 0, information of remaining size of the data area. When the value less than 0, it means the size of the required data area is unknown.</returns>
        public int Send(string address, string adminPassword, Stream solutionKey, Stream applicationLogoIcon, List<Stream> commonIcons)
        {
            m_NackError = null;
            m_HasNackError = false;
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                    + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);

            // Starts empty rather than null, so SetApplication always receives a string here even
            // when no key is given.
            string solutionid = string.Empty;
            if (solutionKey != null)
            {
                solutionid = GetSolutionKey(solutionKey);
            }

            client.SetClientProtocol(this.ClientProtocol);
            // Declared outside the try so a NACK from the logo or icon step still returns the size
            // already received from registration.
            int setSize = 0;
            try
            {
                // Registration runs first; the logo, icon and certificate requests follow in this
                // order and assume the application is already registered.
                setSize = client.SetApplication(this, adminPassword, solutionid);
                // A NACK from any step skips all later steps, so a failed logo also leaves the
                // icons unregistered.
                if (applicationLogoIcon != null)
                {
                    SetApplicationLogoIconRequest lRequest = new SetApplicationLogoIconRequest();
                    client.SetLogoIcon(lRequest, adminPassword, applicationLogoIcon);
                }

                //Native command icon/ Application Logo icon regsitartion.
                if (commonIcons != null)
                {
                    SetCommonIconRequest lRequest = new SetCommonIconRequest();
                    client.SetCommonIcon(lRequest, adminPassword, commonIcons);
                }

                return setSize;
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;
                return setSize;
            }
        }

        /// <summary>
        /// Registers the application with Logo image and return the remaining content area size.
        /// </summary>
        /// <param name="address">IP address or host name of the setup target machine</param>
        /// <param name="adminPassword">Password of administer</param>
        /// <param name="solutionKey">Unlock key used for OpenAPI of on-box type</param>
        /// <param name="applicationLogoIcon">Represents application logo icon to be registered in background</param>
        /// <param name="commonIcons">Represents native application logo icon to be registered in background</param>
        /// <param name="browserApplicationCertificate">Represents certificate to be registered in background</param>
        /// <returns>If the value is greater than or equal to 0, information of remaining size of the data area. When the value less than 0, it means the size of the required data area is unknown.</returns>
        public int Send(string address, string adminPassword, Stream solutionKey, Stream applicationLogoIcon, List<Stream> commonIcons, Stream browserApplicationCertificate)
        {
            m_NackError = null;
            m_HasNackError = false;
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                    + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);

            string solutionid = string.Empty;
            if (solutionKey != null)
            {
                solutionid = GetSolutionKey(solutionKey);
            }

            client.SetClientProtocol(this.ClientProtocol);
            int setSize = 0;
            try
            {
                // Same order as the overload without a certificate; the certificate is sent last,
                // so a NACK before it skips it.
                setSize = client.SetApplication(this, adminPassword, solutionid);
                if (applicationLogoIcon != null)
                {
                    SetApplicationLogoIconRequest lRequest = new SetApplicationLogoIconRequest();
                    client.SetLogoIcon(lRequest, adminPassword, applicationLogoIcon);
                }

                //Native command icon/ Application Logo icon regsitartion.
                if (commonIcons != null)
                {
                    SetCommonIconRequest lRequest = new SetCommonIconRequest();
                    client.SetCommonIcon(lRequest, adminPassword, commonIcons);
                }

                if (browserApplicationCertificate != null)
                {
                    SetBrowserApplicationCertificateRequest lRequest = new SetBrowserApplicationCertificateRequest();
                    client.SetBrowserApplicationCertificate(lRequest, adminPassword, browserApplicationCertificate);
                }

                return setSize;
            }

            catch (SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;
                return setSize;
            }
        }

        /// <summary>
        /// Retrieves browser certificate list based on store name and store location specified.
        /// </summary>
        /// <param name="storeName">Represents one of the three stores opened by default.</param>
        /// <param name="storeLocation">Represents location of the certificate store.</param>
        /// <returns>X509Certificate2[]</returns>
        public X509Certificate2[] GetWindowsCertificatesList(StoreName storeName, StoreLocation storeLocation)
        {
            // Stays null if opening the store throws a CryptographicException, so callers must
            // handle a null return as well as an empty array.
            X509Certificate2[] certificates = null;
            try
            {
                X509Store store = new X509Store(storeName, storeLocation);
                store.Open(OpenFlags.ReadOnly);
                int index = 0;
                // The array is sized from the collection count, and the enumerator fills it in the
                // same order.
                certificates = new X509Certificate2[store.Certificates.Count];

                X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    X509Certificate2 certficate = enumerator.Current;
                    certificates[index] = certficate;
                    index++;
                }

                return certificates;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return certificates;
            }
        }

        /// <summary>
        /// Convert To I/F class
        /// </summary>
        /// <returns></returns>
        public ReqApplicationRegistration ToReqApplicationRegistration()
        {
            ReqApplicationRegistration regapp = new ReqApplicationRegistration();
            regapp.RegistrationType = new I_Common.RegistrationTypeNS.RegistrationType();
            // Auto numbering always sends type "1" and omits No; manual numbering sends the
            // ManualNumbering value and the application's No.
            if (m_AutoNumbering)
            {
                regapp.RegistrationType.Type = ((int)ApplicationRegistrationType.Automatic).ToString();
            }
            else
            {
                regapp.RegistrationType.Type = ((int)m_ManualNumbering).ToString();
            }
            regapp.ApplicationRegistration = new ApplicationRegistration();
            if (!m_AutoNumbering)
            {
                // Requires Application to be set; with manual numbering its No decides which slot
                // on the device is used.
                regapp.ApplicationRegistration.No = this.m_Application.No.ToString();
            }
            regapp.ApplicationRegistration.ID = this.m_Application.ID;
            regapp.ApplicationRegistration.Name = this.m_Application.Name;
            regapp.ApplicationRegistration.Node = this.m_Application.MfpNode;
            regapp.ApplicationRegistration.FunctionVersion = new I_Common.FunctionVersionNS.FunctionVersion();
            // Enum values go on the wire as their integer text, e.g. ApplicationType cast to int
            // then ToString.
            regapp.ApplicationRegistration.FunctionVersion.ApplicationType = ((int)this.m_Application.FunctionVersion.ApplicationType).ToString();
            regapp.ApplicationRegistration.FunctionVersion.Major = this.m_Application.FunctionVersion.Major.ToString();
            regapp.ApplicationRegistration.FunctionVersion.Minor = this.m_Application.FunctionVersion.Minor.ToString();
            regapp.ApplicationRegistration.FunctionVersion.Special = this.m_Application.FunctionVersion.Special;

            regapp.DetailSetting = this.ToDetailSetting();

            return regapp;
        }

        /// <summary>
        /// Convert To I/F class
        /// </summary>
        /// <returns></returns>
        public I_Common.DetailSettingNS.DetailSetting ToDetailSetting()
        {
            // Stays null for any ApplicationType without a case here, and the request is then
            // built without a detail setting.
            I_Common.DetailSettingNS.DetailSetting ds = null;
            switch (this.m_Application.FunctionVersion.ApplicationType)
            {
                // Authentication
                case ApplicationType.Authentication:
                    // Each cast expects Application to be the class matching its ApplicationType;
                    // a mismatch throws InvalidCastException.
                    AuthenticationApplicationInfo auth
                        = (AuthenticationApplicationInfo)this.m_Application;
                    ds = auth.ToDetailSetting();
                    break;
                case ApplicationType.AuthenticationBrowser:
                    AuthenticationBrowserApplicationInfo authBrws
                        = (AuthenticationBrowserApplicationInfo)this.m_Application;
                    ds = authBrws.ToDetailSetting();
                    break;

                // ScanTypeD
                case ApplicationType.ScanTypeD:
                    ScanTypeDApplicationInfo std
                        = (ScanTypeDApplicationInfo)this.m_Application;
                    if (std != null)
                    {
                        ds = std.ToDetailSetting();
                    }
                    break;
                case ApplicationType.ScanTypeS:
                    ScanTypeSApplicationInfo sts
                    = (ScanTypeSApplicationInfo)this.m_Application;
                    if (sts != null)
                    {
                        ds = sts.ToDetailSetting();
                    }
                    break;

                // PullPrint
                case ApplicationType.PullPrint:
                    PullPrintApplicationInfo pp
                        = (PullPrintApplicationInfo)this.m_Application;
                    ds = pp.ToDetailSetting();
                    break;
                // JobManagement
                case ApplicationType.JobManagement:
                    JobManagementApplicationInfo jm
                        = (JobManagementApplicationInfo)this.m_Application;
                    ds = jm.ToDetailSetting();
                    break;
                // Browser Type
                // Scan Browser
                case ApplicationType.ScanBrowser:
                    ScanBrowserApplicationInfo scanBrowser
                        = (ScanBrowserApplicationInfo)this.m_Application;
                    ds = scanBrowser.ToDetailSetting();
                    break;
                // PullPrint Browser
                case ApplicationType.PullPrintBrowser:
                    PullPrintBrowserApplicationInfo pullPrintBrowser
                        = (PullPrintBrowserApplicationInfo)this.m_Application;
                    ds = pullPrintBrowser.ToDetailSetting();
                    break;
                // Screen Saver
                case ApplicationType.ScreenSaver:
                    ScreenSaverApplicationInfo screenSaver
                        =(ScreenSaverApplicationInfo)this.m_Application;
                    ds = screenSaver.ToDetailSetting();
                    break;

                // Browser launcher
                case ApplicationType.BrowserLauncher:
                    BrowserLauncherApplicationInfo browserLauncher
                        = (BrowserLauncherApplicationInfo)this.m_Application;
                    ds = browserLauncher.ToDetailSetting();
                    break;

                case ApplicationType.GeneralBrowser:
                    GeneralBrowserApplicationInfo generalBrowser
                        = (GeneralBrowserApplicationInfo)this.m_Application;
                    ds = generalBrowser.ToDetailSetting();
                    break;
            }
            return ds;
        }

        /// <summary>
        /// Convert to SetApplicationRequest 
        /// </summary>
        /// <param name="source"></param>
        public void Parse(I_ReqSetApplicationDetails.ReqSetApplicationDetails source)
        {
            if (source == null)
            {
                // The exception object is built but not thrown, so a null source falls through and
                // fails on the property access below.
                new SDKLibraryArgumentNullException("source");
            }
            if (source.ApplicationRegistration != null)
            {
                if (source.ApplicationRegistration.No != null)
                {
                    // int.Parse throws FormatException on a non-numeric number from the device.
                    m_Application.No = int.Parse(source.ApplicationRegistration.No);
                }
                if (source.ApplicationRegistration.ID != null)
                {
                    m_Application.ID = source.ApplicationRegistration.ID;
                }
            }
        }

        /// <summary>
        /// Convert stream input to Byte input and return an unlock key string from the solution key.
        /// </summary>
        /// <param name="fileStream"></param>
        /// <returns></returns>
        private string GetSolutionKey(Stream fileStream)
        {
            string solutionKeyString = string.Empty;

            if (fileStream != null)
            {
                // Reads the whole stream from its current position and assumes a seekable stream
                // whose Length fits one Read call.
                Byte[] streamByte = new Byte[fileStream.Length];
                fileStream.Read(streamByte, 0, streamByte.Length);
                solutionKeyString = BitConverter.ToString(streamByte)
                    .Replace("-", "");
            }

            return solutionKeyString;
        }

        /// <summary>
        /// Set/Get the Application.
        /// </summary>
        /// <value>SequenceApplicationInfo derived class</value>
        public ApplicationSettingInfo Application
        {
            set { this.m_Application = value; }
            get { return this.m_Application; }
        }

        /// <summary>
        /// Set auto numbering.
        /// </summary>
        public bool AutoNumbering
        {
            get { return m_AutoNumbering; }
            set { m_AutoNumbering = value; }
        }

        /// <summary>
        /// Set manual numbering.
        /// </summary>
        public ApplicationRegistrationType ManualNumbering
        {
            get { return m_ManualNumbering; }
            set { m_ManualNumbering = value; }
        }
    }
}

/*
 * Sends the get-application-list request to a device through a SetupClient and maps the device's
 * response into facade objects. Both Send overloads clear the stored NACK state and require the
 * client protocol's application type to be Setup. They bind that protocol to the client obtained
 * for the address, and they record a NACK and return null instead of throwing it. The static
 * ToGroupApplicationList and ToApplicationList turn a ResGetApplicationList into either the
 * two-list GetApplicationInfo or a flat ApplicationInfoCollection, converting the text fields to
 * numbers and flags.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    using System;
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationListNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;

    /// <summary>
    /// Fetches the application list from a device. Only a Setup client protocol is
    /// accepted.
    /// </summary>
    public class GetApplicationInfosRequest : SetupAppRequest
    {
        private ReqGetApplicationList m_BaseObject;

        public GetApplicationInfosRequest()
        {
            m_MessageName = "AppReqExtGetApplicationList";
        }

        /// <summary>
        /// Fetches the grouped list and returns the GetApplicationInfo the client builds. When the
        /// device answers with a NACK it returns null, keeps the NACK in m_NackError and sets
        /// m_HasNackError. Exceptions other than SDKLibraryNackException pass to the caller.
        /// </summary>
        public GetApplicationInfo Send(String address, bool groupAppList)
        {
            //Request reset
            m_NackError = null;
            m_HasNackError = false;


            // Checked after the NACK state is cleared but before any client is contacted. Any type
            // other than Setup throws InvalidOperationException with the type's name appended to
            // the message.
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                // ClientProtocol.FunctionVersion.ApplicationType is invalid value.
                String message = "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : ";
                message += ClientProtocol.FunctionVersion.ApplicationType.ToString();
                throw new InvalidOperationException(message);
            }

            // The client comes from SetupClientManager for this address and receives this
            // request's ClientProtocol before the call, so the device is addressed with the
            // version set on this request.
            SetupClient client = SetupClientManager.GetSetupClient(address);
			client.SetClientProtocol(ClientProtocol);
            try
            {
                return client.GetGroupApplicationList();
            }
            catch (SDKLibraryNackException ex)
            {
                // The NACK becomes state on this request rather than an exception, and execution
                // falls through to return null.
                m_NackError = (NackError)ex;
                m_HasNackError = true;
            }
            return null;
        }

        /// <summary>
        /// Same steps as the grouped overload, but returns the flat collection from
        /// GetApplicationList, or null after a NACK.
        /// </summary>
        public ApplicationInfoCollection Send(String address)
        {
            //Request reset
            m_NackError = null;
            m_HasNackError = false;


            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                // ClientProtocol.FunctionVersion.ApplicationType is invalid value.
                String message = "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : ";
                message += ClientProtocol.FunctionVersion.ApplicationType.ToString();
                throw new InvalidOperationException(message);
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(ClientProtocol);
            try
            {
                return client.GetApplicationList();
            }
            catch (SDKLibraryNackException ex)
            {
                m_NackError = (NackError)ex;
                m_HasNackError = true;
            }
            return null;
        }

        /// <summary>
        /// Builds a GetApplicationInfo from the response. ApplicationRegistrationList fills
        /// ApplicationInfos with full entries, and GeneralApplicationRegistrationList fills
        /// SpecialApplicationInfos with name and number only. A list that is missing or has
        /// ArraySize "0" leaves the matching collection as the empty one from the
        /// GetApplicationInfo constructor.
        /// </summary>
        public static GetApplicationInfo ToGroupApplicationList(ResGetApplicationList source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            GetApplicationInfo result = new GetApplicationInfo();

            //<ApplicationRegistrationList>
            if (source.ApplicationRegistrationList != null && source.ApplicationRegistrationList.ArraySize != "0")
            {
                ApplicationInfoCollection list = new ApplicationInfoCollection();

                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration data in source.ApplicationRegistrationList.ApplicationRegistration)
                {
                    ApplicationInfo info = new ApplicationInfo();

                    // Each version part is read only when present, and a missing part keeps the
                    // default of a new FunctionVersion. A present but non-numeric part makes
                    // int.Parse throw, which aborts the whole conversion. For example, Major "2"
                    // and Minor "10" give 2 and 10.
                    if (data.FunctionVersion != null)
                    {
                        if (data.FunctionVersion.Major != null)
                        {
                            info.FunctionVersion.Major = int.Parse(data.FunctionVersion.Major);
                        }
                        if (data.FunctionVersion.Minor != null)
                        {
                            info.FunctionVersion.Minor = int.Parse(data.FunctionVersion.Minor);
                        }
                        info.FunctionVersion.Special = data.FunctionVersion.Special;

                        if (data.FunctionVersion.ApplicationType != null)
                        {
                            // The type number is cast to ApplicationType without a range check.
                            info.FunctionVersion.ApplicationType = (ApplicationType)int.Parse(data.FunctionVersion.ApplicationType);
                        }
                    }

                    // Browser job flags are read only for GeneralBrowser entries. Entries of other
                    // types keep both flags false even if the response carries a detail block.
                    if (info.FunctionVersion.ApplicationType == ApplicationType.GeneralBrowser)
                    {
                        if (data.GeneralBrowserDetail != null)
                        {
                            if (data.GeneralBrowserDetail.PullPrintJobEnable != null)
                            {
                                info.GeneralBrowserInfo.EnablePullPrintJob = OAPConvert.OFFON(data.GeneralBrowserDetail.PullPrintJobEnable);
                            }
                            if (data.GeneralBrowserDetail.ScanJobEnable != null)
                            {
                                info.GeneralBrowserInfo.EnableScanJob = OAPConvert.OFFON(data.GeneralBrowserDetail.ScanJobEnable);
                            }
                        }
                    }

                    // Name is copied as is, so a missing name gives a null Name.
                    info.Name = data.Name;

                    if (data.No != null)
                    {
                        info.No = int.Parse(data.No);
                    }

                    if (data.EntryShortCut != null)
                    {
                        info.AllowedPanelShortcut = OAPConvert.OFFON(data.EntryShortCut);
                    }

                    list.Add(info);
                }

                result.ApplicationInfos = list;
            }

            //<GeneralApplicationRegistrationList>
            if (source.GeneralApplicationRegistrationList != null && source.GeneralApplicationRegistrationList.ArraySize != "0")
            {
                SpecialApplicationInfoCollection list = new SpecialApplicationInfoCollection();

                // Entries of the general list take only Name and No. Their version, browser flags
                // and shortcut flag stay at the defaults of a new ApplicationInfo.
                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration data in source.GeneralApplicationRegistrationList.ApplicationRegistration)
                {
                    ApplicationInfo info = new ApplicationInfo();

                    info.Name = data.Name;

                    if (data.No != null)
                    {
                        info.No = int.Parse(data.No);
                    }

                    list.Add(info);
                }

                result.SpecialApplicationInfos = list;
            }

            return result;
        }

        /// <summary>
        /// Same mapping as the ApplicationRegistrationList part of ToGroupApplicationList, returned
        /// as one flat collection. The general list is not read, and a missing or "0"-sized list
        /// gives an empty, non-null collection.
        /// </summary>
        public static ApplicationInfoCollection ToApplicationList(ResGetApplicationList source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            ApplicationInfoCollection result = new ApplicationInfoCollection();

            //<ApplicationRegistrationList>
            if (source.ApplicationRegistrationList != null && source.ApplicationRegistrationList.ArraySize != "0")
            {
                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration data in source.ApplicationRegistrationList.ApplicationRegistration)
                {
                    ApplicationInfo info = new ApplicationInfo();

                    if (data.FunctionVersion != null)
                    {
                        if (data.FunctionVersion.Major != null)
                        {
                            info.FunctionVersion.Major = int.Parse(data.FunctionVersion.Major);
                        }
                        if (data.FunctionVersion.Minor != null)
                        {
                            info.FunctionVersion.Minor = int.Parse(data.FunctionVersion.Minor);
                        }
                        info.FunctionVersion.Special = data.FunctionVersion.Special;

                        if (data.FunctionVersion.ApplicationType != null)
                        {
                            info.FunctionVersion.ApplicationType = (ApplicationType)int.Parse(data.FunctionVersion.ApplicationType);
                        }
                    }

                    if (info.FunctionVersion.ApplicationType == ApplicationType.GeneralBrowser)
                    {
                        if (data.GeneralBrowserDetail != null)
                        {
                            if (data.GeneralBrowserDetail.PullPrintJobEnable != null)
                            {
                                info.GeneralBrowserInfo.EnablePullPrintJob = OAPConvert.OFFON(data.GeneralBrowserDetail.PullPrintJobEnable);
                            }
                            if (data.GeneralBrowserDetail.ScanJobEnable != null)
                            {
                                info.GeneralBrowserInfo.EnableScanJob = OAPConvert.OFFON(data.GeneralBrowserDetail.ScanJobEnable);
                            }
                        }
                    }

                    info.Name = data.Name;

                    if (data.No != null)
                    {
                        info.No = int.Parse(data.No);
                    }

                    if (data.EntryShortCut != null)
                    {
                        info.AllowedPanelShortcut = OAPConvert.OFFON(data.EntryShortCut);
                    }

                    result.Add(info);
                }
            }

            return result;
        }

        public ReqGetApplicationList BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}

/*
 * Carries each setup call of the SDK interface to the device as one or more MessageSetup5_2Library
 * messages, and folds the device's status replies into one StatusInfo per call. Most public
 * methods run the same steps: convert the SDK request with a VerChg parameter class, stamp the
 * current function version, attach the login key through SetAuthKey, send through m_Main, merge
 * the reply status with AddErrorInfo, and convert the reply back only while the merged TotalStatus
 * is still "1". The login key in m_AuthKey is shared state: Login sets it, Logout clears it, and
 * SetAuthKey logs in by itself before the first request that can carry a key. SetApplication,
 * ChangeApplicationDetails and GetApplicationDetails chain several messages, pass the application
 * No and ID from one to the next, and stop sending once a step fails. Reflection helpers read and
 * write properties by name, so request and response types of different shapes can share the same
 * steps.
 */
using System;
using System.Reflection;
using MSIF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using IFCfm = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using VerChg = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert;
using MSLibrary = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Sequence
{
    /// <summary>
    /// The Sequence class of the setup functions.
    /// Every function version drives the one message library (MessageSetup5_2Library) through this
    /// class; the version sent to the device is the one of the device communication setting.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        // --- member variables ---
        private MSLibrary.MainControlManager m_Main;

        /// <summary>
        /// May be null. Login then sends no DeviceLock and no user, and SetAuthKey never logs in by
        /// itself, because it needs both this setting and its OperatorInfo to be non-null.
        /// </summary>
        private IFCfm.Common.DeviceLoginSettingNS.DeviceLoginSetting m_DeviceLoginSetting;

        /// <summary>
        /// Authentication key given by the device at login; null while logged out.
        /// </summary>
        private string m_AuthKey;

        // --- constructor ---
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="main">The MainControl class Instance</param>
        /// <param name="deviceLoginSetting">Device login setting (user used by Login)</param>
        public Sequence(MSLibrary.MainControlManager main, IFCfm.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            // Every send goes through this manager, and the FunctionVersion property reads through
            // it on each access, so a null here makes the first request throw.
            m_Main = main;
            // The field holds the object passed in, so a change the caller later makes to its
            // OperatorInfo or DeviceLock is used by the next login, whether automatic or explicit.
            m_DeviceLoginSetting = deviceLoginSetting;
        }

        #region private method

        /// <summary>
        /// Function version of the device communication setting, stamped on every request.
        /// </summary>
        private MSIF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Read again on every access, so each request is stamped with whatever the device
            // communication setting holds at the moment it is built, not the value at
            // construction.
            get { return m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion; }
        }

        /// <summary>
        /// While logged in, the request carries the authentication key of the login.
        /// </summary>
        /// <param name="request">request message</param>
        private void SetAuthKey(object request)
        {
            // The property is found by name on the runtime type of the request, so any request
            // class with a public OperatorInfo property gets the key, and any other request is
            // sent unchanged and never causes a login.
            PropertyInfo operatorInfo = request.GetType().GetProperty("OperatorInfo");
            // Before the first request that can carry the key, the user of the device login setting logs in.
            if (m_AuthKey == null && operatorInfo != null && m_DeviceLoginSetting != null && m_DeviceLoginSetting.OperatorInfo != null)
            {
                // Login does not pass its own request through SetAuthKey, so this cannot recurse.
                // Its returned status is dropped here: a failed login leaves m_AuthKey null, the
                // check below returns, the request goes out without a key, and the next request
                // that can carry one tries the login again.
                Login();
            }
            // Covers two cases: no login has succeeded, or the request has no place for the key.
            // After a login whose reply had no key, m_AuthKey is an empty string rather than null,
            // so the request goes on and carries an empty AuthKey.
            if (m_AuthKey == null || operatorInfo == null)
            {
                return;
            }
            // A fresh OperatorInfo is built rather than filling one the converter may have set, so
            // AuthKey is the only value the sent OperatorInfo holds. Activator.CreateInstance
            // needs a public parameterless constructor on that type and throws otherwise.
            object value = Activator.CreateInstance(operatorInfo.PropertyType);
            PropertyInfo authKey = operatorInfo.PropertyType.GetProperty("AuthKey");
            // If the OperatorInfo type has no AuthKey property, nothing is assigned and the
            // request keeps whatever OperatorInfo it had before this call.
            if (authKey != null)
            {
                authKey.SetValue(value, m_AuthKey, null);
                operatorInfo.SetValue(request, value, null);
            }
        }

        /// <summary>
        /// Sets the registered application (No, ID) on a request that has an ApplicationRegistration.
        /// </summary>
        private static void SetApplicationRegistration(object request, string no, string id)
        {
            // Looked up by name like OperatorInfo in SetAuthKey, so a request type without an
            // ApplicationRegistration property is left unchanged and the No and ID are dropped.
            PropertyInfo registration = request.GetType().GetProperty("ApplicationRegistration");
            if (registration == null)
            {
                return;
            }
            // A new registration object replaces any the converter set, so the No and ID passed in
            // always win; in SetApplication they are the values the device returned, not the
            // caller's.
            object value = Activator.CreateInstance(registration.PropertyType);
            // SetProperty skips a name the type lacks, so a registration type without a No or ID
            // property gets only the other one.
            SetProperty(value, "No", no);
            SetProperty(value, "ID", id);
            // Assigned only after both values are set, so the request never holds a half-filled
            // registration from this method.
            registration.SetValue(request, value, null);
        }

        /// <summary>
        /// Writes one public property by exact name and ignores a missing one. A value whose type
        /// does not fit the property makes PropertyInfo.SetValue throw an ArgumentException, which
        /// is not caught here.
        /// </summary>
        private static void SetProperty(object target, string name, object value)
        {
            // GetProperty with a plain name matches public instance properties with the exact
            // casing, so a misspelled name is treated like a missing property and skipped.
            PropertyInfo property = target.GetType().GetProperty(name);
            if (property != null)
            {
                property.SetValue(target, value, null);
            }
        }

        /// <summary>
        /// Follows a dotted path of property names from target and returns the last value, or null
        /// when any step is null or names a missing property. Example: "ApplicationRegistration.No"
        /// on a reply first reads ApplicationRegistration; if that is null, the next pass returns
        /// null instead of throwing.
        /// </summary>
        private static object GetProperty(object target, string path)
        {
            // Each name is one step, with no indexing, so a path cannot reach into an array;
            // GetApplicationDetails reads the whole array and then uses GetValue on it.
            foreach (string name in path.Split('.'))
            {
                // Checked before each lookup so a null anywhere along the path ends the walk; a
                // null target passed in also returns null at once.
                if (target == null)
                {
                    return null;
                }
                PropertyInfo property = target.GetType().GetProperty(name);
                // A missing property is folded into a null result, so callers cannot tell an
                // absent property from a property whose value is null.
                target = (property == null) ? null : property.GetValue(target, null);
            }
            return target;
        }

        /// <summary>
        /// Add error information.
        /// </summary>
        /// <param name="messageStatusInfo">Status information</param>
        /// <param name="sequenceStatusInfo">Status information</param>
        private void AddErrorInfo(MSIF.StatusInfoNS.StatusInfo messageStatusInfo, ref IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Errors are merged only when the device reported a non-"1" total status.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // The device's status replaces the running one, so when several messages of one
                // call fail, the status of the last failure is the one returned. A null
                // messageStatusInfo, or TotalStatus "1", leaves the running status untouched and
                // counts as success.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The error list is optional: a failing status with no listed errors still changes
                // TotalStatus but adds nothing to the list.
                if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                {
                    if (sequenceStatusInfo.ErrorInfoList == null)
                    {
                        // Created once and then reused, so errors from several failing messages of
                        // one call, such as SetApplication's details and its custom controls,
                        // build up in one list in send order.
                        sequenceStatusInfo.ErrorInfoList = new IFCfm.StatusInfoNS.ErrorInfoList();
                    }
                    // Items are handled as object because AToB copies between the message and SDK
                    // types by reflection and does not need the item type.
                    foreach (object messageStatusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // Declared as object because AToB takes it by ref as object; the cast
                        // below brings it back to the SDK type.
                        object sequenceStatusErrorInfo = new IFCfm.StatusInfoNS.StatusErrorInfo();
                        VerChg.CopyValue copyValue = new VerChg.CopyValue();
                        // An item AToB cannot copy is skipped without any log, while the failing
                        // TotalStatus set above stays, so the returned list may hold fewer entries
                        // than the device sent.
                        if (copyValue.AToB(messageStatusErrorInfo, ref sequenceStatusErrorInfo))
                        {
                            // A Clone of the copied item is added, and items keep the order the
                            // device listed them in.
                            sequenceStatusInfo.ErrorInfoList.Add(((IFCfm.StatusInfoNS.StatusErrorInfo)sequenceStatusErrorInfo).Clone());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// New status information, "1" (normal) until a device error is merged.
        /// </summary>
        private static IFCfm.StatusInfoNS.StatusInfo NewStatusInfo()
        {
            // Each call starts from a new object, so errors of one public call never carry into
            // the next.
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = new IFCfm.StatusInfoNS.StatusInfo();
            // "1" is the only value the callers treat as success; they test it with Equals("1")
            // after each send, and AddErrorInfo leaves this value alone when the device also
            // reports "1".
            sequenceStatusInfo.TotalStatus = "1";
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Sends the custom control lists of a scan type S application, one message per custom setting.
        /// </summary>
        private void SetCustomControl(MSIF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] customControls, string no, string id, ref IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // A null array means there are no custom controls to send; the status is left as it
            // was.
            if (customControls == null)
            {
                return;
            }
            foreach (MSIF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl appReqExtSetCustomControl in customControls)
            {
                // Null entries are skipped, and once the status is not "1" every later entry is
                // skipped too, so nothing after the first failure is sent. Example: with three
                // controls where the second fails, the third is never sent and the second's errors
                // are returned. A failure from before the call, such as failed details in
                // SetApplication, skips them all.
                if (appReqExtSetCustomControl == null || !sequenceStatusInfo.TotalStatus.Equals("1"))
                {
                    continue;
                }
                // Stamped here rather than by the converter, so each control message carries the
                // current function version like every other request.
                appReqExtSetCustomControl.FunctionVersion = FunctionVersion;
                // Overrides any registration the converter put on the control, so each control
                // goes to the application whose No and ID the caller passes.
                SetApplicationRegistration(appReqExtSetCustomControl, no, id);
                // Done last among the setup steps, because it may trigger a login whose own
                // request and status stay apart from this control's.
                SetAuthKey(appReqExtSetCustomControl);
                MSIF.AppResExtSetCustomControlNS.AppResExtSetCustomControl appResExtSetCustomControl = new MSIF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();
                // The reply object is only needed for the ref parameter; only its status is used,
                // merged into the shared status so the loop can stop on failure.
                AddErrorInfo(m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl, ref appResExtSetCustomControl), ref sequenceStatusInfo);
            }
        }

        #endregion

        #region Device

        /// <summary>
        /// Gets device information.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo GetDeviceInfo(ref IFCfm.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // No SDK request exists for this call, so the message is built empty and only gets the
            // version and the key.
            MSIF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new MSIF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            appReqExtGetDeviceInfo.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtGetDeviceInfo);

            // An empty reply is passed by ref for m_Main to fill; it is only read if the status
            // stays "1".
            MSIF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new MSIF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref sequenceStatusInfo);
            // On failure deviceInfo is left exactly as the caller passed it, so a caller must
            // check the returned status before trusting it; each getter below follows the same
            // rule for its ref result.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = VerChg.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Confirms application execution status.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo Confirm(IFCfm.ReqConfirmNS.ReqConfirm reqConfirm, ref IFCfm.ResConfirmNS.ResConfirm resConfirm)
        {
            // The converter builds the message from the SDK request; the version and key are set
            // after it, so anything the converter put in those fields is replaced.
            MSIF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = VerChg.ConfirmParameter.ToReqMessage(reqConfirm);
            appReqExtConfirm.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtConfirm);

            MSIF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new MSIF.AppResExtConfirmNS.AppResExtConfirm();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // The device's reply status is merged at once, and no other error path exists here:
            // exceptions from the converter or the send are not caught.
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // The conversion runs only on success, so a failed confirm never overwrites
                // resConfirm with partial data.
                resConfirm = VerChg.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Reboots the device.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo Reboot(IFCfm.ReqRebootNS.ReqReboot reqReboot)
        {
            // Reboot returns no data to the caller, only the status, so the reply object below is
            // never read after the send.
            MSIF.AppReqExtRebootNS.AppReqExtReboot appReqExtReboot = VerChg.RebootParameter.ToReqMessage(reqReboot);
            appReqExtReboot.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtReboot);

            MSIF.AppResExtRebootNS.AppResExtReboot appResExtReboot = new MSIF.AppResExtRebootNS.AppResExtReboot();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // Only the device status decides the result; the empty reply's contents are dropped.
            AddErrorInfo(m_Main.AppReqExtReboot(appReqExtReboot, ref appResExtReboot), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Sets device setting.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo SetDeviceSetting(IFCfm.ReqSetDeviceSettingNS.ReqSetDeviceSetting reqSetDeviceSetting)
        {
            // Setter calls like this one return only the merged status; no part of the reply
            // reaches the caller.
            MSIF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting appReqExtSetDeviceSetting = VerChg.SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);
            appReqExtSetDeviceSetting.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtSetDeviceSetting);

            MSIF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting appResExtSetDeviceSetting = new MSIF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // With TotalStatus other than "1", the returned status holds the device's error list
            // copied by AddErrorInfo.
            AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(appReqExtSetDeviceSetting, ref appResExtSetDeviceSetting), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Gets device setting.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo GetDeviceSetting(IFCfm.ReqGetDeviceSettingNS.ReqGetDeviceSetting reqGetDeviceSetting, ref IFCfm.ResGetDeviceSettingNS.ResGetDeviceSetting resGetDeviceSetting)
        {
            // The SDK request picks which settings to read; the converter turns it into the
            // message form.
            MSIF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting appReqExtGetDeviceSetting = VerChg.GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);
            appReqExtGetDeviceSetting.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtGetDeviceSetting);

            MSIF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting appResExtGetDeviceSetting = new MSIF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(appReqExtGetDeviceSetting, ref appResExtGetDeviceSetting), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Converted only on success; otherwise resGetDeviceSetting keeps the caller's
                // value.
                resGetDeviceSetting = VerChg.GetDeviceSettingParameter.ToResSdkIF(appResExtGetDeviceSetting);
            }
            return sequenceStatusInfo;
        }

        #endregion

        #region Application

        /// <summary>
        /// Gets the list of the registered applications.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo GetApplicationList(ref IFCfm.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList)
        {
            // No SDK request exists for the list, so an empty message is sent with only version
            // and key.
            MSIF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList appReqExtGetApplicationList = new MSIF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList();
            appReqExtGetApplicationList.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtGetApplicationList);

            MSIF.AppResExtGetApplicationListNS.AppResExtGetApplicationList appResExtGetApplicationList = new MSIF.AppResExtGetApplicationListNS.AppResExtGetApplicationList();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            AddErrorInfo(m_Main.AppReqExtGetApplicationList(appReqExtGetApplicationList, ref appResExtGetApplicationList), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Only a successful reply is converted into the SDK list.
                resGetApplicationList = VerChg.GetApplicationListParameter.ToResSdkIF(appResExtGetApplicationList);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Registers an application: the setting, then its details and custom controls for the
        /// number the device gave it.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo SetApplication(IFCfm.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration, ref IFCfm.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration)
        {
            // All three start null; the converter fills them from one SDK request, splitting it
            // into the application, its details and its custom controls.
            MSIF.AppReqExtSetApplicationNS.AppReqExtSetApplication appReqExtSetApplication = null;
            MSIF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = null;
            MSIF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;
            // The code below uses both the application request and the details request without a
            // null check, so the converter must set them; only the custom control array may stay
            // null.
            VerChg.SetApplicationParameter.ToReqMessage(reqApplicationRegistration, ref appReqExtSetApplication, ref appReqExtSetApplicationDetails, ref appReqExtSetCustomControl);
            appReqExtSetApplication.FunctionVersion = FunctionVersion;
            // When not yet logged in this may log in first, so the first message the device sees
            // can be the login rather than the registration.
            SetAuthKey(appReqExtSetApplication);

            MSIF.AppResExtSetApplicationNS.AppResExtSetApplication appResExtSetApplication = new MSIF.AppResExtSetApplicationNS.AppResExtSetApplication();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // The registration is sent first because the details and custom controls need the No
            // and ID the device assigns in its reply.
            AddErrorInfo(m_Main.AppReqExtSetApplication(appReqExtSetApplication, ref appResExtSetApplication), ref sequenceStatusInfo);
            // A failed registration ends the call before any details or controls are sent, and
            // resApplicationRegistration keeps the caller's value.
            if (!sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                return sequenceStatusInfo;
            }

            // Each row pairs a path in the source object with a path in the target; only the
            // ApplicationRegistration part of the reply is copied into the SDK result.
            string[,] parameterTable =
            {
                {"AppResExtSetApplication.ApplicationRegistration", "ResApplicationRegistration.ApplicationRegistration"}
            };
            IFCfm.ResApplicationRegistrationNS.ResApplicationRegistration result = new IFCfm.ResApplicationRegistrationNS.ResApplicationRegistration();
            new VerChg.CopyValue().CopyTo(false, parameterTable, appResExtSetApplication, result);
            // Set before the details and controls are sent, so the caller gets the new
            // registration even if a later step fails and the returned status is not "1".
            resApplicationRegistration = result;

            // The details go to the application the device has just registered.
            string no = (string)GetProperty(appResExtSetApplication, "ApplicationRegistration.No");
            // Both values are null if the reply has no ApplicationRegistration, and the details
            // and controls are then sent with a null No and ID.
            string id = (string)GetProperty(appResExtSetApplication, "ApplicationRegistration.ID");
            // Details are sent only when the converter produced a DetailSetting; the custom
            // controls below are sent either way.
            if (appReqExtSetApplicationDetails.DetailSetting != null)
            {
                appReqExtSetApplicationDetails.FunctionVersion = FunctionVersion;
                // The registration comes from the device reply, so the details go to the
                // application just created whatever registration the converter filled in.
                SetApplicationRegistration(appReqExtSetApplicationDetails, no, id);
                SetAuthKey(appReqExtSetApplicationDetails);
                MSIF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails appResExtSetApplicationDetails = new MSIF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();
                // Merged into the same status, so a failed details message makes SetCustomControl
                // skip every control and the call returns the details errors.
                AddErrorInfo(m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails), ref sequenceStatusInfo);
            }
            // Sent after the details because SetCustomControl checks the shared status and skips
            // everything once any earlier step failed.
            SetCustomControl(appReqExtSetCustomControl, no, id, ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Changes the details of a registered application.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo ChangeApplicationDetails(IFCfm.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails)
        {
            // Both outputs start null for the converter to fill; the details request is used
            // without a null check, so the converter must set it.
            MSIF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = null;
            MSIF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;
            VerChg.ChangeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails, ref appReqExtSetApplicationDetails, ref appReqExtSetCustomControl);
            appReqExtSetApplicationDetails.FunctionVersion = FunctionVersion;
            // Only OperatorInfo is touched here; the details request keeps the
            // ApplicationRegistration the converter set from the caller's request.
            SetAuthKey(appReqExtSetApplicationDetails);

            MSIF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails appResExtSetApplicationDetails = new MSIF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // The status is not checked before the controls; SetCustomControl checks it itself and
            // sends nothing after a failed details message.
            AddErrorInfo(m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails), ref sequenceStatusInfo);
            // No and ID are read back from the details request, so the controls go to the same
            // application the caller named; if the request has no registration, both are null.
            SetCustomControl(appReqExtSetCustomControl,
                (string)GetProperty(appReqExtSetApplicationDetails, "ApplicationRegistration.No"),
                (string)GetProperty(appReqExtSetApplicationDetails, "ApplicationRegistration.ID"),
                ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Gets the details of a registered application, with the custom controls of its custom settings.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo GetApplicationDetails(IFCfm.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqGetApplicationDetails, ref IFCfm.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails)
        {
            // The converter picks which application's details to read from the SDK request.
            MSIF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails appReqExtGetApplicationDetails = VerChg.GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);
            appReqExtGetApplicationDetails.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtGetApplicationDetails);

            MSIF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails appResExtGetApplicationDetails = new MSIF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            AddErrorInfo(m_Main.AppReqExtGetApplicationDetails(appReqExtGetApplicationDetails, ref appResExtGetApplicationDetails), ref sequenceStatusInfo);
            // A failed details read returns at once, so no custom control is asked for and the ref
            // result keeps the caller's value.
            if (!sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                return sequenceStatusInfo;
            }

            // One custom control message per custom setting of a scan type S application.
            MSIF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] appResExtGetCustomControl = null;
            // The whole path must resolve to an array; if any step is null or missing, or the
            // value is not an Array, no custom control message is sent and null is passed on to
            // the conversion.
            Array customSettings = GetProperty(appResExtGetApplicationDetails, "DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting") as Array;
            if (customSettings != null)
            {
                // Sized to the custom settings, so reply i belongs to setting i. Slots after a
                // failure stay null, but the conversion below then never runs.
                appResExtGetCustomControl = new MSIF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[customSettings.Length];
                // The status test in the loop condition ends it at the first failed request.
                // Example: with two settings, if the first fails the loop stops at once and the
                // second ID is never sent.
                for (int i = 0; i < customSettings.Length && sequenceStatusInfo.TotalStatus.Equals("1"); i++)
                {
                    MSIF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl appReqExtGetCustomControl = new MSIF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl();
                    appReqExtGetCustomControl.FunctionVersion = FunctionVersion;
                    // No and ID are read from the details reply on each pass, so every control
                    // request names the same application the details came from.
                    SetApplicationRegistration(appReqExtGetCustomControl,
                        (string)GetProperty(appResExtGetApplicationDetails, "ApplicationRegistration.No"),
                        (string)GetProperty(appResExtGetApplicationDetails, "ApplicationRegistration.ID"));
                    appReqExtGetCustomControl.CustomSetting = new MSIF.AppReqExtGetCustomControlNS.CustomSetting();
                    // The ID of setting i picks the control to read; a setting without an ID
                    // property sends a null ID.
                    appReqExtGetCustomControl.CustomSetting.ID = (string)GetProperty(customSettings.GetValue(i), "ID");
                    // Set after the registration and custom setting, so a login triggered here
                    // does not change the request being built.
                    SetAuthKey(appReqExtGetCustomControl);
                    appResExtGetCustomControl[i] = new MSIF.AppResExtGetCustomControlNS.AppResExtGetCustomControl();
                    // The array element itself is passed by ref, so m_Main fills slot i in place
                    // and the conversion sees every reply.
                    AddErrorInfo(m_Main.AppReqExtGetCustomControl(appReqExtGetCustomControl, ref appResExtGetCustomControl[i]), ref sequenceStatusInfo);
                }
            }
            // Reached with status "1" also when the reply had no custom settings; the conversion
            // then gets a null control array.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Details and control replies are converted together, matched by index to the
                // custom settings.
                resGetApplicationDetails = VerChg.GetApplicationDetailsParameter.ToResSdkIF(appResExtGetApplicationDetails, appResExtGetCustomControl);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Deletes a registered application.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo DeleteApplication(IFCfm.ReqDeleteApplicationNS.ReqDeleteApplication reqDeleteApplication, ref IFCfm.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication)
        {
            // The converter names the application to delete from the SDK request.
            MSIF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication appReqExtDeleteApplication = VerChg.DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);
            appReqExtDeleteApplication.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtDeleteApplication);

            MSIF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication appResExtDeleteApplication = new MSIF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            AddErrorInfo(m_Main.AppReqExtDeleteApplication(appReqExtDeleteApplication, ref appResExtDeleteApplication), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // The SDK result is built only from a successful reply.
                resDeleteApplication = VerChg.DeleteApplicationParameter.ToResSdkIF(appResExtDeleteApplication);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Sets the custom application setting (application button).
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo SetCustomApplicationSetting(IFCfm.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            // The converter builds the button setting; the reply carries nothing back to the
            // caller.
            MSIF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting appReqExtSetCustomApplicationSetting = VerChg.SetCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);
            appReqExtSetCustomApplicationSetting.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtSetCustomApplicationSetting);

            MSIF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting appResExtSetCustomApplicationSetting = new MSIF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // Only the status is returned; the reply object is dropped.
            AddErrorInfo(m_Main.AppReqExtSetCustomApplicationSetting(appReqExtSetCustomApplicationSetting, ref appResExtSetCustomApplicationSetting), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Gets the custom application setting of every kind.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo GetCustomApplicationSetting(ref IFCfm.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            // No SDK request is given, so an empty message is passed on; which settings the device
            // returns for it is decided by the device, not by this class.
            return GetCustomApplicationSetting(new MSIF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting(), ref resGetCustomApplicationSetting);
        }

        /// <summary>
        /// Gets the custom application setting of the requested kind.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo GetCustomApplicationSetting(IFCfm.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting reqGetCustomApplicationSetting, ref IFCfm.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            // Converts the SDK request first, then shares the send and reply steps with the
            // overload above.
            return GetCustomApplicationSetting(VerChg.GetCustomApplicationSettingParameter.ToReqMessage(reqGetCustomApplicationSetting), ref resGetCustomApplicationSetting);
        }

        /// <summary>
        /// Shared by both public overloads; stamping the version and key here means neither
        /// overload has to do it.
        /// </summary>
        private IFCfm.StatusInfoNS.StatusInfo GetCustomApplicationSetting(MSIF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting appReqExtGetCustomApplicationSetting, ref IFCfm.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            appReqExtGetCustomApplicationSetting.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtGetCustomApplicationSetting);

            MSIF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting appResExtGetCustomApplicationSetting = new MSIF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            AddErrorInfo(m_Main.AppReqExtGetCustomApplicationSetting(appReqExtGetCustomApplicationSetting, ref appResExtGetCustomApplicationSetting), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Converted only on success, as in the other getters.
                resGetCustomApplicationSetting = VerChg.GetCustomApplicationSettingParameter.ToResSdkIF(appResExtGetCustomApplicationSetting);
            }
            return sequenceStatusInfo;
        }

        #endregion

        #region Icon

        /// <summary>
        /// Sets an icon.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo SetIcon(IFCfm.ReqSetIconNS.ReqSetIcon reqSetIcon, ref IFCfm.ResSetIconNS.ResSetIcon resSetIcon)
        {
            // The SDK request carries the icon to store; the converter turns it into the message
            // form.
            MSIF.AppReqExtSetIconNS.AppReqExtSetIcon appReqExtSetIcon = VerChg.SetIconParameter.ToReqMessage(reqSetIcon);
            appReqExtSetIcon.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtSetIcon);

            MSIF.AppResExtSetIconNS.AppResExtSetIcon appResExtSetIcon = new MSIF.AppResExtSetIconNS.AppResExtSetIcon();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            AddErrorInfo(m_Main.AppReqExtSetIcon(appReqExtSetIcon, ref appResExtSetIcon), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Only the Icon part of the reply is copied, so fields of the reply outside Icon
                // never reach the caller.
                string[,] parameterTable =
                {
                    {"AppResExtSetIcon.Icon", "ResSetIcon.Icon"}
                };
                IFCfm.ResSetIconNS.ResSetIcon result = new IFCfm.ResSetIconNS.ResSetIcon();
                new VerChg.CopyValue().CopyTo(false, parameterTable, appResExtSetIcon, result);
                // Assigned only on success; a failed store leaves resSetIcon as the caller passed
                // it.
                resSetIcon = result;
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Gets an icon.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo GetIcon(IFCfm.ReqGetIconNS.ReqGetIcon reqGetIcon, ref IFCfm.ResGetIconNS.ResGetIcon resGetIcon)
        {
            // The converter names the icon to read.
            MSIF.AppReqExtGetIconNS.AppReqExtGetIcon appReqExtGetIcon = VerChg.GetIconParameter.ToReqMessage(reqGetIcon);
            appReqExtGetIcon.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtGetIcon);

            MSIF.AppResExtGetIconNS.AppResExtGetIcon appResExtGetIcon = new MSIF.AppResExtGetIconNS.AppResExtGetIcon();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            AddErrorInfo(m_Main.AppReqExtGetIcon(appReqExtGetIcon, ref appResExtGetIcon), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // The SDK result is built only from a successful reply.
                resGetIcon = VerChg.GetIconParameter.ToResSdkIF(appResExtGetIcon);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Deletes an icon.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo DeleteIcon(IFCfm.ReqDeleteIconNS.ReqDeleteIcon reqDeleteIcon)
        {
            // Deleting returns only the status; the reply is not converted.
            MSIF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon appReqExtDeleteIcon = VerChg.DeleteIconParameter.ToReqMessage(reqDeleteIcon);
            appReqExtDeleteIcon.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtDeleteIcon);

            MSIF.AppResExtDeleteIconNS.AppResExtDeleteIcon appResExtDeleteIcon = new MSIF.AppResExtDeleteIconNS.AppResExtDeleteIcon();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // A delete the device rejects shows only in the returned status and its error list.
            AddErrorInfo(m_Main.AppReqExtDeleteIcon(appReqExtDeleteIcon, ref appResExtDeleteIcon), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        #endregion

        #region Language data

        /// <summary>
        /// Sets language data.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo SetLanguageData(IFCfm.ReqSetLanguageDataNS.ReqSetLanguageData reqSetLanguageData)
        {
            // The language data to store comes from the SDK request through the converter.
            MSIF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData appReqExtSetLanguageData = VerChg.SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);
            appReqExtSetLanguageData.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtSetLanguageData);

            MSIF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData appResExtSetLanguageData = new MSIF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // Only the status reaches the caller; the reply is dropped.
            AddErrorInfo(m_Main.AppReqExtSetLanguageData(appReqExtSetLanguageData, ref appResExtSetLanguageData), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Gets language data.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo GetLanguageData(IFCfm.ReqGetLanguageDataNS.ReqGetLanguageData reqGetLanguageData, ref IFCfm.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData)
        {
            // The SDK request picks which language data to read.
            MSIF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData appReqExtGetLanguageData = VerChg.GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);
            appReqExtGetLanguageData.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtGetLanguageData);

            MSIF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData appResExtGetLanguageData = new MSIF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            AddErrorInfo(m_Main.AppReqExtGetLanguageData(appReqExtGetLanguageData, ref appResExtGetLanguageData), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Converted only on success; otherwise resGetLanguageData keeps the caller's
                // value.
                resGetLanguageData = VerChg.GetLanguageDataParameter.ToResSdkIF(appResExtGetLanguageData);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Deletes language data.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo DeleteLanguageData(IFCfm.ReqDeleteLanguageDataNS.ReqDeleteLanguageData reqDeleteLanguageData)
        {
            // The converter names the language data to delete.
            MSIF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData appReqExtDeleteLanguageData = VerChg.DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
            appReqExtDeleteLanguageData.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtDeleteLanguageData);

            MSIF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData appResExtDeleteLanguageData = new MSIF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // The result is only the merged status.
            AddErrorInfo(m_Main.AppReqExtDeleteLanguageData(appReqExtDeleteLanguageData, ref appResExtDeleteLanguageData), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        #endregion

        #region Account map

        /// <summary>
        /// Sets the account map configuration.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo SetAccountMapConfiguration(IFCfm.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            // The converter builds the account map configuration message from the SDK request.
            MSIF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration appReqExtSetAccountMapConfiguration = VerChg.SetAccountMapConfigurationParameter.ToReqMessage(reqSetAccountMapConfiguration);
            appReqExtSetAccountMapConfiguration.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtSetAccountMapConfiguration);

            MSIF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration appResExtSetAccountMapConfiguration = new MSIF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // Only the status is returned; nothing of the reply is converted.
            AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(appReqExtSetAccountMapConfiguration, ref appResExtSetAccountMapConfiguration), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Gets the account map configuration.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo GetAccountMapConfiguration(IFCfm.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration reqGetAccountMapConfiguration, ref IFCfm.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            // The SDK request picks the configuration to read.
            MSIF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration appReqExtGetAccountMapConfiguration = VerChg.GetAccountMapConfigurationParameter.ToReqMessage(reqGetAccountMapConfiguration);
            appReqExtGetAccountMapConfiguration.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtGetAccountMapConfiguration);

            MSIF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration appResExtGetAccountMapConfiguration = new MSIF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(appReqExtGetAccountMapConfiguration, ref appResExtGetAccountMapConfiguration), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Only a successful reply is converted.
                resGetAccountMapConfiguration = VerChg.GetAccountMapConfigurationParameter.ToResSdkIF(appResExtGetAccountMapConfiguration);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Sets the account map.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo SetAccountMap(IFCfm.ReqSetAccountMapNS.ReqSetAccountMap reqSetAccountMap)
        {
            // The account map to store comes from the SDK request through the converter.
            MSIF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap appReqExtSetAccountMap = VerChg.SetAccountMapParameter.ToReqMessage(reqSetAccountMap);
            appReqExtSetAccountMap.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtSetAccountMap);

            MSIF.AppResExtSetAccountMapNS.AppResExtSetAccountMap appResExtSetAccountMap = new MSIF.AppResExtSetAccountMapNS.AppResExtSetAccountMap();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // Only the merged status is returned.
            AddErrorInfo(m_Main.AppReqExtSetAccountMap(appReqExtSetAccountMap, ref appResExtSetAccountMap), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Gets the account map.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo GetAccountMap(IFCfm.ReqGetAccountMapNS.ReqGetAccountMap reqGetAccountMap, ref IFCfm.ResGetAccountMapNS.ResGetAccountMap resGetAccountMap)
        {
            // The SDK request picks the account map to read.
            MSIF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap appReqExtGetAccountMap = VerChg.GetAccountMapParameter.ToReqMessage(reqGetAccountMap);
            appReqExtGetAccountMap.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtGetAccountMap);

            MSIF.AppResExtGetAccountMapNS.AppResExtGetAccountMap appResExtGetAccountMap = new MSIF.AppResExtGetAccountMapNS.AppResExtGetAccountMap();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            AddErrorInfo(m_Main.AppReqExtGetAccountMap(appReqExtGetAccountMap, ref appResExtGetAccountMap), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Converted only on success; otherwise resGetAccountMap keeps the caller's value.
                resGetAccountMap = VerChg.GetAccountMapParameter.ToResSdkIF(appResExtGetAccountMap);
            }
            return sequenceStatusInfo;
        }

        #endregion

        #region Login

        /// <summary>
        /// Logs in to the device with the user of the device login setting.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo Login()
        {
            // Built directly and never passed through SetAuthKey, so a login cannot start another
            // login, and it carries no key of its own.
            MSIF.AppReqExtLoginNS.AppReqExtLogin appReqExtLogin = new MSIF.AppReqExtLoginNS.AppReqExtLogin();
            appReqExtLogin.FunctionVersion = FunctionVersion;
            // With no login setting the request holds only the function version, with no lock flag
            // and no user.
            if (m_DeviceLoginSetting != null)
            {
                // DeviceLock is copied whether or not a user is set.
                appReqExtLogin.DeviceLock = m_DeviceLoginSetting.DeviceLock;
                if (m_DeviceLoginSetting.OperatorInfo != null)
                {
                    // A new OperatorInfo is filled with just the name and password, so no earlier
                    // key goes out with a login.
                    appReqExtLogin.OperatorInfo = new MSIF.Common.DeviceLoginSettingNS.OperatorInfo();
                    appReqExtLogin.OperatorInfo.UserName = m_DeviceLoginSetting.OperatorInfo.UserName;
                    appReqExtLogin.OperatorInfo.UserPassword = m_DeviceLoginSetting.OperatorInfo.UserPassword;
                }
            }

            MSIF.AppResExtLoginNS.AppResExtLogin appResExtLogin = new MSIF.AppResExtLoginNS.AppResExtLogin();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // Merged like any other reply, so a rejected login comes back as a status with
            // TotalStatus other than "1".
            AddErrorInfo(m_Main.AppReqExtLogin(appReqExtLogin, ref appResExtLogin), ref sequenceStatusInfo);
            // On failure m_AuthKey keeps its old value: a session that was already logged in keeps
            // its old key, and one that was not stays logged out.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // A missing key in a successful reply becomes an empty string, not null, so
                // IsLogin turns true and SetAuthKey stops logging in automatically, sending an
                // empty key instead.
                m_AuthKey = (appResExtLogin.OperatorInfo != null && appResExtLogin.OperatorInfo.AuthKey != null) ? appResExtLogin.OperatorInfo.AuthKey : string.Empty;
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Logs out of the device.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo Logout()
        {
            // Built without a user; the key of the current login is the only login data sent.
            MSIF.AppReqExtLogoutNS.AppReqExtLogout appReqExtLogout = new MSIF.AppReqExtLogoutNS.AppReqExtLogout();
            appReqExtLogout.FunctionVersion = FunctionVersion;
            // If no key is held and the logout message has an OperatorInfo property, SetAuthKey
            // logs in first when the login setting has a user, so a logout while logged out can
            // become a login followed by a logout.
            SetAuthKey(appReqExtLogout);

            MSIF.AppResExtLogoutNS.AppResExtLogout appResExtLogout = new MSIF.AppResExtLogoutNS.AppResExtLogout();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // Merged like every other reply; a logout rejected by the device returns its errors.
            AddErrorInfo(m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Cleared only on success; after a failed logout IsLogin stays true and later
                // requests still carry the old key.
                m_AuthKey = null;
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Whether the system is logged in.
        /// </summary>
        public override bool IsLogin
        {
            // True after any successful login, including one that stored an empty key, and false
            // again only after a successful Logout.
            get { return m_AuthKey != null; }
        }

        #endregion

        #region Browser certificate

        /// <summary>
        /// Registers a browser certificate.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo SetBrowserCertificate(IFCfm.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate reqSetBrowserCertificate, ref IFCfm.ResSetBrowserCertificateNS.ResSetBrowserCertificate resSetBrowserCertificate)
        {
            // The converter builds the certificate message from the SDK request.
            MSIF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate appReqExtSetBrowserCertificate = VerChg.SetBrowserCertificateParameter.ToReqMessage(reqSetBrowserCertificate);
            appReqExtSetBrowserCertificate.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtSetBrowserCertificate);

            MSIF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate appResExtSetBrowserCertificate = new MSIF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            AddErrorInfo(m_Main.AppReqExtSetBrowserCertificate(appReqExtSetBrowserCertificate, ref appResExtSetBrowserCertificate), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Only a successful reply is converted into the SDK result.
                resSetBrowserCertificate = VerChg.SetBrowserCertificateParameter.ToResSdkIF(appResExtSetBrowserCertificate);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Gets the browser certificate list.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo GetBrowserCertificateList(IFCfm.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList reqGetBrowserCertificateList, ref IFCfm.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList resGetBrowserCertificateList)
        {
            // The SDK request picks which certificates to list.
            MSIF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList appReqExtGetBrowserCertificateList = VerChg.GetBrowserCertificateListParameter.ToReqMessage(reqGetBrowserCertificateList);
            appReqExtGetBrowserCertificateList.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtGetBrowserCertificateList);

            MSIF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList appResExtGetBrowserCertificateList = new MSIF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            AddErrorInfo(m_Main.AppReqExtGetBrowserCertificateList(appReqExtGetBrowserCertificateList, ref appResExtGetBrowserCertificateList), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Converted only on success; otherwise the ref result keeps the caller's value.
                resGetBrowserCertificateList = VerChg.GetBrowserCertificateListParameter.ToResSdkIF(appResExtGetBrowserCertificateList);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Deletes a browser certificate.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo DeleteBrowserCertificate(IFCfm.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate reqDeleteBrowserCertificate)
        {
            // The converter names the certificate to delete.
            MSIF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate appReqExtDeleteBrowserCertificate = VerChg.DeleteBrowserCertificateParameter.ToReqMessage(reqDeleteBrowserCertificate);
            appReqExtDeleteBrowserCertificate.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtDeleteBrowserCertificate);

            MSIF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate appResExtDeleteBrowserCertificate = new MSIF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // Only the status is returned; nothing of the reply reaches the caller.
            AddErrorInfo(m_Main.AppReqExtDeleteBrowserCertificate(appReqExtDeleteBrowserCertificate, ref appResExtDeleteBrowserCertificate), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Registers a browser application certificate.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo SetBrowserApplicationCertificate(IFCfm.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate)
        {
            // The converter builds the application certificate message from the SDK request.
            MSIF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate appReqExtSetBrowserApplicationCertificate = VerChg.SetBrowserApplicationCertificateParameter.ToReqMessage(reqSetBrowserApplicationCertificate);
            appReqExtSetBrowserApplicationCertificate.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtSetBrowserApplicationCertificate);

            MSIF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate appResExtSetBrowserApplicationCertificate = new MSIF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // Only the merged status is returned.
            AddErrorInfo(m_Main.AppReqExtSetBrowserApplicationCertificate(appReqExtSetBrowserApplicationCertificate, ref appResExtSetBrowserApplicationCertificate), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Gets a browser application certificate.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo GetBrowserApplicationCertificate(IFCfm.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate reqGetBrowserApplicationCertificate, ref IFCfm.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate)
        {
            // The SDK request picks the application certificate to read.
            MSIF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate appReqExtGetBrowserApplicationCertificate = VerChg.GetBrowserApplicationCertificateParameter.ToReqMessage(reqGetBrowserApplicationCertificate);
            appReqExtGetBrowserApplicationCertificate.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtGetBrowserApplicationCertificate);

            MSIF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate appResExtGetBrowserApplicationCertificate = new MSIF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            AddErrorInfo(m_Main.AppReqExtGetBrowserApplicationCertificate(appReqExtGetBrowserApplicationCertificate, ref appResExtGetBrowserApplicationCertificate), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Only a successful reply is converted.
                resGetBrowserApplicationCertificate = VerChg.GetBrowserApplicationCertificateParameter.ToResSdkIF(appResExtGetBrowserApplicationCertificate);
            }
            return sequenceStatusInfo;
        }

        #endregion

        #region Connection test

        /// <summary>
        /// Executes the connection test of the device.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo ExecuteConnect(IFCfm.ReqExecuteConnectNS.ReqExecuteConnect ReqExecuteConnect, ref IFCfm.ResExecuteConnectNS.ResExecuteConnect ResExecuteConnect)
        {
            // The converter builds the connection test message from the SDK request; version and
            // key are set after it, as in every other request.
            MSIF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect appReqExtExecuteConnect = VerChg.ExecuteConnectParameter.ToReqMessage(ReqExecuteConnect);
            appReqExtExecuteConnect.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtExecuteConnect);

            MSIF.AppResExtExecuteConnectNS.AppResExtExecuteConnect appResExtExecuteConnect = new MSIF.AppResExtExecuteConnectNS.AppResExtExecuteConnect();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // The device's status for the test is merged; an error in the test comes back as a
            // TotalStatus other than "1" with its error list.
            AddErrorInfo(m_Main.AppReqExtExecuteConnect(appReqExtExecuteConnect, ref appResExtExecuteConnect), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // The test result is converted only on success, so after a failure
                // ResExecuteConnect keeps the caller's value.
                ResExecuteConnect = VerChg.ExecuteConnectParameter.ToResSdkIF(appResExtExecuteConnect);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Interrupts the communication check of the device.
        /// </summary>
        public override IFCfm.StatusInfoNS.StatusInfo InterruptCommunicationCheck(IFCfm.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck ReqInterruptCommunicationCheck, ref IFCfm.ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck ResInterruptCommunicationCheck)
        {
            // The converter builds the interrupt message from the SDK request.
            MSIF.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck appReqExtInterruptCommunicationCheck = VerChg.InterruptCommunicationCheckParameter.ToReqMessage(ReqInterruptCommunicationCheck);
            appReqExtInterruptCommunicationCheck.FunctionVersion = FunctionVersion;
            SetAuthKey(appReqExtInterruptCommunicationCheck);

            MSIF.AppResExtInterruptCommunicationCheckNS.AppResExtInterruptCommunicationCheck appResExtInterruptCommunicationCheck = new MSIF.AppResExtInterruptCommunicationCheckNS.AppResExtInterruptCommunicationCheck();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = NewStatusInfo();
            // Merged like every other reply; whether the interrupt took effect is seen only
            // through the status and the converted reply.
            AddErrorInfo(m_Main.AppReqExtInterruptCommunicationCheck(appReqExtInterruptCommunicationCheck, ref appResExtInterruptCommunicationCheck), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Converted only on success; otherwise ResInterruptCommunicationCheck keeps the
                // caller's value.
                ResInterruptCommunicationCheck = VerChg.InterruptCommunicationCheckParameter.ToResSdkIF(appResExtInterruptCommunicationCheck);
            }
            return sequenceStatusInfo;
        }

        #endregion
    }
}

/*
 * Copies a device-side login request into the SDK login request, and an SDK login reply back into
 * the device-side reply, by assigning each field by hand. ToReqSdkIF handles the incoming request
 * and ToResMessage handles the outgoing reply. The two are independent static methods that share
 * no state, so they can be called in any order. Nested objects are rebuilt level by level rather
 * than assigned, except OptionalMessageInfo. A source member that is null leaves the matching
 * output member null or at its default.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CommonProcedureNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using ReqAuth = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using ResAuth = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using ReqTransloader = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.TransLoader;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Converts between the device login messages and the toolkit's login request and reply. Each
    /// method returns null for null input, and each nested object is created only when its source
    /// is present.
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// The constructor is private and every member is static, so the class is never
        /// instantiated and keeps nothing between calls.
        /// </summary>
        private EventAuthenticateParameter() { }

        /// <summary>
        /// Password text is copied as it stands with no change.
        /// </summary>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Starting from null means a null input skips the whole block and returns null instead
            // of throwing.
            ReqAuthenticate result = null;

            if (input != null) {

                // The result object is created only after the null check. Each optional member
                // below is filled only when its source member is non-null.
                result = new ReqAuthenticate();

                // Only Language is carried into the new Locale. If input.Locale is null,
                // result.Locale keeps whatever the ReqAuthenticate constructor gave it.
                if (input.Locale != null) {
                    result.Locale = new Locale();
                    result.Locale.Language = input.Locale.Language;
                }

                // The new Password gets PasswordType and Text and nothing else. A null Password on
                // input leaves result.Password unset.
                if (input.Password != null) {
                    result.Password = new Password();
                    result.Password.PasswordType = input.Password.PasswordType;
                    result.Password.Text = input.Password.Text;
                }

                // Only the session ID is carried over, into a new Session object from the SDK
                // common namespace.
                if (input.Session != null) {
                    result.Session = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session();
                    result.Session.ID = input.Session.ID;
                }

                // Only ID and Name are set on the new User object. For example, an input user with
                // ID set and Name null gives a result user with the same ID and a null Name.
                if (input.User != null) {
                    result.User = new User();
                    result.User.ID = input.User.ID;
                    result.User.Name = input.User.Name;
                }

                // The ReqTransloader alias points to the TransLoader type in the request
                // namespace. Only Mode is copied into it.
                if (input.TransLoader != null) {
                    result.TransLoader = new ReqTransloader();
                    result.TransLoader.Mode = input.TransLoader.Mode;
                }

                // The DeviceInformation container is created whenever the source has one, even
                // when its Authority and LimitFunction are both null.
                if (input.DeviceInformation != null) {
                    result.DeviceInformation = new ReqAuth.DeviceInformation();

                    // Authority and LimitFunction are copied field by field into new objects, so
                    // later changes on the device object do not reach the result.
                    if (input.DeviceInformation.Authority != null) {
                        result.DeviceInformation.Authority = new IF.Common.DeviceInformationNS.Authority();
                        result.DeviceInformation.Authority.Level = input.DeviceInformation.Authority.Level;
                        result.DeviceInformation.Authority.AccessLimitFunction = input.DeviceInformation.Authority.AccessLimitFunction;
                    }

                    // DeviceID is copied whatever the state of Authority and LimitFunction, so it
                    // survives when both of those are null.
                    result.DeviceInformation.DeviceID = input.DeviceInformation.DeviceID;

                    if (input.DeviceInformation.LimitFunction != null) {
                        result.DeviceInformation.LimitFunction = new IF.Common.DeviceInformationNS.LimitFunction();
                        result.DeviceInformation.LimitFunction.Level = input.DeviceInformation.LimitFunction.Level;
                        result.DeviceInformation.LimitFunction.MaxNumber = input.DeviceInformation.LimitFunction.MaxNumber;

                        // Target is a third nesting level. When it is null, Level, MaxNumber and
                        // Type are still copied and only Target stays unset.
                        if (input.DeviceInformation.LimitFunction.Target != null) {
                            result.DeviceInformation.LimitFunction.Target = new IF.Common.DeviceInformationNS.LimitFunctionTarget();
                            result.DeviceInformation.LimitFunction.Target.Function = input.DeviceInformation.LimitFunction.Target.Function;
                            result.DeviceInformation.LimitFunction.Target.ID = input.DeviceInformation.LimitFunction.Target.ID;
                        }
                        // Type is assigned after the Target block, but no step here depends on
                        // another, so the order of these assignments does not matter.
                        result.DeviceInformation.LimitFunction.Type = input.DeviceInformation.LimitFunction.Type;
                    }
                }
                // panelType is copied whenever UiCommonInfo exists. EnabledLocalePanel is built
                // only when present, and only its Language is copied.
                if (input.UiCommonInfo != null) {
                    result.UiCommonInfo = new ReqAuth.UiCommonInfo();
                    result.UiCommonInfo.panelType = input.UiCommonInfo.panelType;
                    if (input.UiCommonInfo.EnabledLocalePanel != null)
                    {
                        result.UiCommonInfo.EnabledLocalePanel = new ReqAuth.EnableLocalePanel();
                        result.UiCommonInfo.EnabledLocalePanel.Language = input.UiCommonInfo.EnabledLocalePanel.Language;
                    }
                } else {
                    // Assigning null here keeps the output null when the source is null, even if
                    // the ReqAuthenticate constructor had set a value.
                    result.UiCommonInfo = null;
                }
                if (input.FunctionVersion != null)
                {
                    // All four version parts are copied together, so the SDK side sees the same
                    // ApplicationType, Major, Minor and Special values the device sent.
                    result.FunctionVersion = new FunctionVersion();
                    result.FunctionVersion.ApplicationType = input.FunctionVersion.ApplicationType;
                    result.FunctionVersion.Major = input.FunctionVersion.Major;
                    result.FunctionVersion.Minor = input.FunctionVersion.Minor;
                    result.FunctionVersion.Special = input.FunctionVersion.Special;
                }
                else
                {
                    // As with UiCommonInfo, this keeps a null FunctionVersion on input null on
                    // output, whatever the constructor set.
                    result.FunctionVersion = null;
                }
            }

            // The caller gets either null for null input or a fully built ReqAuthenticate. There
            // is no partial state between the two.
            return result;
        }

        /// <summary>
        /// User is created on the device side, but only Department is copied, so the other user
        /// fields stay at their defaults in the reply.
        /// </summary>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // Same pattern as the request path: null input returns null, and anything else gets a
            // new device-side reply object.
            DevResExtAuthenticate result = null;

            if (input != null) {

                result = new DevResExtAuthenticate();

                if (input.Result != null) {
                    // This Result is the device-side type from the MessageScan4_5Library
                    // namespace, not the SDK result type, so it is rebuilt rather than assigned.
                    result.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                    result.Result.ResultInfo = input.Result.ResultInfo;

                    // A reply with ErrorInfo null, for example a successful result, gives a device
                    // Result with ResultInfo copied and ErrorInfo left unset.
                    if (input.Result.ErrorInfo != null) {
                        result.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                        result.Result.ErrorInfo.Code = input.Result.ErrorInfo.Code;
                        result.Result.ErrorInfo.Description = input.Result.ErrorInfo.Description;
                    }
                }
                if (input.User != null) {
                    result.User = new User();

                    // Department gets only ID and Name. A user with no Department produces an
                    // empty User object on the device side.
                    if (input.User.Department != null) {
                        result.User.Department = new Department();
                        result.User.Department.ID = input.User.Department.ID;
                        result.User.Department.Name = input.User.Department.Name;
                    }
                }
                // The plain and the "Range" job execution settings have the same shape and are
                // copied with identical code, so a field added to one should be added to the other
                // too.
                if (input.UserCustomizeValue != null) {
                    // The three plain settings are copied first. The two nested job-execution
                    // objects that follow are each built only when their source is non-null.
                    result.UserCustomizeValue = new CustomPropertyNS.UserCustomizeValue();
                    result.UserCustomizeValue.UserSetting = input.UserCustomizeValue.UserSetting;
                    result.UserCustomizeValue.LimitedFavoriteDeletion = input.UserCustomizeValue.LimitedFavoriteDeletion;
                    result.UserCustomizeValue.UserOptionRangeSetting = input.UserCustomizeValue.UserOptionRangeSetting;
                    if (input.UserCustomizeValue.UserOptionSettingAtJobExecution != null)
                    {
                        result.UserCustomizeValue.UserOptionSettingAtJobExecution = new CustomPropertyNS.UserOptionSettingAtJobExecution();
                        result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditFunctionSetting = input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditFunctionSetting;
                        result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditImageSetting = input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditImageSetting;
                        result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditSheetSetting = input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditSheetSetting;
                        result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditCoverSheetSetting = input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditCoverSheetSetting;
                        result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditSlipSheetSetting = input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditSlipSheetSetting;
                        result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditFileSetting = input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditFileSetting;
                        result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditOutputSetting = input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditOutputSetting;
                        result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditDestinationSetting = input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditDestinationSetting;
                        // The four destination flags are copied only when
                        // EditDestinationInformation exists. A null one leaves it unset, while the
                        // Edit settings before and after are still copied.
                        if (input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditDestinationInformation != null)
                        {
                            result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditDestinationInformation = new SequenceScanLibrary.IF.Common.CustomPropertyNS.EditDestinationInformation();
                            result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditDestinationInformation.DestinationDownload = input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditDestinationInformation.DestinationDownload;
                            result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditDestinationInformation.DestinationFax = input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditDestinationInformation.DestinationFax;
                            result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditDestinationInformation.DestinationMail = input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditDestinationInformation.DestinationMail;
                            result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditDestinationInformation.DestinationFolder = input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditDestinationInformation.DestinationFolder;
                        }
                        // These three settings sit after the destination block but do not depend
                        // on it, so they are copied even when EditDestinationInformation is null.
                        result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditDistributionRecordSetting = input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditDistributionRecordSetting;
                        result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditFaxSetting = input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditFaxSetting;
                        result.UserCustomizeValue.UserOptionSettingAtJobExecution.EditGroupLoginSetting = input.UserCustomizeValue.UserOptionSettingAtJobExecution.EditGroupLoginSetting;
                    }
                    // This Range object is handled independently of the one above, so either one
                    // can be present without the other.
                    if (input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution != null)
                    {
                        result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution = new CustomPropertyNS.UserOptionRangeSettingAtJobExecution();
                        result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditFunctionSetting = input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditFunctionSetting;
                        result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditImageSetting = input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditImageSetting;
                        result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditSheetSetting = input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditSheetSetting;
                        result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditCoverSheetSetting = input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditCoverSheetSetting;
                        result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditSlipSheetSetting = input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditSlipSheetSetting;
                        result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditFileSetting = input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditFileSetting;
                        result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditOutputSetting = input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditOutputSetting;
                        result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditDestinationSetting = input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditDestinationSetting;
                        if (input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditDestinationInformation != null)
                        {
                            result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditDestinationInformation = new SequenceScanLibrary.IF.Common.CustomPropertyNS.EditDestinationInformation();
                            result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditDestinationInformation.DestinationDownload = input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditDestinationInformation.DestinationDownload;
                            result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditDestinationInformation.DestinationFax = input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditDestinationInformation.DestinationFax;
                            result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditDestinationInformation.DestinationMail = input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditDestinationInformation.DestinationMail;
                            result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditDestinationInformation.DestinationFolder = input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditDestinationInformation.DestinationFolder;
                        }
                        result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditDistributionRecordSetting = input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditDistributionRecordSetting;
                        result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditFaxSetting = input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditFaxSetting;
                        result.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditGroupLoginSetting = input.UserCustomizeValue.UserOptionRangeSettingAtJobExecution.EditGroupLoginSetting;
                    }
                }
                // OptionalMessageInfo is passed on as the same reference, not copied.
                if (input.OptionalMessageInfo != null) {
                    // Because the reference is shared, any later change to this object through the
                    // SDK reply also shows up in the device reply, and the reverse.
                    result.OptionalMessageInfo = input.OptionalMessageInfo;
                }
            }

            // The reply is returned as built. Members with no matching source stay at the
            // DevResExtAuthenticate defaults.
            return result;
        }

    }
}

/*
 * Converts the sequence setup library's SDK-side setting, request and response objects to and from
 * the message objects of MessageSetup5_2Library, with one class per operation. Almost every method
 * builds a fresh target, hands CopyTo on a new CopyValue a two-column table of dotted paths along
 * with the source and target, and then sets by hand any field the table does not carry. Methods
 * that go toward the message side (ToMessage, ToReqMessage) pass true as CopyTo's first argument,
 * and ToResSdkIF methods, which go back to the SDK side, pass false. Every table lists the
 * message-side path first. No CopyValue is kept between calls, so the methods share no state.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using System;
using System.IO;
using System.Collections.Generic;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    #region InitCommonLibrarySettingParameter
    /// <summary>
    /// InitCommonLibrarySettingメソッドのパラメータ変換
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        #region 対応表
        /// <summary>
        /// Each row pairs a message-side path (column 0) with the SDK-side path (column 1). Both
        /// columns are identical here, because the setting type has the same name and members in
        /// both libraries. The table is an instance field, so each
        /// InitCommonLibrarySettingParameter object carries its own copy.
        /// </summary>
        string[,] ParameterTable =
        {
            {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
            {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"},
        };
        #endregion
        /// <summary>
        /// Unlike most classes below, this one has a public constructor and an instance ToMessage,
        /// so callers must create an object before converting.
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }
        /// <summary>
        /// CommonLibrarySettingオブジェクト変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            //メッセージ変換
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            // A new CopyValue per call keeps no copy state from one conversion to the next.
            CopyValue copy = new CopyValue();
            // Passes true, the flag every message-bound conversion in this file uses. The whole
            // result comes from the table, with no fields patched afterwards.
            copy.CopyTo(true, ParameterTable,
              input, output);
            //返却
            return output;
        }
    }
    #endregion

    #region InitDeviceCommunicationSettingParameter
    /// <summary>
    /// InitDeviceCommunicationSettingメソッドのパラメータ変換
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        #region 対応表
        /// <summary>
        /// The four sub-settings are copied as whole subtrees by path. SslProtocolType inside
        /// SendSetting is also set by hand after the copy.
        /// </summary>
        string[,] ParameterTable =
        {
            {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
            {"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
            {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"},
            {"DeviceCommunicationSetting.DeviceLoginSetting","DeviceCommunicationSetting.DeviceLoginSetting"},
        };
        #endregion
        /// <summary>
        /// An instance is needed because ToMessage and ParameterTable are instance members.
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }
        /// <summary>
        /// DeviceCommunicationSettingオブジェクト変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            //メッセージ変換
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output =
                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            // Fresh copier per call, as in every conversion here.
            CopyValue copy = new CopyValue();
            // The table copy runs first, and the SslProtocolType line below depends on it having
            // filled output.SendSetting.
            copy.CopyTo(true, ParameterTable,
              input, output);
            // This dereferences input, so a null input fails here if CopyTo has not failed
            // already. When SendSetting is null, the protocol type is left at whatever the copy or
            // the message default produced.
            if (input.SendSetting != null)
            {
                // Casts the SDK-side SslProtocolType into the message-side SslProtocolType. The
                // line assumes the table copy has created output.SendSetting whenever
                // input.SendSetting is non-null; if it has not, this line throws a
                // NullReferenceException.
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            //返却
            return output;
        }
    }
    #endregion
    #region SetAccountMapConfigurationParameter
    /// <summary>
    /// SetAccountMapConfigurationメソッドのパラメータ変換
    /// </summary>
    internal class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// The private constructor means the class is only used through its static ToReqMessage.
        /// </summary>
        private SetAccountMapConfigurationParameter() { }
        /// <summary>
        /// Builds the account-map configuration request message from the SDK request, entirely
        /// through the table.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input)
        {
            #region 対応表A→B
            // A local table, rebuilt on each call. Column 1 holds the SDK-side path strings
            // exactly as CopyTo receives them, so edit the path text here with care: a changed
            // string changes which member is matched.
            string[,] ParameterTable =
            {
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration","ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit","ReqSetAccoountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize","ReqSetAccoountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList","ReqSetAccoountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm","ReqSetAccoountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration","ReqSetAccoountMapConfiguration.Configuration"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration output =
                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();
            // Fresh copier, so repeated calls do not interfere.
            CopyValue copy = new CopyValue();
            // Passes true, as every request conversion does. All six fields, including the
            // document size list and scan form, are carried only by these table rows.
            copy.CopyTo(true, ParameterTable,
              input, output);
            //返却
            return output;
        }
    }
    #endregion
    #region SetAccountMapParameter
    /// <summary>
    /// SetAccountMapメソッドのパラメータ変換
    /// </summary>
    internal class SetAccountMapParameter
    {
        /// <summary>
        /// Static-only helper, so the constructor is hidden.
        /// </summary>
        private SetAccountMapParameter() { }
        /// <summary>
        /// Converts the account-map request. The application, special user type and map itself all
        /// come from the table.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap input)
        {
            #region 対応表A→B
            // One row per transferred member. A member missing here simply stays at its default in
            // the outgoing message.
            string[,] ParameterTable =
            {
                {"AppReqExtSetAccountMap.ApplicationRegistration","ReqSetAccountMap.ApplicationRegistration"},
								{"AppReqExtSetAccountMap.SpecialUserType","ReqSetAccountMap.SpecialUserType"},
                {"AppReqExtSetAccountMap.AccountMap","ReqSetAccountMap.AccountMap"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap output =
                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();
            // New copier per call.
            CopyValue copy = new CopyValue();
            // Passes true for the message-bound direction. Nothing is patched afterwards.
            copy.CopyTo(true, ParameterTable,
              input, output);
            //返却
            return output;
        }
    }
    #endregion
    #region SetApplicationParameter
    /// <summary>
    /// SetApplicationメソッドのパラメータ変換
    /// </summary>
    internal class SetApplicationParameter
    {
        /// <summary>
        /// Static-only helper with a hidden constructor.
        /// </summary>
        private SetApplicationParameter() { }
        /// <summary>
        /// Unlike the other converters, this one fills three caller-supplied messages through ref
        /// instead of returning one. output and output2 are created when null. output3 is replaced
        /// only when the input carries custom settings; otherwise it keeps the value the caller
        /// passed in, even if that is null.
        /// </summary>
        public static void ToReqMessage(
					DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input,
					ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output,
					ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2,
					ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3
          )
        {
            #region 対応表A→B
            // One table spans all three target types: rows prefixed AppReqExtSetApplication,
            // AppReqExtSetApplicationDetails and AppReqExtSetCustomControl. The same whole table
            // is passed to both CopyTo calls, so each call receives rows for the other message
            // types as well.
            string[,] ParameterTable =
            {
                {"AppReqExtSetApplication.RegistrationType","ReqApplicationRegistration.RegistrationType"},
                {"AppReqExtSetApplication.ApplicationRegistration","ReqApplicationRegistration.ApplicationRegistration"},
                {"AppReqExtSetApplication.SolutionKey","ReqApplicationRegistration.SolutionKey"},
                {"AppReqExtSetApplicationDetails.DetailSetting","ReqApplicationRegistration.DetailSetting"},
                {"AppReqExtSetCustomControl.ControlList","ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"},
            };
            #endregion
            //出力メッセージnull判定
            if (null == output)
            {
                // Created only when null, so a caller that pre-fills output keeps its object and
                // any values CopyTo does not overwrite.
                output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.
                  AppReqExtSetApplication();
            }
						//出力メッセージnull判定
						if (null == output2)
						{
							// Same null-or-keep rule for the details message as for output above.
							output2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.
							AppReqExtSetApplicationDetails();
						}
						// A single CopyValue serves both table copies and every AToB call in the
						// loop below, so any state it holds, such as bOutFlg, carries from one use
						// to the next.
						CopyValue copy = new CopyValue();
            //メッセージ変換
						copy.CopyTo(true, ParameterTable,
							input, output);
						// Second pass over the same input and table, now aimed at the details
						// message. The order of the two CopyTo calls does not matter, since they
						// write to different objects.
						copy.CopyTo(true, ParameterTable,
              input, output2);
            // Walks the chain DetailSetting → Scan → TypeS → CustomSettingList → CustomSetting and
            // stops at the first null. In that case output3 is not touched at all. This line also
            // dereferences input, so a null input fails here.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null &&
              input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
              input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // Sizes the array to the number of custom settings. For example, three settings
                // give an array of length 3, with each slot still null.
                output3 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.
                AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                // Index i of output3 always corresponds to CustomSetting[i], so the positions line
                // up between source and result.
                for (int index = 0; index < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; index++)
                {
                    // A setting without a ControlList leaves its slot null. With three settings
                    // where only [1] lacks a list, output3 ends up as [object, null, object].
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index].ControlList != null)
                    {
                        // Each entry gets its own message object, so no entry shares a ControlList
                        // with another.
                        output3[index] = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        // Set again before every AToB call, because the copier instance is shared
                        // with the earlier CopyTo calls and with previous iterations.
                        copy.bOutFlg = true;
                        // AToB takes object arguments, so the typed list is passed as object.
                        object srcObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index].ControlList;
                        // Starts from the new message's own ControlList value. AToB gets it by ref
                        // and may replace it, which is why the result is read back from tarObj
                        // rather than from output3[index].
                        object tarObj = output3[index].ControlList;
                        // A false result aborts the whole conversion with an exception. Entries
                        // already filled earlier in output3, and the already-copied output and
                        // output2, stay as they are in the caller's variables.
                        if (!copy.AToB(srcObj, ref tarObj))
                        {
                            // 変換エラー判定
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // Stores a Clone of the converted list, not tarObj itself. The cast
                        // requires AToB to have produced a message-side ControlList; any other
                        // type throws InvalidCastException.
                        output3[index].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)tarObj).Clone();
                    }
                }
            }
        }
    }
    #endregion
    #region SetBrowserCertificateParameter
    /// <summary>
    /// SetBrowserCertificateメソッドのパラメータ変換
    /// </summary>
    internal class SetBrowserCertificateParameter
    {
        /// <summary>
        /// Static-only helper with a hidden constructor.
        /// </summary>
        private SetBrowserCertificateParameter() { }
        /// <summary>
        /// Builds the browser certificate request. Beyond the table, it also sets the certificate
        /// fields and the file stream directly from input.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input)
        {
            #region 対応表A→B
            // These four rows are the same members that are assigned by hand after the copy, so in
            // the result the direct assignments are what finally take effect.
            string[,] ParameterTable =
            {
                {"AppReqExtSetBrowserCertificate.CertificateType","ReqSetBrowserCertificate.CertificateType"},
                {"AppReqExtSetBrowserCertificate.Password","ReqSetBrowserCertificate.Password"},
                {"AppReqExtSetBrowserCertificate.FileName","ReqSetBrowserCertificate.FileName"},
                {"AppReqExtSetBrowserCertificate.theSignedForm","ReqSetBrowserCertificate.theSignedForm"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate output =
                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();
            // Fresh copier per call.
            CopyValue copy = new CopyValue();
            // Passes true. Whatever this copy writes to the four tabled members is overwritten by
            // the assignments that follow.
            copy.CopyTo(true, ParameterTable,
              input, output);
            //変換対象メッセージ内にFormFileオブジェクト型があるかチェック
            output.CertificateType = input.CertificateType;
            // Copies the password value straight across, with no conversion.
            output.Password = input.Password;
            // The file name is taken as-is from input.
            output.FileName = input.FileName;
            // Overwrites the tabled value with input's theSignedForm.
            output.theSignedForm = input.theSignedForm;
            // FileStream is not in the table, so this assignment is its only path into the
            // message. Input and output end up holding the same value.
            output.FileStream = input.FileStream;

            //返却
            return output;
        }
        /// <summary>
        /// Converts the certificate-setting response back to the SDK type, using only the table.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate input)
        {
            #region 対応表A→B
            // Maps the returned certificate ID, function version and result. Any member not listed
            // here stays at the SDK object's default.
            string[,] ParameterTable =
            {
                {"AppResExtSetBrowserCertificate.CertificateID","ResSetBrowserCertificate.CertificateID"},
                {"AppResExtSetBrowserCertificate.FunctionVersion","ResSetBrowserCertificate.FunctionVersion"},
                {"AppResExtSetBrowserCertificate.Result","ResSetBrowserCertificate.Result"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate output =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();
            // New copier per call.
            CopyValue copy = new CopyValue();
            // Passes false, as every ToResSdkIF here does, for the direction back to the SDK side.
            // Column order is still message path first.
            copy.CopyTo(false, ParameterTable,
              input, output);

            //返却
            return output;
        }
    }
    #endregion
    #region SetBrowserApplicationCertificateParameter
    /// <summary>
    /// SetBrowserApplicationCertificateメソッドのパラメータ変換
    /// </summary>
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Static-only helper with a hidden constructor.
        /// </summary>
        private SetBrowserApplicationCertificateParameter() { }
        /// <summary>
        /// Builds the application certificate request from the table, then adds the file stream
        /// directly.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate input)
        {
            #region 対応表A→B
            // Unlike SetBrowserCertificate, these tabled fields are not reassigned after the copy,
            // so their values come from CopyTo alone.
            string[,] ParameterTable =
            {
                {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration","ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                {"AppReqExtSetBrowserApplicationCertificate.Password","ReqSetBrowserApplicationCertificate.Password"},
                {"AppReqExtSetBrowserApplicationCertificate.FileName","ReqSetBrowserApplicationCertificate.FileName"},
                {"AppReqExtSetBrowserApplicationCertificate.theSignedForm","ReqSetBrowserApplicationCertificate.theSignedForm"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate output =
                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();
            // Fresh copier per call.
            CopyValue copy = new CopyValue();
            // Passes true. The stream is handled after this call, on the next line.
            copy.CopyTo(true, ParameterTable,
              input, output);
            //変換対象メッセージ内にFormFileオブジェクト型があるかチェック
            output.FileStream = input.FileStream;

            //返却
            return output;
        }
    }
    #endregion
    #region GetLanguageDataParameter
    /// <summary>
    /// GetLanguageDataメソッドのパラメータ変換
    /// </summary>
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// Static-only helper with a hidden constructor.
        /// </summary>
        private GetLanguageDataParameter() { }
        /// <summary>
        /// The request carries only the language choice, copied by the single table row.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            #region 対応表A→B
            // A single row. Adding a request member means adding a row here.
            string[,] ParameterTable =
            {
                {"AppReqExtGetLanguageData.SpecifiedLanguage","ReqGetLanguageData.SpecifiedLanguage"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData output =
                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            // New copier per call.
            CopyValue copy = new CopyValue();
            // Passes true for the message-bound direction.
            copy.CopyTo(true, ParameterTable,
              input, output);
            //返却
            return output;
        }
        /// <summary>
        /// Converts the language data response, whose screens, control list and cache setting are
        /// all carried by the table.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            #region 対応表A→B
            // The same five members as in SetLanguageDataParameter's table, here in the direction
            // from response message to SDK.
            string[,] ParameterTable =
            {
                {"AppResExtGetLanguageData.SpecifiedLanguage","ResGetLanguageData.SpecifiedLanguage"},
                {"AppResExtGetLanguageData.ControlList","ResGetLanguageData.ControlList"},
                {"AppResExtGetLanguageData.Screen","ResGetLanguageData.Screen"},
                {"AppResExtGetLanguageData.ScreenList","ResGetLanguageData.ScreenList"},
                {"AppResExtGetLanguageData.CacheMessageSetting","ResGetLanguageData.CacheMessageSetting"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData output =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();
            // Fresh copier per call.
            CopyValue copy = new CopyValue();
            // Passes false, the response-direction flag.
            copy.CopyTo(false, ParameterTable,
              input, output);

            //返却
            return output;
        }
    }
    #endregion
    #region GetDeviceSettingParameter
    /// <summary>
    /// GetDeviceSettingメソッドのパラメータ変換
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// Static-only helper with a hidden constructor.
        /// </summary>
        private GetDeviceSettingParameter() { }
        /// <summary>
        /// Sends only the SettingType, which tells the response which setting groups to report.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            #region 対応表A→B
            // One row, for SettingType alone.
            string[,] ParameterTable = 
            {
                {"AppReqExtGetDeviceSetting.SettingType","ReqGetDeviceSetting.SettingType"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting output =
                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();
            // New copier per call.
            CopyValue copy = new CopyValue();
            // Passes true for the request direction.
            copy.CopyTo(true, ParameterTable,
              input, output);
            //返却
            return output;
        }
        /// <summary>
        /// Converts the device-setting response. Every setting group comes across by its table row.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            #region 対応表A→B
            // Eighteen rows. Compared with SetDeviceSettingParameter's table, this one also
            // carries Result and BrowserSetting. Any group left out of this table stays at its
            // default on the SDK side.
            string[,] ParameterTable =
            {
                {"AppResExtGetDeviceSetting.Result","ResGetDeviceSetting.Result"},
                {"AppResExtGetDeviceSetting.SettingType","ResGetDeviceSetting.SettingType"},
                {"AppResExtGetDeviceSetting.LogoutSetting","ResGetDeviceSetting.LogoutSetting"},
                {"AppResExtGetDeviceSetting.ScreenSaverSetting","ResGetDeviceSetting.ScreenSaverSetting"},
                {"AppResExtGetDeviceSetting.DefaultPanelSetting","ResGetDeviceSetting.DefaultPanelSetting"},
                {"AppResExtGetDeviceSetting.BrowserSetting","ResGetDeviceSetting.BrowserSetting"},
                {"AppResExtGetDeviceSetting.JobLog","ResGetDeviceSetting.JobLog"},
                {"AppResExtGetDeviceSetting.FaxSetting","ResGetDeviceSetting.FaxSetting"},
                {"AppResExtGetDeviceSetting.PreviewSetting","ResGetDeviceSetting.PreviewSetting"},
                {"AppResExtGetDeviceSetting.PrintWithoutAuthSetting","ResGetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppResExtGetDeviceSetting.FunctionLimitation","ResGetDeviceSetting.FunctionLimitation"},
                {"AppResExtGetDeviceSetting.CacheFunctionSetting","ResGetDeviceSetting.CacheFunctionSetting"},
                {"AppResExtGetDeviceSetting.ServerDownCounterLimitSetting","ResGetDeviceSetting.ServerDownCounterLimitSetting"},
                {"AppResExtGetDeviceSetting.SingleSignOnSettingList","ResGetDeviceSetting.SingleSignOnSettingList"},
                {"AppResExtGetDeviceSetting.FreeJobSetting","ResGetDeviceSetting.FreeJobSetting"},
                {"AppResExtGetDeviceSetting.ScanToHomeSetting","ResGetDeviceSetting.ScanToHomeSetting"},
                {"AppResExtGetDeviceSetting.AdminPrivilegeLoginSetting","ResGetDeviceSetting.AdminPrivilegeLoginSetting"},
                {"AppResExtGetDeviceSetting.SimpleAuthenticationSetting","ResGetDeviceSetting.SimpleAuthenticationSetting"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting output =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();
            // Fresh copier per call.
            CopyValue copy = new CopyValue();
            // Passes false for the response direction. There is no post-copy patching.
            copy.CopyTo(false, ParameterTable,
              input, output);

            //返却
            return output;
        }
    }
    #endregion
    #region SetCustomApplicationSettingParameter
    /// <summary>
    /// SetCustomApplicationSettingメソッドのパラメータ変換
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Static-only helper with a hidden constructor.
        /// </summary>
        private SetCustomApplicationSettingParameter() { }
        /// <summary>
        /// Builds the custom application setting request purely from the table.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            #region 対応表A→B
            // Copies the app button, kind and grouping setting. Other members of the request are
            // not transferred.
            string[,] ParameterTable =
            {
                {"AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton"},
                {"AppReqExtSetCustomApplicationSetting.Kind","ReqSetCustomApplicationSetting.Kind"},
                {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting","ReqSetCustomApplicationSetting.ApplicationGroupingSetting"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting output =
                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
            // New copier per call.
            CopyValue copy = new CopyValue();
            // Passes true for the request direction.
            copy.CopyTo(true, ParameterTable,
              input, output);
            //返却
            return output;
        }
    }
    #endregion
    #region SetDeviceSettingParameter
    /// <summary>
    /// SetDeviceSettingメソッドのパラメータ変換
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// Static-only helper with a hidden constructor.
        /// </summary>
        private SetDeviceSettingParameter() { }
        /// <summary>
        /// Builds the device-setting write request. Its table mirrors the read response except for
        /// Result and BrowserSetting.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            #region 対応表A→B
            // Sixteen rows, led by SettingType. A setting group can reach the message only if its
            // row is listed here.
            string[,] ParameterTable =
            {
                {"AppReqExtSetDeviceSetting.SettingType","ReqSetDeviceSetting.SettingType"},
                {"AppReqExtSetDeviceSetting.LogoutSetting","ReqSetDeviceSetting.LogoutSetting"},
                {"AppReqExtSetDeviceSetting.ScreenSaverSetting","ReqSetDeviceSetting.ScreenSaverSetting"},
                {"AppReqExtSetDeviceSetting.DefaultPanelSetting","ReqSetDeviceSetting.DefaultPanelSetting"},
                {"AppReqExtSetDeviceSetting.JobLog","ReqSetDeviceSetting.JobLog"},
                {"AppReqExtSetDeviceSetting.FaxSetting","ReqSetDeviceSetting.FaxSetting"},
                {"AppReqExtSetDeviceSetting.PreviewSetting","ReqSetDeviceSetting.PreviewSetting"},
                {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting","ReqSetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppReqExtSetDeviceSetting.FunctionLimitation","ReqSetDeviceSetting.FunctionLimitation"},
                {"AppReqExtSetDeviceSetting.CacheFunctionSetting","ReqSetDeviceSetting.CacheFunctionSetting"},
                {"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting","ReqSetDeviceSetting.ServerDownCounterLimitSetting"},
                {"AppReqExtSetDeviceSetting.SingleSignOnSettingList","ReqSetDeviceSetting.SingleSignOnSettingList"},
                {"AppReqExtSetDeviceSetting.FreeJobSetting","ReqSetDeviceSetting.FreeJobSetting"},
                {"AppReqExtSetDeviceSetting.ScanToHomeSetting","ReqSetDeviceSetting.ScanToHomeSetting"},
                {"AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting","ReqSetDeviceSetting.AdminPrivilegeLoginSetting"},
                {"AppReqExtSetDeviceSetting.SimpleAuthenticationSetting","ReqSetDeviceSetting.SimpleAuthenticationSetting"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting output =
                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();
            // Fresh copier per call.
            CopyValue copy = new CopyValue();
            // Passes true for the request direction.
            copy.CopyTo(true, ParameterTable,
              input, output);
            //返却
            return output;
        }
    }
    #endregion
    #region GetIconParameter
    /// <summary>
    /// GetIconメソッドのパラメータ変換
    /// </summary>
    internal class GetIconParameter
    {
        /// <summary>
        /// Static-only helper with a hidden constructor.
        /// </summary>
        private GetIconParameter() { }

        /// <summary>
        /// Builds the icon fetch request from the application, icon type, icon and grouping
        /// setting.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            #region 対応表A→B
            // Four rows, each mapping a request member to the field of the same name on the
            // message side.
            string[,] ParameterTable =
            {
                {"AppReqExtGetIcon.ApplicationRegistration","ReqGetIcon.ApplicationRegistration"},
                {"AppReqExtGetIcon.IconType","ReqGetIcon.IconType"},
                {"AppReqExtGetIcon.Icon","ReqGetIcon.Icon"},
                {"AppReqExtGetIcon.ApplicationGroupingSetting","ReqGetIcon.ApplicationGroupingSetting"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon output =
                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();
            // New copier per call.
            CopyValue copy = new CopyValue();
            // Passes true for the request direction.
            copy.CopyTo(true, ParameterTable,
              input, output);
            //返却
            return output;
        }
        /// <summary>
        /// Converts the icon response. The file stream is assigned directly after the table copy.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            #region 対応表A→B
            // Covers the icon data, file name and signing form. FileStream is left out and is set
            // on its own below.
            string[,] ParameterTable =
            {
                {"AppResExtGetIcon.IconType","ResGetIcon.IconType"},
                {"AppResExtGetIcon.Icon","ResGetIcon.Icon"},
                {"AppResExtGetIcon.FileName","ResGetIcon.FileName"},
                {"AppResExtGetIcon.theSignedForm","ResGetIcon.theSignedForm"},
                {"AppResExtGetIcon.ApplicationGroupingSetting","ResGetIcon.ApplicationGroupingSetting"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon output =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();
            // Fresh copier per call.
            CopyValue copy = new CopyValue();
            // Passes false for the response direction.
            copy.CopyTo(false, ParameterTable,
              input, output);
            // This direct assignment is the only way the stream reaches the SDK response, and both
            // objects hold the same value afterwards.
            output.FileStream = input.FileStream;
            //返却
            return output;
        }
    }
    #endregion
    #region SetIconParameter
    /// <summary>
    /// SetIconメソッドのパラメータ変換
    /// </summary>
    internal class SetIconParameter
    {
        /// <summary>
        /// Static-only helper with a hidden constructor.
        /// </summary>
        private SetIconParameter() { }
        /// <summary>
        /// Builds the icon upload request from the table, plus the file stream.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input)
        {
            #region 対応表A→B
            // Seven rows, covering the logo, common and group icons together with the file name
            // and signing form.
            string[,] ParameterTable =
            {
                {"AppReqExtSetIcon.ApplicationRegistration","ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType","ReqSetIcon.IconType"},
                {"AppReqExtSetIcon.ApplicationLogoIcon","ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon","ReqSetIcon.CommonIcon"},
                {"AppReqExtSetIcon.FileName","ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm","ReqSetIcon.theSignedForm"},
                {"AppReqExtSetIcon.GroupIcon","ReqSetIcon.GroupIcon"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon output =
                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon();
            // New copier per call.
            CopyValue copy = new CopyValue();
            // Passes true. The stream comes next, outside the table.
            copy.CopyTo(true, ParameterTable,
              input, output);
            //変換対象メッセージ内にFormFileオブジェクト型があるかチェック
            output.FileStream =  input.FileStream;

            //返却
            return output;
        }
    }
    #endregion
    #region RebootParameter
    /// <summary>
    /// Rebootメソッドのパラメータ変換
    /// </summary>
    internal class RebootParameter
    {
        /// <summary>
        /// Static-only helper with a hidden constructor.
        /// </summary>
        private RebootParameter() { }
        /// <summary>
        /// The reboot request carries only the application registration.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot input)
        {
            #region 対応表A→B
            // One row.
            string[,] ParameterTable =
            {
                {"AppReqExtReboot.ApplicationRegistration","ReqReboot.ApplicationRegistration"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot output =
                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot();
            // Fresh copier per call.
            CopyValue copy = new CopyValue();
            // Passes true for the request direction.
            copy.CopyTo(true, ParameterTable,
              input, output);
            //返却
            return output;
        }
    }
    #endregion
    #region InterruptCommunicationCheckParameter
    /// <summary>
    /// InterruptCommunicationCheckメソッドのパラメータ変換
    /// </summary>
    internal class InterruptCommunicationCheckParameter
    {
        /// <summary>
        /// Static-only helper with a hidden constructor.
        /// </summary>
        private InterruptCommunicationCheckParameter() { }
        /// <summary>
        /// Builds the request message with no table and no CopyTo, so the result holds only the
        /// message type's default values.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck input)
        {
            //メッセージ変換
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck output =
                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck();
            //返却
            return output;
        }
        /// <summary>
        /// Converts the communication check response. Only its Result is mapped.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtInterruptCommunicationCheckNS.AppResExtInterruptCommunicationCheck input)
        {
            #region 対応表A→B
            // A single row. Its column-0 path is the string CopyTo receives for the message side,
            // so keep its exact spelling in mind when matching against the message type.
            string[,] ParameterTable =
            {
                {"AppResInterruptCommunicationCheck.Result","ResInterruptCommunicationCheck.Result"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck output =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck();
            // New copier per call.
            CopyValue copy = new CopyValue();
            // Passes false for the response direction.
            copy.CopyTo(false, ParameterTable,
              input, output);
            //返却
            return output;
        }
    }
    #endregion
    #region SetLanguageDataParameter
    /// <summary>
    /// SetLanguageDataメソッドのパラメータ変換
    /// </summary>
    internal class SetLanguageDataParameter
    {
        /// <summary>
        /// Static-only helper with a hidden constructor.
        /// </summary>
        private SetLanguageDataParameter() { }
        /// <summary>
        /// Builds the language data write request entirely from the table.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
        {
            #region 対応表A→B
            // The same five members as in GetLanguageDataParameter's response table, so data read
            // with that call can be written back through this one.
            string[,] ParameterTable =
            {
                {"AppReqExtSetLanguageData.SpecifiedLanguage","ReqSetLanguageData.SpecifiedLanguage"},
                {"AppReqExtSetLanguageData.ControlList","ReqSetLanguageData.ControlList"},
                {"AppReqExtSetLanguageData.Screen","ReqSetLanguageData.Screen"},
                {"AppReqExtSetLanguageData.ScreenList","ReqSetLanguageData.ScreenList"},
                {"AppReqExtSetLanguageData.CacheMessageSetting","ReqSetLanguageData.CacheMessageSetting"},
            };
            #endregion
            //メッセージ変換
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData output =
                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
            // Fresh copier per call.
            CopyValue copy = new CopyValue();
            // Passes true for the request direction. Nothing is patched afterwards.
            copy.CopyTo(true, ParameterTable,
              input, output);
            //返却
            return output;
        }
    }
    #endregion
}

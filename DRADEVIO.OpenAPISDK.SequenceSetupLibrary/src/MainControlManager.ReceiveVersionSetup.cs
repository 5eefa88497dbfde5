/*
 * Builds and tears down the per-version message setup libraries behind a device communication
 * setting, and registers a receive handler for each function version to be received. The public
 * entry checks its arguments, clears earlier state, then runs setup in single mode; on any failure
 * it clears again and rethrows a wrapped SDK exception. Setup works on a clone. It creates the
 * library for the setting's own version, then reuses or creates one library per receive version
 * and adds a Receive wrapper to the request collection. Clear resets the library fields, managers,
 * collection and stored configuration, and Set fills them.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;

using Exception = System.Exception;
using MessageSetup4_10Library = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_11Library = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_12Library = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_13Library = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup5_0Library = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup5_1Library = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup5_2Library = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup5_3Library = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup5_4Library = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup5_5Library = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup5_6Library = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MethodBase = System.Reflection.MethodBase;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    public partial class MainControlManager : System.IDisposable
    {
		#region public method

		/// <summary>
		/// Replaces the whole communication state with a new one. The argument checks sit outside
		/// the try block, so a null argument throws without touching the libraries already set up.
		/// Valid input always tears everything down before rebuilding, and a failed rebuild ends
		/// with everything cleared, so a failed call leaves no previous or partial setup.
		/// </summary>
		public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting, ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            // SDKTrace log.(Trace)
            // method name and argument.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			
            // check argument.
            // argument null check.
            if (deviceCommunicationSetting == null)
            {
                // DEVICE_COMMUNICATION_SETTING is the argument name reported by the exception, and
                // the fatal log records the same message before it is thrown.
                SDKLibraryArgumentNullException argumentNullException = new SDKLibraryArgumentNullException(DEVICE_COMMUNICATION_SETTING);

                // SDKTrace log.(Fatal)
                SDKTrace.Fatal(argumentNullException.Message, m_MFPLogInfo);

                throw argumentNullException;
            }
            // A null list is accepted and later defaults to the setting's own version. A list
            // whose FunctionVersion is null is rejected here because setup iterates that
            // collection.
            if (receiveFunctionVersionList != null && receiveFunctionVersionList.FunctionVersion == null)
            {
                // The argument name is given as a path so the message points at the inner
                // collection rather than at the list object itself.
                SDKLibraryArgumentNullException argumentNullException = new SDKLibraryArgumentNullException("receiveFunctionVersionList.FunctionVersion");

                // SDKTrace log.(Fatal)
                SDKTrace.Fatal(argumentNullException.Message, m_MFPLogInfo);

                throw argumentNullException;
            }

            // SDKTrace log.(Trace)
            // Xml serialize a deviceCommunicationSetting.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);

            // Clearing first disposes any libraries from an earlier call before new ones are made.
            // Anything thrown inside, including the not-supported exceptions raised by setup,
            // reaches the catch block, which clears again so the half-built libraries are
            // disposed.
            try
            {
                // clear DeviceCommunicationSetting
                ClearDeviceCommunicationSetting();

                //set DeviceCommunicationSetting
                SetDeviceCommunicationSetting(deviceCommunicationSetting, ReceiveFunctionVersionType.Single, receiveFunctionVersionList);
            }
            // exception
            catch (Exception e)
            {
                // clear DeviceCommunicationSetting
                ClearDeviceCommunicationSetting();

                // exception package class.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);

                // SDKTrace log.(Fatal)
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                // throw exception.
                throw exception;

            }
        }

        #endregion

        #region private method
        /// <summary>
        /// clear DeviceCommunicationSetting.
        /// </summary>
        private void ClearDeviceCommunicationSetting()
        {
            // message setup library process to end.
            StopReceiveEventControl();

            // message setup library delete.
            // mesesage setup library 4.10
            if (m_Main4_10 != null)
            {
                // Each field is nulled right after Dispose, so the second Clear on the failure
                // path skips libraries that were already released instead of disposing them twice.
                m_Main4_10.Dispose();
                m_Main4_10 = null;
            }

            // mesesage setup library 4.11
            if (m_Main4_11 != null)
            {
                m_Main4_11.Dispose();
                m_Main4_11 = null;
            }

            // mesesage setup library 4.12
            if (m_Main4_12 != null)
            {
                m_Main4_12.Dispose();
                m_Main4_12 = null;
            }

            // mesesage setup library 4.13
            if (m_Main4_13 != null)
            {
                // The same dispose-and-null step repeats for every version field. Any version left
                // non-null here would be reused by the next setup instead of being rebuilt.
                m_Main4_13.Dispose();
                m_Main4_13 = null;
            }

            // mesesage setup library 5.0
            if (m_Main5_0 != null)
            {
                m_Main5_0.Dispose();
                m_Main5_0 = null;
            }

            // mesesage setup library 5.1
            if (m_Main5_1 != null)
            {
                m_Main5_1.Dispose();
                m_Main5_1 = null;
            }

            // mesesage setup library 5.2
            if (m_Main5_2 != null)
            {
                m_Main5_2.Dispose();
                m_Main5_2 = null;
            }

            // mesesage setup library 5.3
            if (m_Main5_3 != null)
            {
                m_Main5_3.Dispose();
                m_Main5_3 = null;
            }

            // mesesage setup library 5.4
            if (m_Main5_4 != null)
            {
                m_Main5_4.Dispose();
                m_Main5_4 = null;
            }

            // mesesage setup library 5.5
            if (m_Main5_5 != null)
            {
                m_Main5_5.Dispose();
                m_Main5_5 = null;
            }

            // mesesage setup library 5.6
            if (m_Main5_6 != null)
            {
                // Only the library fields are disposed. The managers and the collection below are
                // just dropped or emptied.
                m_Main5_6.Dispose();
                m_Main5_6 = null;
            }

            // FunctionVersionManagert delete.
            m_FunctionVersionManager = null;

            // SequenceSetupLibrary SequenceControlManager delete.
            m_SequenceManager = null;

            // DevReqMessage command queue clear
            m_DevReqManagerCollection.Clear();

            // DeviceCommunicationSetting delete.
            m_Configuration.DeviceCommunicationSetting = null;
            // Both stored values stay null until setup finishes, so after a failed setup the
            // configuration holds no setting.
            m_Configuration.ReceiveFunctionVersionList = null;
 		}

        /// <summary>
        /// set DeviceCommunicationSetting.
        /// </summary>
        /// <param name="receiveFVType"></param>
        /// <param name="receiveFVList"></param>
        private void SetDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting, ReceiveFunctionVersionType receiveFVType, ReceiveFunctionVersionList receiveFVList)
        {
            // DCS copy
            DeviceCommunicationSetting dcs = deviceCommunicationSetting.Clone();
 
            // Reception function version setup
            ReceiveFunctionVersionList rfvList = null;

            // set device description parameter.
            if (AddressInfo.IPAddress != "_@_ANY_DEVICE_@_")
            {
                // The clone is passed by ref, so this call may replace it. Every later step uses
                // whatever object it leaves in dcs.
                this.SetDeviceDescriptionParameter(ref dcs);
            }
            else
            {
                // When the address IP equals the sentinel string, no description parameters are
                // filled, and the clone carries no send setting into the libraries built below.
                dcs.SendSetting = null;
            }


            // FunctionVersionManager create.
            m_FunctionVersionManager = new FunctionVersionManager(dcs.FunctionVersionSetting);
            // The setting's own version is kept here because the receive loop overwrites
            // FunctionVersion on the clone before each extra library. It is written back just
            // before the clone is stored.
            var ownFunctionVersion = dcs.FunctionVersionSetting.FunctionVersion;

            // create message setup library.
            switch (m_FunctionVersionManager.Version)
            {
                # region V4_10

                // Exactly one library is created here, for the setting's own version. The receive
                // step below finds that field already set and reuses it. Example: a 5.1 setting
                // fills m_Main5_1 here, and a 5.1 receive entry later only wraps it.
                case FunctionVersionManager.EnumVersion.V4_10:
                    // create message setup library 4_10
                    m_Main4_10 = this.CreateMessageSetup4_10Library(dcs);
                    break;
                #endregion

                #region 4_11
                // The same pattern holds for each supported version: one field per version, filled
                // from the unmodified clone.
                case FunctionVersionManager.EnumVersion.V4_11:
                    // create message setup library 4_11
                    m_Main4_11 = this.CreateMessageSetup4_11Library(dcs);
                    break;
                #endregion

                #region 4_12
                case FunctionVersionManager.EnumVersion.V4_12:

                    // create message setup library 4_12
                    m_Main4_12 = this.CreateMessageSetup4_12Library(dcs);
                    break;
                #endregion

				#region 4_13
				// Cases exist only for 4.10 through 5.6. Earlier versions that the receive loop
				// accepts have no library and fall to the default below.
				case FunctionVersionManager.EnumVersion.V4_13:

					// create message setup library 4_13
					m_Main4_13 = this.CreateMessageSetup4_13Library(dcs);
					break;
                #endregion

                #region 5_0
				// V5.0
		        case FunctionVersionManager.EnumVersion.V5_0:

			        // create message setup library 5_0
			        m_Main5_0 = this.CreateMessageSetup5_0Library(dcs);
			        // As with the other cases, the created library has already received its device
			        // communication setting through the converter.
			        break;
                #endregion

                #region 5_1
                // V5.1
                case FunctionVersionManager.EnumVersion.V5_1:

                    // create message setup library 5_1
                    m_Main5_1 = this.CreateMessageSetup5_1Library(dcs);
                    break;
                #endregion

                #region 5_2
                // V5.2
                case FunctionVersionManager.EnumVersion.V5_2:

                    // create message setup library 5_2
                    m_Main5_2 = this.CreateMessageSetup5_2Library(dcs);
                    break;
                #endregion

                #region 5_3
                // V5.3
                case FunctionVersionManager.EnumVersion.V5_3:

                    // create message setup library 5_3
                    m_Main5_3 = this.CreateMessageSetup5_3Library(dcs);
                    break;
                #endregion

                #region 5_4
                // V5.4
                case FunctionVersionManager.EnumVersion.V5_4:

                    // create message setup library 5_4
                    m_Main5_4 = this.CreateMessageSetup5_4Library(dcs);
                    break;
                #endregion

                #region 5_5
                // V5.5
                case FunctionVersionManager.EnumVersion.V5_5:

                    // create message setup library 5_5
                    m_Main5_5 = this.CreateMessageSetup5_5Library(dcs);
                    break;
                #endregion

                #region 5_6
                // V5.6
                case FunctionVersionManager.EnumVersion.V5_6:

                    // create message setup library 5_6
                    m_Main5_6 = this.CreateMessageSetup5_6Library(dcs);
                    // V5_6 is the highest version handled here and in both receive modes.
                    break;
                #endregion

                #region Default
                // default process
                default:
                    // function version not supported exception.
                    SDKLibraryNotSupportedException notSupportedException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);

                    // SDKTrace log.(Fatal)
                    SDKTrace.Fatal(notSupportedException.Message, m_MFPLogInfo);

                    // An unsupported setting version throws before any receive wrapper is added.
                    // The entry method's catch then disposes anything created.
                    throw notSupportedException;
                #endregion

            }

            // reception function version select.
            // single.
            if (receiveFVType == ReceiveFunctionVersionType.Single)
            {
                // no specified received function version.
                if (receiveFVList == null)
                {
                    // default: function version of the setting
                    rfvList = new ReceiveFunctionVersionList();
                    // Example: a 4.12 setting with no list gives [4.12]. The loop reuses
                    // m_Main4_12 from the switch and adds a single V4_12 receiver.
                    rfvList.Add(dcs.FunctionVersionSetting.FunctionVersion);
                }
                else
                {
                    // The stored list is the result of Clone rather than the caller's object.
                    rfvList = receiveFVList.Clone();
                }

                // Each entry adds one receiver. A repeated entry such as [5.0, 5.0] creates the
                // 5.0 library at most once, but adds two Receive objects that share it.
                foreach (var fv in rfvList.FunctionVersion)
                {
                    // Any value that maps to none of the listed members goes to the default branch
                    // and aborts setup.
                    switch (FunctionVersionManager.ToEnumVersion(fv))
                    {
                        // Versions 1.0 to 4.9 are accepted but get no library and no receiver,
                        // though they stay in the stored list. Example: setting 5.2 with [4.9,
                        // 5.2] adds only the V5_2 receiver and stores [4.9, 5.2].
                        case FunctionVersionManager.EnumVersion.V1_0:
                        case FunctionVersionManager.EnumVersion.V1_1:
                        case FunctionVersionManager.EnumVersion.V1_2:
                        case FunctionVersionManager.EnumVersion.V1_3:
                        case FunctionVersionManager.EnumVersion.V2_0:
                        case FunctionVersionManager.EnumVersion.V2_1:
                        case FunctionVersionManager.EnumVersion.V2_5:
                        case FunctionVersionManager.EnumVersion.V3_5:
                        case FunctionVersionManager.EnumVersion.V3_6:
                        case FunctionVersionManager.EnumVersion.V3_7:
                        case FunctionVersionManager.EnumVersion.V3_8:
                        case FunctionVersionManager.EnumVersion.V4_0:
                        case FunctionVersionManager.EnumVersion.V4_1:
                        case FunctionVersionManager.EnumVersion.V4_2:
                        case FunctionVersionManager.EnumVersion.V4_5:
                        case FunctionVersionManager.EnumVersion.V4_6:
                        case FunctionVersionManager.EnumVersion.V4_7:
                        case FunctionVersionManager.EnumVersion.V4_8:
                        case FunctionVersionManager.EnumVersion.V4_9:
                            // Breaking here, rather than throwing, is what lets these older
                            // versions through the default check.
                            break;

                        #region V4_10
                        case FunctionVersionManager.EnumVersion.V4_10:
                            // A non-null field means the switch above already built this version,
                            // or an earlier entry in the list did.
                            if (m_Main4_10 == null)
                            {
                                // Setup works on a clone of the caller's setting, so this
                                // overwrite never reaches the caller. Each extra library must be
                                // created with its own receive version, so the version is
                                // rewritten just before creation. The setting's own version is
                                // put back before the setting is stored. Example:
                                // setting 5.2 with list [5.2, 4.13]. The 5.2 library is reused and
                                // the 4.13 library is created, and the stored FunctionVersion
                                // stays 5.2.
                                dcs.FunctionVersionSetting.FunctionVersion = fv;
                                m_Main4_10 = this.CreateMessageSetup4_10Library(dcs);
                            }
                            // The receiver wraps the same library instance kept in the field, so
                            // the later Clear disposes it only through that field.
                            m_DevReqManagerCollection.Add(new V4_10.Receive.Receive(m_Main4_10));
                            break;
                        #endregion

                        #region V4_11
                        case FunctionVersionManager.EnumVersion.V4_11:
                            if (m_Main4_11 == null)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = fv;
                                // This is created like the 4.10 case, with the version just
                                // written into the clone.
                                m_Main4_11 = this.CreateMessageSetup4_11Library(dcs);
                            }
                            m_DevReqManagerCollection.Add(new V4_11.Receive.Receive(m_Main4_11));
                            break;
                        #endregion

                        #region V4_12
                        case FunctionVersionManager.EnumVersion.V4_12:
                            if (m_Main4_12 == null)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = fv;
                                m_Main4_12 = this.CreateMessageSetup4_12Library(dcs);
                            }
                            // From here each version repeats the reuse-or-create step and then
                            // appends its receiver, so receivers follow the order of the list.
                            m_DevReqManagerCollection.Add(new V4_12.Receive.Receive(m_Main4_12));
                            break;
                        #endregion

						#region V4_13
						case FunctionVersionManager.EnumVersion.V4_13:
							if (m_Main4_13 == null)
							{
								dcs.FunctionVersionSetting.FunctionVersion = fv;
								m_Main4_13 = this.CreateMessageSetup4_13Library(dcs);
							}
							m_DevReqManagerCollection.Add(new V4_13.Receive.Receive(m_Main4_13));
							break;
                        #endregion

						#region V5_0
					    case FunctionVersionManager.EnumVersion.V5_0:
						    if (m_Main5_0 == null)
						    {
							    dcs.FunctionVersionSetting.FunctionVersion = fv;
							    m_Main5_0 = this.CreateMessageSetup5_0Library(dcs);
						    }
						    // The 5.0 receiver wraps whichever 5.0 instance exists, the primary
						    // one or the one just created.
						    m_DevReqManagerCollection.Add(new V5_0.Receive.Receive(m_Main5_0));
						    break;
                        #endregion

                        #region V5_1
                        case FunctionVersionManager.EnumVersion.V5_1:
                            if (m_Main5_1 == null)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = fv;
                                m_Main5_1 = this.CreateMessageSetup5_1Library(dcs);
                            }
                            m_DevReqManagerCollection.Add(new V5_1.Receive.Receive(m_Main5_1));
                            break;
                        #endregion

                        #region V5_2
                        case FunctionVersionManager.EnumVersion.V5_2:
                            if (m_Main5_2 == null)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = fv;
                                m_Main5_2 = this.CreateMessageSetup5_2Library(dcs);
                            }
                            // If the setting itself is 5.2, this reuses the library from the
                            // switch, as in the example above.
                            m_DevReqManagerCollection.Add(new V5_2.Receive.Receive(m_Main5_2));
                            break;
                        #endregion

                        #region V5_3
                        case FunctionVersionManager.EnumVersion.V5_3:
                            if (m_Main5_3 == null)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = fv;
                                m_Main5_3 = this.CreateMessageSetup5_3Library(dcs);
                            }
                            m_DevReqManagerCollection.Add(new V5_3.Receive.Receive(m_Main5_3));
                            break;
                        #endregion

                        #region V5_4
                        case FunctionVersionManager.EnumVersion.V5_4:
                            if (m_Main5_4 == null)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = fv;
                                m_Main5_4 = this.CreateMessageSetup5_4Library(dcs);
                            }
                            m_DevReqManagerCollection.Add(new V5_4.Receive.Receive(m_Main5_4));
                            break;
                        #endregion

                        #region V5_5
                        case FunctionVersionManager.EnumVersion.V5_5:
                            if (m_Main5_5 == null)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = fv;
                                m_Main5_5 = this.CreateMessageSetup5_5Library(dcs);
                            }
                            m_DevReqManagerCollection.Add(new V5_5.Receive.Receive(m_Main5_5));
                            break;
                        #endregion

                        #region V5_6
                        case FunctionVersionManager.EnumVersion.V5_6:
                            if (m_Main5_6 == null)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = fv;
                                m_Main5_6 = this.CreateMessageSetup5_6Library(dcs);
                            }
                            // This is the last supported receive version. Anything newer reaches
                            // the default branch.
                            m_DevReqManagerCollection.Add(new V5_6.Receive.Receive(m_Main5_6));
                            break;
                        #endregion

                        #region Default
                        // default process
                        default:
                            // function version not supported exception.
                            SDKLibraryNotSupportedException notSupportedException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                            // SDKTrace log.(Fatal)
                            SDKTrace.Fatal(notSupportedException.Message, m_MFPLogInfo);
                            // A throw mid-loop leaves the libraries and receivers built so far in
                            // the fields. The entry method's catch removes them by calling Clear.
                            throw notSupportedException;
                            #endregion
					}
                }
            }
            // all.
            else
            {
                // All mode ignores receiveFVList and builds a library for every version from 4.10
                // to 5.6, reusing the one the switch made. It always adds eleven receivers in this
                // fixed order.
                if (m_Main4_10 == null)
                {
                    // The version is rewritten before each creation, as in the single mode, and the
                    // setting's own version is put back before the setting is stored.
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V4_10);
                    // The rewritten version goes into the clone before this call, so the converter
                    // in the creator sees 4.10.
                    m_Main4_10 = this.CreateMessageSetup4_10Library(dcs);
                }
                m_DevReqManagerCollection.Add(new V4_10.Receive.Receive(m_Main4_10));

                if (m_Main4_11 == null)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V4_11);
                    m_Main4_11 = this.CreateMessageSetup4_11Library(dcs);
                }
                m_DevReqManagerCollection.Add(new V4_11.Receive.Receive(m_Main4_11));

                if (m_Main4_12 == null)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V4_12);
                    m_Main4_12 = this.CreateMessageSetup4_12Library(dcs);
                }
                m_DevReqManagerCollection.Add(new V4_12.Receive.Receive(m_Main4_12));

				if (m_Main4_13 == null)
				{
					dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V4_13);
					m_Main4_13 = this.CreateMessageSetup4_13Library(dcs);
				}
				// Each block pairs one creation guard with an unconditional Add, so the collection
				// gets one receiver per version even when the library was reused.
				m_DevReqManagerCollection.Add(new V4_13.Receive.Receive(m_Main4_13));

				if (m_Main5_0 == null)
				{
					dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V5_0);
					m_Main5_0 = this.CreateMessageSetup5_0Library(dcs);
				}
				m_DevReqManagerCollection.Add(new V5_0.Receive.Receive(m_Main5_0));

                if (m_Main5_1 == null)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V5_1);
                    m_Main5_1 = this.CreateMessageSetup5_1Library(dcs);
                }
                m_DevReqManagerCollection.Add(new V5_1.Receive.Receive(m_Main5_1));

                if (m_Main5_2 == null)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V5_2);
                    m_Main5_2 = this.CreateMessageSetup5_2Library(dcs);
                }
                // For a 5.2 setting the guard is false here, and only the receiver is added.
                m_DevReqManagerCollection.Add(new V5_2.Receive.Receive(m_Main5_2));

                if (m_Main5_3 == null)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V5_3);
                    m_Main5_3 = this.CreateMessageSetup5_3Library(dcs);
                }
                m_DevReqManagerCollection.Add(new V5_3.Receive.Receive(m_Main5_3));

                if (m_Main5_4 == null)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V5_4);
                    m_Main5_4 = this.CreateMessageSetup5_4Library(dcs);
                }
                m_DevReqManagerCollection.Add(new V5_4.Receive.Receive(m_Main5_4));

                if (m_Main5_5 == null)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V5_5);
                    m_Main5_5 = this.CreateMessageSetup5_5Library(dcs);
                }
                m_DevReqManagerCollection.Add(new V5_5.Receive.Receive(m_Main5_5));

                if (m_Main5_6 == null)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V5_6);
                    m_Main5_6 = this.CreateMessageSetup5_6Library(dcs);
                }
                // After this line the clone's FunctionVersion holds 5.6, or the last version
                // created. It is restored before storing.
                m_DevReqManagerCollection.Add(new V5_6.Receive.Receive(m_Main5_6));

                // The stored list is rebuilt in the same order as the receivers added above, one
                // entry per version.
                rfvList = new ReceiveFunctionVersionList();
                rfvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V4_10));
                rfvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V4_11));
                rfvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V4_12));
                rfvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V4_13));
                rfvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V5_0));
                rfvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V5_1));
                rfvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V5_2));
                rfvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V5_3));
                rfvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V5_4));
                rfvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V5_5));
                // The list ends with 5.6, so it holds eleven entries.
                rfvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V5_6));
            }

            // DeviceCommunicationSetting update.
            dcs.FunctionVersionSetting.FunctionVersion = ownFunctionVersion;
            // The clone, with its own version restored, is stored only after every library and
            // receiver exists. The stored list is either the default, the cloned caller list or
            // the full list.
            m_Configuration.DeviceCommunicationSetting = dcs;
            m_Configuration.ReceiveFunctionVersionList = rfvList;
		}

        // message setup library create

		#region 4_10

		/// <summary>
		/// create message setup library 4_10
		/// </summary>
		/// <param name="dcs"></param>
		/// <returns></returns>
		private MessageSetup4_10Library.MainControlManager CreateMessageSetup4_10Library(DeviceCommunicationSetting dcs)
		{
			// SDKTrace log.(Trace)
			// method name and argument.
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// Each library gets a new AddressInfo filled from this manager's configured IP and MAC
			// address. The common library setting, when configured, is applied before the device
			// communication setting, and the latter is converted from dcs exactly as passed,
			// including any FunctionVersion the caller has just written.
			MessageSetup4_10Library.MainControlManager main = new MessageSetup4_10Library.MainControlManager(
				new MessageSetup4_10Library.IF.AddressInfoNS.AddressInfo
				{
					IPAddress = m_Configuration.AddressInfo.IPAddress,
					MacAddress = m_Configuration.AddressInfo.MacAddress,
				});

            // CommonLibrarySetting is not null.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // init common library setting 4_10
                main.InitCommonLibrarySetting(new V4_10.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // init device communication setting 4_10
            main.InitDeviceCommunicationSetting(new V4_10.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));

			// Nothing here stores the instance. The caller assigns it to the matching field, and
			// Clear later disposes it from there.
			return main;


		}
		#endregion

		#region 4_11

		/// <summary>
		/// create message setup library 4_11
		/// </summary>
		/// <param name="dcs"></param>
		/// <returns></returns>
		private MessageSetup4_11Library.MainControlManager CreateMessageSetup4_11Library(DeviceCommunicationSetting dcs)
		{
			// SDKTrace log.(Trace)
			// method name and argument.
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // This follows the same steps as the 4.10 creator, but uses the V4_11 converters for
            // both settings.
            MessageSetup4_11Library.MainControlManager main = new MessageSetup4_11Library.MainControlManager(
					new MessageSetup4_11Library.IF.AddressInfoNS.AddressInfo
					{
						IPAddress = m_Configuration.AddressInfo.IPAddress,
						MacAddress = m_Configuration.AddressInfo.MacAddress,
					});

			// SequenceSetupLibrary CommonLibrarySetting convert CommonLibrarySetting 4_11.
			if (m_Configuration.CommonLibrarySetting != null)
			{
				// init common library setting
				main.InitCommonLibrarySetting(new V4_11.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting) );
			}
            // init device communication setting
			main.InitDeviceCommunicationSetting(new V4_11.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));

            // The returned instance is already initialised with the device communication setting.
            return main;


		}
		#endregion

		#region 4_12

		/// <summary>
		/// create message setup library 4_12
		/// </summary>
		/// <param name="dcs"></param>
		/// <returns></returns>
		private MessageSetup4_12Library.MainControlManager CreateMessageSetup4_12Library(DeviceCommunicationSetting dcs)
		{
			// SDKTrace log.(Trace)
			// method name and argument.
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // This uses the V4_12 converters. The AddressInfo and setting order are the same as in
            // the other creators.
            MessageSetup4_12Library.MainControlManager main = new MessageSetup4_12Library.MainControlManager(
					new MessageSetup4_12Library.IF.AddressInfoNS.AddressInfo
					{
						IPAddress = m_Configuration.AddressInfo.IPAddress,
						MacAddress = m_Configuration.AddressInfo.MacAddress,
					});

			// SequenceSetupLibrary CommonLibrarySetting convert CommonLibrarySetting 4_12.
			if (m_Configuration.CommonLibrarySetting != null)
			{
				// init common library setting
				main.InitCommonLibrarySetting(new V4_12.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting) );
			}
            // init device communication setting
			main.InitDeviceCommunicationSetting(new V4_12.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));

            // The caller decides whether this becomes the primary library or a receive-only one.
            return main;


		}
		#endregion

        #region 4_13

		/// <summary>
		/// create message setup library 4_13
		/// </summary>
		/// <param name="dcs"></param>
		/// <returns></returns>
		private MessageSetup4_13Library.MainControlManager CreateMessageSetup4_13Library(DeviceCommunicationSetting dcs)
		{
			// SDKTrace log.(Trace)
			// method name and argument.
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // This uses the V4_13 converters. The common setting is skipped when the configuration
            // has none.
            MessageSetup4_13Library.MainControlManager main = new MessageSetup4_13Library.MainControlManager(
					new MessageSetup4_13Library.IF.AddressInfoNS.AddressInfo
					{
						IPAddress = m_Configuration.AddressInfo.IPAddress,
						MacAddress = m_Configuration.AddressInfo.MacAddress,
					});

			// SequenceSetupLibrary CommonLibrarySetting convert CommonLibrarySetting 4_13.
			if (m_Configuration.CommonLibrarySetting != null)
			{
				// init common library setting
				main.InitCommonLibrarySetting(new V4_13.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
			}
            // init device communication setting
			main.InitDeviceCommunicationSetting(new V4_13.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));

            // This instance is returned for the caller to store and later dispose.
            return main;
		}
        #endregion

        #region 5_0

		/// <summary>
		/// create message setup library 5_0
		/// </summary>
		/// <param name="dcs"></param>
		/// <returns></returns>
		private MessageSetup5_0Library.MainControlManager CreateMessageSetup5_0Library(DeviceCommunicationSetting dcs)
		{
			// SDKTrace log.(Trace)
			// method name and argument.
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// This uses the V5_0 converters. The device communication conversion always runs, so
			// dcs is needed even when the common setting is absent.
			MessageSetup5_0Library.MainControlManager main = new MessageSetup5_0Library.MainControlManager(
					new MessageSetup5_0Library.IF.AddressInfoNS.AddressInfo
					{
						IPAddress = m_Configuration.AddressInfo.IPAddress,
						MacAddress = m_Configuration.AddressInfo.MacAddress,
					});

			// SequenceSetupLibrary CommonLibrarySetting convert CommonLibrarySetting 5_0.
			if (m_Configuration.CommonLibrarySetting != null)
			{
				// init common library setting
				main.InitCommonLibrarySetting(new V5_0.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
			}
			// init device communication setting
			main.InitDeviceCommunicationSetting(new V5_0.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));

			// The caller assigns this to m_Main5_0 and disposes it during Clear.
			return main;
		}
        #endregion

        #region 5_1

		/// <summary>
		/// create message setup library 5_1
		/// </summary>
		/// <param name="dcs"></param>
		/// <returns></returns>
		private MessageSetup5_1Library.MainControlManager CreateMessageSetup5_1Library(DeviceCommunicationSetting dcs)
		{
			// SDKTrace log.(Trace)
			// method name and argument.
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// This uses the V5_1 converters. The address values come from the configuration, not
			// from dcs.
			MessageSetup5_1Library.MainControlManager main = new MessageSetup5_1Library.MainControlManager(
					new MessageSetup5_1Library.IF.AddressInfoNS.AddressInfo
					{
						IPAddress = m_Configuration.AddressInfo.IPAddress,
						MacAddress = m_Configuration.AddressInfo.MacAddress,
					});

			// SequenceSetupLibrary CommonLibrarySetting convert CommonLibrarySetting 5_1.
			if (m_Configuration.CommonLibrarySetting != null)
			{
				// init common library setting
				main.InitCommonLibrarySetting(new V5_1.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
			}
			// init device communication setting
			main.InitDeviceCommunicationSetting(new V5_1.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));

			// The caller assigns this to m_Main5_1, and Clear disposes it from that field.
			return main;
		}
		#endregion
        #endregion
    }
}

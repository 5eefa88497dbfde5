/*
 * Picks and initializes the message-layer controller that matches the function version in a device
 * communication setting. InitDeviceCommunicationSetting rejects a null argument, logs it, and
 * continues on a clone that SetDeviceDescriptionParameter may adjust. It then builds a
 * FunctionVersionManager whose Version selects one switch case. Each supported case creates a
 * controller from m_Configuration's address, wraps it in a sequence held in m_SequenceManager,
 * optionally passes common library settings, and then passes the converted clone. The clone is
 * written back to m_Configuration only after a case finishes, and unsupported versions throw
 * instead.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using SDKCommonLibrary = DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DeviceContentsLibrary = DRADEVIO.OpenAPISDK.DeviceContentsLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    public partial class MainControlManager : IDisposable
    {
        /// <summary>
        /// This method is used to initialize device communication settings.
        /// </summary>
        /// <param name="deviceCommunicationSetting">Device communication settings</param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // Logs entry using the method name that reflection reports for the running method. It
            // is tagged with m_MFPLogInfo, as every trace and fatal call in this method is.
            SDKCommonLibrary.Logging.SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            //Parameter check
            if (deviceCommunicationSetting == null)
            {
                // A null argument is rejected before any field is touched. The exception is built
                // from the DEVICE_COMMUNICATION_SETTING constant, logged at Fatal level and then
                // thrown, so m_FunctionVersionManager, m_SequenceManager, the controller fields
                // and m_Configuration all keep their previous values.
                SDKCommonLibrary.SDKLibraryArgumentNullException exception = new SDKCommonLibrary.SDKLibraryArgumentNullException(DEVICE_COMMUNICATION_SETTING);
                SDKCommonLibrary.Logging.SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
            // The caller's object is serialized to XML for the trace before it is cloned. The log
            // therefore shows the input as received, not the copy that
            // SetDeviceDescriptionParameter may change afterwards.
            SDKCommonLibrary.Logging.SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), this.m_MFPLogInfo);

            // From here on only the clone is used. The argument itself is never passed on, and the
            // clone is what gets stored in m_Configuration at the end.
            DeviceCommunicationSetting clone = deviceCommunicationSetting.Clone();
            // Because clone is passed by ref, SetDeviceDescriptionParameter can change it or
            // replace the object it refers to. All later reads of clone.FunctionVersionSetting and
            // clone.DeviceLoginSetting, and the conversions in each case, see that result.
            SetDeviceDescriptionParameter(ref clone);

            // The version manager is replaced before the switch runs. It therefore holds the new
            // version even when the default branch later throws, or when a case fails partway.
            this.m_FunctionVersionManager = new FunctionVersionManager(clone.FunctionVersionSetting);
            // Only m_Main1_0 is cleared here. The other version-specific controller fields keep
            // any instance from an earlier call until their own case assigns a new one.
            if (this.m_Main1_0 != null)
            {
                this.m_Main1_0 = null;
            }

            // Exactly one case runs per call, and every supported case repeats the same steps. It
            // fills an address, creates a controller, builds the sequence, optionally initializes
            // common settings, then initializes communication settings. Cases differ only in which
            // field receives the controller and which version namespace supplies the two
            // converters. For example, Version V4_2 stores the controller in m_Main4_2 and
            // converts with V4_2.Convert.
            switch (m_FunctionVersionManager.Version)
            {
                #region message1.0
                // Version 1.0 keeps its controller in m_Main1_0, the field that was just cleared
                // above, and converts both settings with the V1_0 converters.
                case FunctionVersionManager.EnumVersion.V1_0:
                    if (true)
                    {
                        // A new AddressInfo of the message library is filled from
                        // m_Configuration.AddressInfo. That object must be non-null at this point,
                        // or the dereference throws after the version manager has already been
                        // replaced.
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_1_0 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_1_0.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_1_0.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        // Every case builds the controller from the same MessageSetup5_2Library
                        // type. The version chosen affects only the field it is stored in and the
                        // converters applied to the settings.
                        this.m_Main1_0 = new MessageSetup5_2Library.MainControlManager(addressInfo_1_0);
                        // m_SequenceManager is rebuilt around the new controller and the clone's
                        // login setting, replacing any sequence from an earlier call. It is
                        // created before either Init call on the controller, so it exists even if
                        // one of those calls throws.
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main1_0, clone.DeviceLoginSetting);
                        // Common library settings are optional. When
                        // m_Configuration.CommonLibrarySetting is null, the controller gets no
                        // InitCommonLibrarySetting call and the case moves straight to the
                        // communication settings.
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            // A fresh V1_0 converter maps the SDK-side common settings to the
                            // message library's form. In every case this call comes before
                            // InitDeviceCommunicationSetting on the same controller.
                            this.m_Main1_0.InitCommonLibrarySetting(new SequenceSetupLibrary.V1_0.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        // Last step of the case: the clone is converted with the V1_0 converter
                        // and passed to the controller. If this throws, the new controller and
                        // sequence stay assigned, but the write-back to m_Configuration after the
                        // switch is skipped.
                        this.m_Main1_0.InitDeviceCommunicationSetting(new V1_0.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message1.1
                // Version 1.1 follows the same steps as 1.0. The controller goes into m_Main1_1
                // and both converters come from V1_1.
                case FunctionVersionManager.EnumVersion.V1_1:
                    if (true)
                    {
                        // The address is copied into a new AddressInfo on each call, so later
                        // changes to m_Configuration.AddressInfo do not reach this object through
                        // these assignments.
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_1_1 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_1_1.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_1_1.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main1_1 = new MessageSetup5_2Library.MainControlManager(addressInfo_1_1);
                        // The sequence type is the V5_2 Sequence in this case as in all others.
                        // Only the controller instance handed to it differs.
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main1_1, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main1_1.InitCommonLibrarySetting(new SequenceSetupLibrary.V1_1.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        // The V1_1 converter produces the message form of the clone, including
                        // anything SetDeviceDescriptionParameter set on it.
                        this.m_Main1_1.InitDeviceCommunicationSetting(new V1_1.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message1.2
                // Version 1.2 stores its controller in m_Main1_2 and converts with the V1_2
                // classes. Nothing else in the steps changes.
                case FunctionVersionManager.EnumVersion.V1_2:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_1_2 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_1_2.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_1_2.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main1_2 = new MessageSetup5_2Library.MainControlManager(addressInfo_1_2);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main1_2, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            // Skipped when no common library setting is configured. The V1_2
                            // converter is created for this single call and not kept.
                            this.m_Main1_2.InitCommonLibrarySetting(new SequenceSetupLibrary.V1_2.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main1_2.InitDeviceCommunicationSetting(new V1_2.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message1.3
                // Version 1.3 uses m_Main1_3 and the V1_3 converters. Like every case, it reads
                // the address from m_Configuration rather than from the incoming setting.
                case FunctionVersionManager.EnumVersion.V1_3:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_1_3 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_1_3.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_1_3.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main1_3 = new MessageSetup5_2Library.MainControlManager(addressInfo_1_3);
                        // The login setting comes from the clone, not from the caller's argument,
                        // so an adjustment made by SetDeviceDescriptionParameter reaches the
                        // sequence.
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main1_3, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main1_3.InitCommonLibrarySetting(new SequenceSetupLibrary.V1_3.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main1_3.InitDeviceCommunicationSetting(new V1_3.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message2.0
                // Version 2.0 places the controller in m_Main2_0 and maps settings with the V2_0
                // converters.
                case FunctionVersionManager.EnumVersion.V2_0:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_2_0 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_2_0.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_2_0.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main2_0 = new MessageSetup5_2Library.MainControlManager(addressInfo_2_0);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main2_0, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            // For 2.0, common settings go through the V2_0 converter before the
                            // communication settings are sent, keeping the same order as the other
                            // versions.
                            this.m_Main2_0.InitCommonLibrarySetting(new SequenceSetupLibrary.V2_0.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main2_0.InitDeviceCommunicationSetting(new V2_0.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message2.1
                // Version 2.1 stores the controller in m_Main2_1 and uses the V2_1 converters.
                case FunctionVersionManager.EnumVersion.V2_1:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_2_1 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_2_1.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_2_1.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main2_1 = new MessageSetup5_2Library.MainControlManager(addressInfo_2_1);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main2_1, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main2_1.InitCommonLibrarySetting(new SequenceSetupLibrary.V2_1.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        // The converted clone is the only communication setting the 2.1 controller
                        // receives during this call.
                        this.m_Main2_1.InitDeviceCommunicationSetting(new V2_1.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message2.5
                // Version 2.5 follows the shared steps with m_Main2_5 and the V2_5 converters. No
                // versions between 2.1 and 2.5 have their own case, so other values in that range
                // reach the default branch.
                case FunctionVersionManager.EnumVersion.V2_5:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_2_5 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_2_5.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_2_5.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main2_5 = new MessageSetup5_2Library.MainControlManager(addressInfo_2_5);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main2_5, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main2_5.InitCommonLibrarySetting(new SequenceSetupLibrary.V2_5.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main2_5.InitDeviceCommunicationSetting(new V2_5.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message3.5
                // Version 3.5 stores its controller in m_Main3_5 and converts with the V3_5
                // classes.
                case FunctionVersionManager.EnumVersion.V3_5:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_3_5 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_3_5.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_3_5.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main3_5 = new MessageSetup5_2Library.MainControlManager(addressInfo_3_5);
                        // The 3.5 sequence replaces whatever m_SequenceManager held before, even
                        // one built for a different version by an earlier call.
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main3_5, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main3_5.InitCommonLibrarySetting(new SequenceSetupLibrary.V3_5.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main3_5.InitDeviceCommunicationSetting(new V3_5.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message3.6
                // Version 3.6 uses m_Main3_6 and the V3_6 converters.
                case FunctionVersionManager.EnumVersion.V3_6:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_3_6 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_3_6.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_3_6.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main3_6 = new MessageSetup5_2Library.MainControlManager(addressInfo_3_6);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main3_6, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            // As in the other cases, the null check on CommonLibrarySetting guards
                            // only this call. The communication settings below are sent either
                            // way.
                            this.m_Main3_6.InitCommonLibrarySetting(new SequenceSetupLibrary.V3_6.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main3_6.InitDeviceCommunicationSetting(new V3_6.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message3.7
                // Version 3.7 keeps its controller in m_Main3_7 and converts with V3_7.
                case FunctionVersionManager.EnumVersion.V3_7:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_3_7 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_3_7.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_3_7.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main3_7 = new MessageSetup5_2Library.MainControlManager(addressInfo_3_7);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main3_7, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main3_7.InitCommonLibrarySetting(new SequenceSetupLibrary.V3_7.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main3_7.InitDeviceCommunicationSetting(new V3_7.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message3.8
                // Version 3.8 follows the shared steps with m_Main3_8 and the V3_8 converters.
                case FunctionVersionManager.EnumVersion.V3_8:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_3_8 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_3_8.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_3_8.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main3_8 = new MessageSetup5_2Library.MainControlManager(addressInfo_3_8);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main3_8, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main3_8.InitCommonLibrarySetting(new SequenceSetupLibrary.V3_8.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        // For 3.8 the clone is converted with V3_8.Convert. A failure here leaves
                        // m_Configuration.DeviceCommunicationSetting unchanged.
                        this.m_Main3_8.InitDeviceCommunicationSetting(new V3_8.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message4.0
                // Version 4.0 stores the controller in m_Main4_0 and uses the V4_0 converters.
                case FunctionVersionManager.EnumVersion.V4_0:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_4_0 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_4_0.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_4_0.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main4_0 = new MessageSetup5_2Library.MainControlManager(addressInfo_4_0);
                        // The 4.0 sequence is bound to m_Main4_0, so later sequence work for this
                        // version goes through that controller.
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main4_0, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main4_0.InitCommonLibrarySetting(new SequenceSetupLibrary.V4_0.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main4_0.InitDeviceCommunicationSetting(new V4_0.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message4.1
                // Version 4.1 uses m_Main4_1 and the V4_1 converters.
                case FunctionVersionManager.EnumVersion.V4_1:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_4_1 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_4_1.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_4_1.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main4_1 = new MessageSetup5_2Library.MainControlManager(addressInfo_4_1);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main4_1, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main4_1.InitCommonLibrarySetting(new SequenceSetupLibrary.V4_1.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main4_1.InitDeviceCommunicationSetting(new V4_1.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message4.2
                // Version 4.2 keeps its controller in m_Main4_2 and converts with the V4_2
                // classes.
                case FunctionVersionManager.EnumVersion.V4_2:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_4_2 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_4_2.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_4_2.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main4_2 = new MessageSetup5_2Library.MainControlManager(addressInfo_4_2);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main4_2, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main4_2.InitCommonLibrarySetting(new SequenceSetupLibrary.V4_2.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main4_2.InitDeviceCommunicationSetting(new V4_2.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message4.5
                // Version 4.5 follows the shared steps with m_Main4_5 and the V4_5 converters.
                // Versions 4.3 and 4.4 have no case and therefore go to the default branch.
                case FunctionVersionManager.EnumVersion.V4_5:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_4_5 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_4_5.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_4_5.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main4_5 = new MessageSetup5_2Library.MainControlManager(addressInfo_4_5);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main4_5, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            // Common settings for 4.5 are converted with the V4_5 converter and
                            // sent only when configured.
                            this.m_Main4_5.InitCommonLibrarySetting(new SequenceSetupLibrary.V4_5.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main4_5.InitDeviceCommunicationSetting(new V4_5.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message4.6
                // Version 4.6 stores the controller in m_Main4_6 and uses the V4_6 converters.
                case FunctionVersionManager.EnumVersion.V4_6:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_4_6 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_4_6.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_4_6.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main4_6 = new MessageSetup5_2Library.MainControlManager(addressInfo_4_6);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main4_6, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main4_6.InitCommonLibrarySetting(new SequenceSetupLibrary.V4_6.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main4_6.InitDeviceCommunicationSetting(new V4_6.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message4.7
                // Version 4.7 uses m_Main4_7 and the V4_7 converters.
                case FunctionVersionManager.EnumVersion.V4_7:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_4_7 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_4_7.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_4_7.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main4_7 = new MessageSetup5_2Library.MainControlManager(addressInfo_4_7);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main4_7, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main4_7.InitCommonLibrarySetting(new SequenceSetupLibrary.V4_7.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main4_7.InitDeviceCommunicationSetting(new V4_7.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message4.8
                // Version 4.8 keeps its controller in m_Main4_8 and converts with V4_8.
                case FunctionVersionManager.EnumVersion.V4_8:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_4_8 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_4_8.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_4_8.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main4_8 = new MessageSetup5_2Library.MainControlManager(addressInfo_4_8);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main4_8, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main4_8.InitCommonLibrarySetting(new SequenceSetupLibrary.V4_8.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main4_8.InitDeviceCommunicationSetting(new V4_8.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message4.9
                // Version 4.9 follows the shared steps with m_Main4_9 and the V4_9 converters.
                case FunctionVersionManager.EnumVersion.V4_9:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_4_9 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_4_9.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_4_9.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main4_9 = new MessageSetup5_2Library.MainControlManager(addressInfo_4_9);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main4_9, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main4_9.InitCommonLibrarySetting(new SequenceSetupLibrary.V4_9.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main4_9.InitDeviceCommunicationSetting(new V4_9.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message4.10
                // Version 4.10 has its own case, field m_Main4_10 and converters V4_10, separate
                // from 4.1. The version is matched as an enum value, not as a decimal number.
                case FunctionVersionManager.EnumVersion.V4_10:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_4_10 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_4_10.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_4_10.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main4_10 = new MessageSetup5_2Library.MainControlManager(addressInfo_4_10);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main4_10, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main4_10.InitCommonLibrarySetting(new SequenceSetupLibrary.V4_10.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main4_10.InitDeviceCommunicationSetting(new V4_10.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message4.11
                // Version 4.11 uses m_Main4_11 and the V4_11 converters.
                case FunctionVersionManager.EnumVersion.V4_11:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_4_11 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_4_11.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_4_11.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main4_11 = new MessageSetup5_2Library.MainControlManager(addressInfo_4_11);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main4_11, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main4_11.InitCommonLibrarySetting(new SequenceSetupLibrary.V4_11.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main4_11.InitDeviceCommunicationSetting(new V4_11.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message4.12
                // Version 4.12 stores the controller in m_Main4_12 and converts with V4_12.
                case FunctionVersionManager.EnumVersion.V4_12:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_4_12 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_4_12.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_4_12.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main4_12 = new MessageSetup5_2Library.MainControlManager(addressInfo_4_12);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main4_12, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main4_12.InitCommonLibrarySetting(new SequenceSetupLibrary.V4_12.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main4_12.InitDeviceCommunicationSetting(new V4_12.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message4.13
                // Version 4.13 follows the shared steps with m_Main4_13 and the V4_13 converters.
                case FunctionVersionManager.EnumVersion.V4_13:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_4_13 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_4_13.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_4_13.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main4_13 = new MessageSetup5_2Library.MainControlManager(addressInfo_4_13);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main4_13, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main4_13.InitCommonLibrarySetting(new SequenceSetupLibrary.V4_13.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main4_13.InitDeviceCommunicationSetting(new V4_13.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message5.0
                // Version 5.0 keeps its controller in m_Main5_0 and uses the V5_0 converters.
                case FunctionVersionManager.EnumVersion.V5_0:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_5_0 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_5_0.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_5_0.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main5_0 = new MessageSetup5_2Library.MainControlManager(addressInfo_5_0);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main5_0, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main5_0.InitCommonLibrarySetting(new SequenceSetupLibrary.V5_0.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main5_0.InitDeviceCommunicationSetting(new V5_0.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message5.1
                // Version 5.1 uses m_Main5_1 and the V5_1 converters.
                case FunctionVersionManager.EnumVersion.V5_1:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_5_1 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_5_1.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_5_1.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main5_1 = new MessageSetup5_2Library.MainControlManager(addressInfo_5_1);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main5_1, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main5_1.InitCommonLibrarySetting(new SequenceSetupLibrary.V5_1.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main5_1.InitDeviceCommunicationSetting(new V5_1.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message5.2
                // Version 5.2 stores the controller in m_Main5_2. In this case the converters come
                // from the same V5_2 namespace as the sequence class every case uses.
                case FunctionVersionManager.EnumVersion.V5_2:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_5_2 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_5_2.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_5_2.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main5_2 = new MessageSetup5_2Library.MainControlManager(addressInfo_5_2);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main5_2, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            // The V5_2 common-settings converter is used only by this case. The
                            // other cases each use the converter of their own version namespace.
                            this.m_Main5_2.InitCommonLibrarySetting(new SequenceSetupLibrary.V5_2.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main5_2.InitDeviceCommunicationSetting(new V5_2.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message5.3
                // Version 5.3 follows the shared steps with m_Main5_3 and the V5_3 converters,
                // still wrapping the controller in the V5_2 sequence.
                case FunctionVersionManager.EnumVersion.V5_3:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_5_3 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_5_3.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_5_3.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main5_3 = new MessageSetup5_2Library.MainControlManager(addressInfo_5_3);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main5_3, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main5_3.InitCommonLibrarySetting(new SequenceSetupLibrary.V5_3.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main5_3.InitDeviceCommunicationSetting(new V5_3.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message5.4
                // Version 5.4 uses m_Main5_4 and the V5_4 converters.
                case FunctionVersionManager.EnumVersion.V5_4:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_5_4 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_5_4.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_5_4.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main5_4 = new MessageSetup5_2Library.MainControlManager(addressInfo_5_4);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main5_4, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main5_4.InitCommonLibrarySetting(new SequenceSetupLibrary.V5_4.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main5_4.InitDeviceCommunicationSetting(new V5_4.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message5.5
                // Version 5.5 keeps its controller in m_Main5_5 and converts with V5_5.
                case FunctionVersionManager.EnumVersion.V5_5:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_5_5 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_5_5.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_5_5.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main5_5 = new MessageSetup5_2Library.MainControlManager(addressInfo_5_5);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main5_5, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main5_5.InitCommonLibrarySetting(new SequenceSetupLibrary.V5_5.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        this.m_Main5_5.InitDeviceCommunicationSetting(new V5_5.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                #region message5.6
                // Version 5.6 is the last supported case. It stores the controller in m_Main5_6
                // and uses the V5_6 converters.
                case FunctionVersionManager.EnumVersion.V5_6:
                    if (true)
                    {
                        MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo addressInfo_5_6 = new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo();
                        addressInfo_5_6.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
                        addressInfo_5_6.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
                        this.m_Main5_6 = new MessageSetup5_2Library.MainControlManager(addressInfo_5_6);
                        this.m_SequenceManager = new SequenceSetupLibrary.V5_2.Sequence.Sequence(this.m_Main5_6, clone.DeviceLoginSetting);
                        if (this.m_Configuration.CommonLibrarySetting != null)
                        {
                            this.m_Main5_6.InitCommonLibrarySetting(new SequenceSetupLibrary.V5_6.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));
                        }

                        // As in every case, the communication settings are the final call on the
                        // new controller before the clone is stored.
                        this.m_Main5_6.InitDeviceCommunicationSetting(new V5_6.Convert.InitDeviceCommunicationSettingParameter().ToMessage(clone));
                    }
                    break;
                #endregion
                // Any Version value without a case above arrives here.
                default:
                    // The not-supported exception is built from the NOT_SUPPORTED_FUNCTION_VERSION
                    // constant, logged at Fatal level and thrown. By then m_FunctionVersionManager
                    // already holds the new version and m_Main1_0 has been cleared, but
                    // m_SequenceManager and m_Configuration keep their earlier values.
                    SDKCommonLibrary.SDKLibraryNotSupportedException exception = new SDKCommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                    SDKCommonLibrary.Logging.SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                    throw exception;
            }

            // Reached only when a case finished without throwing, so
            // m_Configuration.DeviceCommunicationSetting changes only after a successful
            // initialization. Later reads of the configuration see the adjusted clone rather than
            // the caller's object.
            this.m_Configuration.DeviceCommunicationSetting = clone;
        }
    }
}

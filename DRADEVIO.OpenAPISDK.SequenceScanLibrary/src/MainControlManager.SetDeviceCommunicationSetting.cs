/*
 * Builds the message machinery for one device connection from a communication setting supplied by
 * the caller. The setting is cloned first. Depending on the configured address, the clone then
 * either receives device description parameters or loses its send and session settings. A
 * FunctionVersionManager then picks one main version from the setting's FunctionVersionSetting,
 * the receive type and the receive list. That version decides which single message library is
 * built first and which Sequence class wraps it in m_SequenceManager. Receive handlers are then
 * added to m_DevReqManagerCollection, either for the listed versions in Single mode or for all 29
 * supported versions otherwise, building any library whose field is still null and reusing the
 * rest. A new SessionManager is created from the same setting last, and the setting and the
 * receive list are stored in m_Configuration.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary {

    public partial class MainControlManager : System.IDisposable {

        /// <summary>
        /// デバイス通信設定の情報を設定、インスタンス生成を行います。
        /// </summary>
        /// <param name="deviceCommunicationSetting">デバイス通信設定情報</param>
        /// <param name="receiveFVType">
        /// Enum.<see cref="DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionType"/>.<br />
        /// Auto：SDK内でFunctionVersionを自動生成する<br />
        /// User：<paramref name="receiveFVList"/>にユーザーが設定したFunctionVersionを使用する
        /// </param>
        /// <param name="receiveFVList">
        /// <paramref name="receiveFVType"/>がUserの場合に、<br />
        /// ユーザーが設定したFunctionVersionを<paramref name="receiveFVList"/>に設定する
        /// </param>
        private void SetDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting, ReceiveFunctionVersionType receiveFVType, ReceiveFunctionVersionList receiveFVList) {
            // The caller's object is cloned so that the rewrites below never reach it. Those
            // rewrites are the nulled send and session settings and the FunctionVersion reassigned
            // for each extra library. The clone is the object that ends up stored in the
            // configuration.
            DeviceCommunicationSetting setting = deviceCommunicationSetting.Clone();
            // Stays null until one of the two receive branches near the end assigns it. The Single
            // branch sets it to a clone of the caller's list or to a new one-entry list. The other
            // branch sets it to a newly built list of 29 versions. It is read only by the Single
            // loop and by the final store into m_Configuration, so the stored list always comes
            // from whichever branch ran.
            ReceiveFunctionVersionList list = null;

            // Only an address other than this value gets its device description parameters
            // applied. For this value no device description is read, and send and session settings
            // are cleared instead.
            if (this.AddressInfo.IPAddress != IF.AddressInfoNS.AddressInfo.ANY_DEVICE) {
                // The setting is passed by ref, so this call may replace the clone with a
                // different instance. Every later step reads the returned object.
                this.SetDeviceDescriptionParameter(ref setting);
            }
            else {
                // For this address both settings are null from here on. The SessionManager built
                // at the end therefore receives a null SessionSetting.
                setting.SendSetting = null;
                // SendSetting is cleared along with it. Both branches of this if finish before
                // FunctionVersionManager is built, so the main version is chosen from the setting
                // as it stands after SetDeviceDescriptionParameter or after this clearing. In this
                // case every Create call further down is handed this same object with both members
                // null.
                setting.SessionSetting = null;
            }

            // バージョンマネージャー
            this.m_FunctionVersionManager = new FunctionVersionManager(setting.FunctionVersionSetting, receiveFVType, receiveFVList);

            // バージョン取得
            FunctionVersionManager.EnumVersion version = this.m_FunctionVersionManager.Version;
            // This switch must run before the sequence switch. Each sequence case reads the
            // library field that this switch fills. If the order were swapped, the sequence would
            // be built over a null library.
            switch (version) {

                // スキャンライブラリオブジェクト生成
                case FunctionVersionManager.EnumVersion.Scan2_0:
                    // The setting still carries the negotiated FunctionVersion at this point. Each
                    // library for the main version is therefore built with that version, not with
                    // one from the receive list.
                    this.m_MessageScanMain2_0 = CreateMessageScan2_0Library(setting);
                    // The version was read into a local once, so this switch and the sequence
                    // switch branch on the same value. The receive phase further down does not use
                    // this local. It works from the receive list in Single mode or from the fixed
                    // set of 29 versions otherwise.
                    break;

                // This case, like every other one here, assigns only the field that matches its
                // version. All other library fields keep the value they had when the method was
                // entered. The receive phase tests those fields for null, so a field that was
                // already set on entry would be reused there rather than rebuilt.
                case FunctionVersionManager.EnumVersion.Scan2_1:
                    this.m_MessageScanMain2_1 = CreateMessageScan2_1Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.Scan2_2:
                    this.m_MessageScanMain2_2 = CreateMessageScan2_2Library(setting);
                    break;

                // Example: if Version is Scan3_0, only m_MessageScanMain3_0 is built here, from
                // the setting exactly as prepared above. The sequence switch then wraps that same
                // field in a V3_0 Sequence. At that point no other library has been built by this
                // call.
                case FunctionVersionManager.EnumVersion.Scan3_0:
                    this.m_MessageScanMain3_0 = CreateMessageScan3_0Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.Scan3_1:
                    this.m_MessageScanMain3_1 = CreateMessageScan3_1Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.Scan3_5:
                    this.m_MessageScanMain3_5 = CreateMessageScan3_5Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.Scan3_6:
                    this.m_MessageScanMain3_6 = CreateMessageScan3_6Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.Scan3_7:
                    this.m_MessageScanMain3_7 = CreateMessageScan3_7Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.Scan4_0:
                    this.m_MessageScanMain4_0 = CreateMessageScan4_0Library(setting);
                    break;

                // Each Create method here is passed the whole setting object, not only its
                // FunctionVersion. The send and session settings prepared above, or their null
                // values for the any-device address, therefore reach the main library as well.
                case FunctionVersionManager.EnumVersion.Scan4_5:
                    this.m_MessageScanMain4_5 = CreateMessageScan4_5Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.Scan4_6:
                    this.m_MessageScanMain4_6 = CreateMessageScan4_6Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.Scan4_8:
                    this.m_MessageScanMain4_8 = CreateMessageScan4_8Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.Scan4_9:
                    this.m_MessageScanMain4_9 = CreateMessageScan4_9Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.Scan4_10:
                    this.m_MessageScanMain4_10 = CreateMessageScan4_10Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.Scan4_12:
                    this.m_MessageScanMain4_12 = CreateMessageScan4_12Library(setting);
                    break;

                // The browser family starts here. Its libraries live in the
                // m_MessageScanBrowserMain fields, apart from the scan fields. Scan3_5 and
                // ScanBrowser3_5, for example, pick different cases and fill different fields.
                case FunctionVersionManager.EnumVersion.ScanBrowser1_0:
                    this.m_MessageScanBrowserMain1_0 = this.CreateMessageScanBrowser1_0Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser1_1:
                    this.m_MessageScanBrowserMain1_1 = this.CreateMessageScanBrowser1_1Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser3_5:
                    this.m_MessageScanBrowserMain3_5 = this.CreateMessageScanBrowser3_5Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser3_6:
                    this.m_MessageScanBrowserMain3_6 = this.CreateMessageScanBrowser3_6Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser3_7:
                    this.m_MessageScanBrowserMain3_7 = this.CreateMessageScanBrowser3_7Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser4_0:
                    this.m_MessageScanBrowserMain4_0 = this.CreateMessageScanBrowser4_0Library(setting);
                    break;

                // The two families do not list the same numbers. The browser cases start at 1_0
                // and include 4_1 and 4_7. The scan cases start at 2_0 and include 2_1, 2_2, 3_0
                // and 3_1. The sequence switch, the Single loop, the non-Single blocks and the
                // full list at the end repeat these exact sets.
                case FunctionVersionManager.EnumVersion.ScanBrowser4_1:
                    this.m_MessageScanBrowserMain4_1 = this.CreateMessageScanBrowser4_1Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser4_5:
                    this.m_MessageScanBrowserMain4_5 = this.CreateMessageScanBrowser4_5Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser4_6:
                    this.m_MessageScanBrowserMain4_6 = this.CreateMessageScanBrowser4_6Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser4_7:
                    this.m_MessageScanBrowserMain4_7 = CreateMessageScanBrowser4_7Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser4_8:
                    this.m_MessageScanBrowserMain4_8 = CreateMessageScanBrowser4_8Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser4_9:
                    this.m_MessageScanBrowserMain4_9 = this.CreateMessageScanBrowser4_9Library(setting);
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser4_10:
                    this.m_MessageScanBrowserMain4_10 = CreateMessageScanBrowser4_10Library(setting);
                    break;

                // This is the last of the 29 accepted versions. A value with no case here goes to
                // the default before this call has created any library or sequence.
                case FunctionVersionManager.EnumVersion.ScanBrowser4_12:
                    this.m_MessageScanBrowserMain4_12 = CreateMessageScanBrowser4_12Library(setting);
                    break;

                default:
                    // An unknown version is logged as fatal and then thrown. Nothing has been
                    // assigned yet, so no library field is left half set.
                    SDKLibraryNotSupportedException SDKLibraryNotSupportedException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                    // The log call uses m_MFPLogInfo as it is on entry. When this path is taken,
                    // m_FunctionVersionManager has already been replaced by the manager built for
                    // this call. m_SequenceManager, m_DevReqManagerCollection, m_SessionManager
                    // and m_Configuration are left as they were.
                    SDKTrace.Fatal(SDKLibraryNotSupportedException.Message, this.m_MFPLogInfo);
                    throw SDKLibraryNotSupportedException;
            }

            // シーケンスマネージャー
            switch (version) {

                // スキャンシーケンスオブジェクト生成
                case FunctionVersionManager.EnumVersion.Scan2_0:
                    // Each sequence wraps the same library instance that was created above for
                    // this version. Receive handlers added later for the same version share that
                    // instance too.
                    this.m_SequenceManager = new MessageScan.V2_0.Sequence.Sequence(this.m_MessageScanMain2_0);
                    // The log info is copied onto the sequence once, here. A later change to
                    // m_MFPLogInfo is not passed on to this sequence by this method.
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                // Every case in this switch makes the same two assignments, and only the Sequence
                // type and the library field differ. The namespace of the type and the suffix of
                // the field must name the same version. A field that the library switch did not
                // fill during this call could still be null, or could hold an object from before
                // the call.
                case FunctionVersionManager.EnumVersion.Scan2_1:
                    this.m_SequenceManager = new MessageScan.V2_1.Sequence.Sequence(this.m_MessageScanMain2_1);
                    // The constructor runs before this assignment, so it sees the library but not
                    // the log info. MFPLogInfo is set on the new object only after it is built.
                    // m_SequenceManager can hold each of these Sequence types, so MFPLogInfo is
                    // reached through that common field type.
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Scan2_2:
                    this.m_SequenceManager = new MessageScan.V2_2.Sequence.Sequence(this.m_MessageScanMain2_2);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Scan3_0:
                    this.m_SequenceManager = new MessageScan.V3_0.Sequence.Sequence(this.m_MessageScanMain3_0);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Scan3_1:
                    this.m_SequenceManager = new MessageScan.V3_1.Sequence.Sequence(this.m_MessageScanMain3_1);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Scan3_5:
                    this.m_SequenceManager = new MessageScan.V3_5.Sequence.Sequence(this.m_MessageScanMain3_5);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Scan3_6:
                    this.m_SequenceManager = new MessageScan.V3_6.Sequence.Sequence(this.m_MessageScanMain3_6);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Scan3_7:
                    this.m_SequenceManager = new MessageScan.V3_7.Sequence.Sequence(this.m_MessageScanMain3_7);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Scan4_0:
                    // Here, as in every case, assigning m_SequenceManager drops this method's
                    // reference to any sequence left from an earlier call. Nothing in this method
                    // disposes of that sequence or detaches from it.
                    this.m_SequenceManager = new MessageScan.V4_0.Sequence.Sequence(this.m_MessageScanMain4_0);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Scan4_5:
                    // The V4_5 Sequence here and any V4_5 Receive added later in the receive phase
                    // both take m_MessageScanMain4_5. The receive phase finds this field already
                    // set, so it builds no second 4_5 library.
                    this.m_SequenceManager = new MessageScan.V4_5.Sequence.Sequence(this.m_MessageScanMain4_5);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Scan4_6:
                    this.m_SequenceManager = new MessageScan.V4_6.Sequence.Sequence(this.m_MessageScanMain4_6);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Scan4_8:
                    this.m_SequenceManager = new MessageScan.V4_8.Sequence.Sequence(this.m_MessageScanMain4_8);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Scan4_9:
                    this.m_SequenceManager = new MessageScan.V4_9.Sequence.Sequence(this.m_MessageScanMain4_9);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                // Here 4_12 is listed before 4_10, unlike the library switch. Case order in a
                // switch on an enum does not change which branch runs.
                case FunctionVersionManager.EnumVersion.Scan4_12:
                    this.m_SequenceManager = new MessageScan.V4_12.Sequence.Sequence(this.m_MessageScanMain4_12);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Scan4_10:
                    this.m_SequenceManager = new MessageScan.V4_10.Sequence.Sequence(this.m_MessageScanMain4_10);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                // Browser sequences come from the MessageScanBrowser namespaces, and each wraps an
                // m_MessageScanBrowserMain field. In this switch a browser version never wraps a
                // scan library, and a scan version never wraps a browser library.
                case FunctionVersionManager.EnumVersion.ScanBrowser1_0:
                    this.m_SequenceManager = new MessageScanBrowser.V1_0.Sequence.Sequence(this.m_MessageScanBrowserMain1_0);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser1_1:
                    this.m_SequenceManager = new MessageScanBrowser.V1_1.Sequence.Sequence(this.m_MessageScanBrowserMain1_1);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                // Example: Version ScanBrowser3_5 builds m_MessageScanBrowserMain3_5 in the
                // library switch and wraps it here. Neither switch touches m_MessageScanMain3_5,
                // which is built later only if the receive phase reaches Scan3_5 while that field
                // is still null.
                case FunctionVersionManager.EnumVersion.ScanBrowser3_5:
                    this.m_SequenceManager = new MessageScanBrowser.V3_5.Sequence.Sequence(this.m_MessageScanBrowserMain3_5);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser3_6:
                    this.m_SequenceManager = new MessageScanBrowser.V3_6.Sequence.Sequence(this.m_MessageScanBrowserMain3_6);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser3_7:
                    this.m_SequenceManager = new MessageScanBrowser.V3_7.Sequence.Sequence(this.m_MessageScanBrowserMain3_7);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser4_0:
                    this.m_SequenceManager = new MessageScanBrowser.V4_0.Sequence.Sequence(this.m_MessageScanBrowserMain4_0);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser4_1:
                    this.m_SequenceManager = new MessageScanBrowser.V4_1.Sequence.Sequence(this.m_MessageScanBrowserMain4_1);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser4_5:
                    this.m_SequenceManager = new MessageScanBrowser.V4_5.Sequence.Sequence(this.m_MessageScanBrowserMain4_5);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser4_6:
                    this.m_SequenceManager = new MessageScanBrowser.V4_6.Sequence.Sequence(this.m_MessageScanBrowserMain4_6);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser4_7:
                    this.m_SequenceManager = new MessageScanBrowser.V4_7.Sequence.Sequence(this.m_MessageScanBrowserMain4_7);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser4_8:
                    this.m_SequenceManager = new MessageScanBrowser.V4_8.Sequence.Sequence(this.m_MessageScanBrowserMain4_8);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser4_9:
                    this.m_SequenceManager = new MessageScanBrowser.V4_9.Sequence.Sequence(this.m_MessageScanBrowserMain4_9);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.ScanBrowser4_10:
                    this.m_SequenceManager = new MessageScanBrowser.V4_10.Sequence.Sequence(this.m_MessageScanBrowserMain4_10);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                // After this switch, m_SequenceManager and the main library field both come from
                // this call. The receive phase that follows may build more libraries and adds
                // handlers. It never reassigns m_SequenceManager, and it leaves the main library
                // field alone as long as that field is non-null.
                case FunctionVersionManager.EnumVersion.ScanBrowser4_12:
                    this.m_SequenceManager = new MessageScanBrowser.V4_12.Sequence.Sequence(this.m_MessageScanBrowserMain4_12);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                default:
                    // This point is only reached if the library switch accepted a version that
                    // this switch lacks. Both switches must therefore list the same versions. A
                    // version added to one and not the other throws here after its library already
                    // exists.
                    SDKLibraryNotSupportedException SDKLibraryNotSupportedException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                    // On this path m_SequenceManager is not reassigned, so it keeps whatever it
                    // held before the call. The log uses the same m_MFPLogInfo as the library
                    // switch's default.
                    SDKTrace.Fatal(SDKLibraryNotSupportedException.Message, this.m_MFPLogInfo);
                    throw SDKLibraryNotSupportedException;
            }

            // バースマネージャー
            if ((ReceiveFunctionVersionType)receiveFVType == ReceiveFunctionVersionType.Single) {
                // In the Single branch (User) a null list falls back to a one-entry list. That entry is the
                // version from the setting, so only the main version gets a receive handler.
                if (receiveFVList == null) {
                    // インスタンス生成
                    list = new ReceiveFunctionVersionList();

                    // マニュアルパラメータリスト設定
                    list.Add(setting.FunctionVersionSetting.FunctionVersion);
                }
                else {
                    // クローン生成
                    list = receiveFVList.Clone();
                }

                // Handlers are added in list order. A duplicate entry reuses the existing library
                // but adds a second Receive handler for the same version. An empty list adds no
                // handlers and stores an empty list.
                foreach (FunctionVersion functionVersion in list.FunctionVersion) {
                    // An entry that maps to an unsupported version throws partway through the
                    // loop. Handlers for the entries before it stay in m_DevReqManagerCollection.
                    switch (FunctionVersionManager.ToEnumVersion(functionVersion)) {

                        // スキャンライブラリオブジェクト生成
                        case FunctionVersionManager.EnumVersion.Scan2_0:
                            // The null check reuses the library for the main version when the list
                            // names it again. The main sequence and its receive handler then share
                            // one instance.
                            if (this.m_MessageScanMain2_0 == null) {
                                // The version is written into the shared setting just before the
                                // library is built, so the library sees the version it belongs to.
                                // The write is not undone. After the loop the setting holds the
                                // version of the last library created here, or the main version if
                                // none was created.
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                // Example: main version Scan4_5, Single mode, list Scan3_0 then
                                // Scan4_5, and m_MessageScanMain3_0 null on entry. The Scan3_0
                                // entry writes its version into the setting and builds here. The
                                // Scan4_5 entry finds the main library and only adds a handler.
                                // Two handlers result, V3_0 then V4_5, and the stored setting
                                // carries the Scan3_0 entry.
                                this.m_MessageScanMain2_0 = CreateMessageScan2_0Library(setting);
                            }
                            // The handler is added even when no new library was created. Every
                            // list entry therefore yields exactly one handler.
                            this.m_DevReqManagerCollection.Add(new MessageScan.V2_0.Receive.Receive(this.m_MessageScanMain2_0));
                            // Example of the fallback: Single mode, receiveFVList null, main
                            // version Scan2_0. The one-entry list holds the setting's
                            // FunctionVersion. If that entry maps to Scan2_0, this case finds the
                            // field already filled by the library switch. Nothing is rebuilt, the
                            // setting keeps its version, and exactly one V2_0 handler is added.
                            break;

                        // ToEnumVersion is called on the FunctionVersionManager type, not through
                        // m_FunctionVersionManager, so each entry is mapped on its own. The
                        // Version chosen earlier plays no part in which case an entry takes. From
                        // here on, each case repeats the check, rewrite, build and add steps, and
                        // its field, Create method and Receive namespace must all name one
                        // version.
                        case FunctionVersionManager.EnumVersion.Scan2_1:
                            if (this.m_MessageScanMain2_1 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanMain2_1 = CreateMessageScan2_1Library(setting);
                            }
                            // Example of a duplicate: a list of Scan2_1 twice, with
                            // m_MessageScanMain2_1 null on entry. The first pass builds the
                            // library and adds a handler. The second pass skips the build and adds
                            // a second V2_1 Receive over the same library, so two handlers share
                            // one instance.
                            this.m_DevReqManagerCollection.Add(new MessageScan.V2_1.Receive.Receive(this.m_MessageScanMain2_1));
                            break;

                        case FunctionVersionManager.EnumVersion.Scan2_2:
                            if (this.m_MessageScanMain2_2 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanMain2_2 = CreateMessageScan2_2Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScan.V2_2.Receive.Receive(this.m_MessageScanMain2_2));
                            break;

                        // An entry whose library was built by an earlier entry of this same list,
                        // not by the main switch, is handled the same way. The null check sees the
                        // earlier build, so only a handler is added and the setting is not
                        // rewritten.
                        case FunctionVersionManager.EnumVersion.Scan3_0:
                            if (this.m_MessageScanMain3_0 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanMain3_0 = CreateMessageScan3_0Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScan.V3_0.Receive.Receive(this.m_MessageScanMain3_0));
                            break;

                        case FunctionVersionManager.EnumVersion.Scan3_1:
                            if (this.m_MessageScanMain3_1 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanMain3_1 = CreateMessageScan3_1Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScan.V3_1.Receive.Receive(this.m_MessageScanMain3_1));
                            break;

                        case FunctionVersionManager.EnumVersion.Scan3_5:
                            if (this.m_MessageScanMain3_5 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanMain3_5 = CreateMessageScan3_5Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScan.V3_5.Receive.Receive(this.m_MessageScanMain3_5));
                            break;

                        case FunctionVersionManager.EnumVersion.Scan3_6:
                            if (this.m_MessageScanMain3_6 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanMain3_6 = CreateMessageScan3_6Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScan.V3_6.Receive.Receive(this.m_MessageScanMain3_6));
                            break;

                        case FunctionVersionManager.EnumVersion.Scan3_7:
                            if (this.m_MessageScanMain3_7 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanMain3_7 = CreateMessageScan3_7Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScan.V3_7.Receive.Receive(this.m_MessageScanMain3_7));
                            break;

                        // Example: main version Scan3_0, list Scan4_0 then Scan3_0, and
                        // m_MessageScanMain4_0 null on entry. The Scan4_0 entry writes its version
                        // and builds. The Scan3_0 entry reuses the main library. The stored
                        // setting therefore carries Scan4_0, although Scan3_0 is last in the list.
                        case FunctionVersionManager.EnumVersion.Scan4_0:
                            if (this.m_MessageScanMain4_0 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanMain4_0 = CreateMessageScan4_0Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScan.V4_0.Receive.Receive(this.m_MessageScanMain4_0));
                            break;

                        case FunctionVersionManager.EnumVersion.Scan4_5:
                            if (this.m_MessageScanMain4_5 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanMain4_5 = CreateMessageScan4_5Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScan.V4_5.Receive.Receive(this.m_MessageScanMain4_5));
                            break;

                        case FunctionVersionManager.EnumVersion.Scan4_6:
                            if (this.m_MessageScanMain4_6 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanMain4_6 = CreateMessageScan4_6Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScan.V4_6.Receive.Receive(this.m_MessageScanMain4_6));
                            break;

                        case FunctionVersionManager.EnumVersion.Scan4_8:
                            if (this.m_MessageScanMain4_8 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanMain4_8 = CreateMessageScan4_8Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScan.V4_8.Receive.Receive(this.m_MessageScanMain4_8));
                            break;

                        case FunctionVersionManager.EnumVersion.Scan4_9:
                            if (this.m_MessageScanMain4_9 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanMain4_9 = CreateMessageScan4_9Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScan.V4_9.Receive.Receive(this.m_MessageScanMain4_9));
                            break;

                        case FunctionVersionManager.EnumVersion.Scan4_10:
                            if (this.m_MessageScanMain4_10 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanMain4_10 = CreateMessageScan4_10Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScan.V4_10.Receive.Receive(this.m_MessageScanMain4_10));
                            break;

                        case FunctionVersionManager.EnumVersion.Scan4_12:
                            if (this.m_MessageScanMain4_12 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanMain4_12 = CreateMessageScan4_12Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScan.V4_12.Receive.Receive(this.m_MessageScanMain4_12));
                            break;

                        // Browser entries use the same m_MessageScanBrowserMain fields as the
                        // browser cases of the library switch. An entry naming the main browser
                        // version therefore reuses that library and leaves the setting's version
                        // unchanged, just as the scan entries above do.
                        case FunctionVersionManager.EnumVersion.ScanBrowser1_0:
                            if (this.m_MessageScanBrowserMain1_0 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanBrowserMain1_0 = this.CreateMessageScanBrowser1_0Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V1_0.Receive.Receive(this.m_MessageScanBrowserMain1_0));
                            break;

                        case FunctionVersionManager.EnumVersion.ScanBrowser1_1:
                            if (this.m_MessageScanBrowserMain1_1 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanBrowserMain1_1 = this.CreateMessageScanBrowser1_1Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V1_1.Receive.Receive(this.m_MessageScanBrowserMain1_1));
                            break;

                        case FunctionVersionManager.EnumVersion.ScanBrowser3_5:
                            if (this.m_MessageScanBrowserMain3_5 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanBrowserMain3_5 = this.CreateMessageScanBrowser3_5Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V3_5.Receive.Receive(this.m_MessageScanBrowserMain3_5));
                            break;

                        case FunctionVersionManager.EnumVersion.ScanBrowser3_6:
                            if (this.m_MessageScanBrowserMain3_6 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanBrowserMain3_6 = this.CreateMessageScanBrowser3_6Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V3_6.Receive.Receive(this.m_MessageScanBrowserMain3_6));
                            break;

                        case FunctionVersionManager.EnumVersion.ScanBrowser3_7:
                            if (this.m_MessageScanBrowserMain3_7 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanBrowserMain3_7 = this.CreateMessageScanBrowser3_7Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V3_7.Receive.Receive(this.m_MessageScanBrowserMain3_7));
                            break;

                        case FunctionVersionManager.EnumVersion.ScanBrowser4_0:
                            if (this.m_MessageScanBrowserMain4_0 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanBrowserMain4_0 = this.CreateMessageScanBrowser4_0Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_0.Receive.Receive(this.m_MessageScanBrowserMain4_0));
                            break;

                        case FunctionVersionManager.EnumVersion.ScanBrowser4_1:
                            if (this.m_MessageScanBrowserMain4_1 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanBrowserMain4_1 = this.CreateMessageScanBrowser4_1Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_1.Receive.Receive(this.m_MessageScanBrowserMain4_1));
                            break;

                        case FunctionVersionManager.EnumVersion.ScanBrowser4_5:
                            if (this.m_MessageScanBrowserMain4_5 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanBrowserMain4_5 = this.CreateMessageScanBrowser4_5Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_5.Receive.Receive(this.m_MessageScanBrowserMain4_5));
                            break;

                        case FunctionVersionManager.EnumVersion.ScanBrowser4_6:
                            if (this.m_MessageScanBrowserMain4_6 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanBrowserMain4_6 = this.CreateMessageScanBrowser4_6Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_6.Receive.Receive(this.m_MessageScanBrowserMain4_6));
                            break;

                        case FunctionVersionManager.EnumVersion.ScanBrowser4_7:
                            if (this.m_MessageScanBrowserMain4_7 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanBrowserMain4_7 = CreateMessageScanBrowser4_7Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_7.Receive.Receive(this.m_MessageScanBrowserMain4_7));
                            break;

                        case FunctionVersionManager.EnumVersion.ScanBrowser4_8:
                            if (this.m_MessageScanBrowserMain4_8 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanBrowserMain4_8 = CreateMessageScanBrowser4_8Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_8.Receive.Receive(this.m_MessageScanBrowserMain4_8));
                            break;

                        case FunctionVersionManager.EnumVersion.ScanBrowser4_9:
                            if (this.m_MessageScanBrowserMain4_9 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanBrowserMain4_9 = this.CreateMessageScanBrowser4_9Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_9.Receive.Receive(this.m_MessageScanBrowserMain4_9));
                            break;

                        case FunctionVersionManager.EnumVersion.ScanBrowser4_10:
                            if (this.m_MessageScanBrowserMain4_10 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanBrowserMain4_10 = CreateMessageScanBrowser4_10Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_10.Receive.Receive(this.m_MessageScanBrowserMain4_10));
                            break;
                        case FunctionVersionManager.EnumVersion.ScanBrowser4_12:
                            if (this.m_MessageScanBrowserMain4_12 == null) {
                                setting.FunctionVersionSetting.FunctionVersion = functionVersion;
                                this.m_MessageScanBrowserMain4_12 = CreateMessageScanBrowser4_12Library(setting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_12.Receive.Receive(this.m_MessageScanBrowserMain4_12));
                            break;

                        default:
                            // This throw also fires for a listed version that is valid for the
                            // main selection but missing from this switch. The three places that
                            // list versions must stay in step.
                            SDKLibraryNotSupportedException SDKLibraryNotSupportedException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                            // When this throws partway through the list, libraries built for
                            // earlier entries stay in their fields, and the setting keeps the
                            // version of the last one built. m_SessionManager and m_Configuration
                            // are not updated, because those assignments come after the receive
                            // phase.
                            SDKTrace.Fatal(SDKLibraryNotSupportedException.Message, this.m_MFPLogInfo);
                            throw SDKLibraryNotSupportedException;
                    }
                }
            }
            else {
                // マニュアルパラメータリスト作成

                // スキャンライブラリオブジェクト生成
                if (this.m_MessageScanMain2_0 == null) {
                    // Outside Single, the receiveFVList argument is not read. Every supported
                    // version gets a library and a handler, apart from any library already created
                    // for the main version.
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan2_0);
                    // The same reassign-then-build pattern as the Single loop applies here. Each
                    // extra library is built with its own version, and the setting keeps the last
                    // one assigned.
                    this.m_MessageScanMain2_0 = CreateMessageScan2_0Library(setting);
                }
                // Handlers are added in a fixed order, 2_0 first. This branch adds one handler per
                // supported version, 29 in all.
                this.m_DevReqManagerCollection.Add(new MessageScan.V2_0.Receive.Receive(this.m_MessageScanMain2_0));

                // Example: main version Scan2_1, with m_MessageScanMain2_0 null on entry. The
                // block above wrote the Scan2_0 version and built that library. This block finds
                // its own field set, so it neither rewrites the setting nor builds anything and
                // only adds the V2_1 handler. The setting still holds Scan2_0 until the next block
                // rewrites it.
                if (this.m_MessageScanMain2_1 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan2_1);
                    this.m_MessageScanMain2_1 = CreateMessageScan2_1Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScan.V2_1.Receive.Receive(this.m_MessageScanMain2_1));

                if (this.m_MessageScanMain2_2 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan2_2);
                    this.m_MessageScanMain2_2 = CreateMessageScan2_2Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScan.V2_2.Receive.Receive(this.m_MessageScanMain2_2));

                if (this.m_MessageScanMain3_0 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan3_0);
                    this.m_MessageScanMain3_0 = CreateMessageScan3_0Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScan.V3_0.Receive.Receive(this.m_MessageScanMain3_0));

                if (this.m_MessageScanMain3_1 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan3_1);
                    this.m_MessageScanMain3_1 = CreateMessageScan3_1Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScan.V3_1.Receive.Receive(this.m_MessageScanMain3_1));

                if (this.m_MessageScanMain3_5 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan3_5);
                    this.m_MessageScanMain3_5 = CreateMessageScan3_5Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScan.V3_5.Receive.Receive(this.m_MessageScanMain3_5));

                if (this.m_MessageScanMain3_6 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan3_6);
                    this.m_MessageScanMain3_6 = CreateMessageScan3_6Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScan.V3_6.Receive.Receive(this.m_MessageScanMain3_6));

                if (this.m_MessageScanMain3_7 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan3_7);
                    this.m_MessageScanMain3_7 = CreateMessageScan3_7Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScan.V3_7.Receive.Receive(this.m_MessageScanMain3_7));

                // Example: main version Scan4_0, with every other library field null on entry. The
                // 2_0 to 3_7 blocks above each rewrite the setting and build. This block only adds
                // the V4_0 handler, and every block after it builds with its own version again.
                if (this.m_MessageScanMain4_0 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan4_0);
                    this.m_MessageScanMain4_0 = CreateMessageScan4_0Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScan.V4_0.Receive.Receive(this.m_MessageScanMain4_0));

                if (this.m_MessageScanMain4_5 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan4_5);
                    this.m_MessageScanMain4_5 = CreateMessageScan4_5Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScan.V4_5.Receive.Receive(this.m_MessageScanMain4_5));

                if (this.m_MessageScanMain4_6 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan4_6);
                    this.m_MessageScanMain4_6 = CreateMessageScan4_6Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScan.V4_6.Receive.Receive(this.m_MessageScanMain4_6));

                if (this.m_MessageScanMain4_8 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan4_8);
                    this.m_MessageScanMain4_8 = CreateMessageScan4_8Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScan.V4_8.Receive.Receive(this.m_MessageScanMain4_8));

                if (this.m_MessageScanMain4_9 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan4_9);
                    this.m_MessageScanMain4_9 = CreateMessageScan4_9Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScan.V4_9.Receive.Receive(this.m_MessageScanMain4_9));

                if (this.m_MessageScanMain4_10 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan4_10);
                    this.m_MessageScanMain4_10 = CreateMessageScan4_10Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScan.V4_10.Receive.Receive(this.m_MessageScanMain4_10));

                if (this.m_MessageScanMain4_12 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan4_12);
                    this.m_MessageScanMain4_12 = CreateMessageScan4_12Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScan.V4_12.Receive.Receive(this.m_MessageScanMain4_12));

                // The browser blocks follow all 15 scan blocks, so this branch adds handlers in
                // the order 15 scan, then 14 browser, the same order as the list built below. This
                // method only adds to m_DevReqManagerCollection and never removes from it.
                if (this.m_MessageScanBrowserMain1_0 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser1_0);
                    this.m_MessageScanBrowserMain1_0 = this.CreateMessageScanBrowser1_0Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V1_0.Receive.Receive(this.m_MessageScanBrowserMain1_0));

                if (this.m_MessageScanBrowserMain1_1 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser1_1);
                    this.m_MessageScanBrowserMain1_1 = this.CreateMessageScanBrowser1_1Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V1_1.Receive.Receive(this.m_MessageScanBrowserMain1_1));

                if (this.m_MessageScanBrowserMain3_5 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser3_5);
                    this.m_MessageScanBrowserMain3_5 = this.CreateMessageScanBrowser3_5Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V3_5.Receive.Receive(this.m_MessageScanBrowserMain3_5));

                if (this.m_MessageScanBrowserMain3_6 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser3_6);
                    this.m_MessageScanBrowserMain3_6 = this.CreateMessageScanBrowser3_6Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V3_6.Receive.Receive(this.m_MessageScanBrowserMain3_6));

                if (this.m_MessageScanBrowserMain3_7 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser3_7);
                    this.m_MessageScanBrowserMain3_7 = this.CreateMessageScanBrowser3_7Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V3_7.Receive.Receive(this.m_MessageScanBrowserMain3_7));

                // A browser main version works the same way. Example: main ScanBrowser4_0, with
                // every other field null on entry. All 15 scan blocks build, the browser blocks
                // from 1_0 to 3_7 build, this block only adds the V4_0 browser handler, and the
                // remaining browser blocks build.
                if (this.m_MessageScanBrowserMain4_0 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_0);
                    this.m_MessageScanBrowserMain4_0 = this.CreateMessageScanBrowser4_0Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_0.Receive.Receive(this.m_MessageScanBrowserMain4_0));

                if (this.m_MessageScanBrowserMain4_1 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_1);
                    this.m_MessageScanBrowserMain4_1 = this.CreateMessageScanBrowser4_1Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_1.Receive.Receive(this.m_MessageScanBrowserMain4_1));

                if (this.m_MessageScanBrowserMain4_5 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_5);
                    this.m_MessageScanBrowserMain4_5 = this.CreateMessageScanBrowser4_5Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_5.Receive.Receive(this.m_MessageScanBrowserMain4_5));

                if (this.m_MessageScanBrowserMain4_6 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_6);
                    this.m_MessageScanBrowserMain4_6 = this.CreateMessageScanBrowser4_6Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_6.Receive.Receive(this.m_MessageScanBrowserMain4_6));

                if (this.m_MessageScanBrowserMain4_7 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_7);
                    this.m_MessageScanBrowserMain4_7 = CreateMessageScanBrowser4_7Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_7.Receive.Receive(this.m_MessageScanBrowserMain4_7));

                if (this.m_MessageScanBrowserMain4_8 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_8);
                    this.m_MessageScanBrowserMain4_8 = CreateMessageScanBrowser4_8Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_8.Receive.Receive(this.m_MessageScanBrowserMain4_8));

                if (this.m_MessageScanBrowserMain4_9 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_9);
                    this.m_MessageScanBrowserMain4_9 = this.CreateMessageScanBrowser4_9Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_9.Receive.Receive(this.m_MessageScanBrowserMain4_9));


                // This branch always adds 29 handlers but builds at most 28 libraries, because the
                // library switch already filled the main version's field. Each other field that
                // was already set on entry lowers that count by one.
                if (this.m_MessageScanBrowserMain4_10 == null) {
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_10);
                    this.m_MessageScanBrowserMain4_10 = CreateMessageScanBrowser4_10Library(setting);
                }
                this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_10.Receive.Receive(this.m_MessageScanBrowserMain4_10));

                if (this.m_MessageScanBrowserMain4_12 == null) {
                    // This is the last reassignment in this branch, unless the main version was
                    // 4_12. In that case the last one is 4_10. The stored setting therefore
                    // carries that version and not the main one.
                    setting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_12);
                    // When it runs, this is the last Create call in the method. From here on the
                    // setting is not modified again and goes unchanged into the SessionManager and
                    // into m_Configuration.
                    this.m_MessageScanBrowserMain4_12 = CreateMessageScanBrowser4_12Library(setting);
                }
                // After this block every library field is non-null in this branch.
                this.m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_12.Receive.Receive(this.m_MessageScanBrowserMain4_12));
                // インスタンス生成
                list = new ReceiveFunctionVersionList();

                // This list must name the same versions as the handlers added above, in the same
                // order. It is what gets stored as the receive list for this mode.
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan2_0));
                // Every entry comes from ToFunctionVersion, the same conversion used to rewrite
                // the setting in the blocks above. The stored list and the versions given to the
                // extra libraries therefore come from one source.
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan2_1));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan2_2));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan3_0));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan3_1));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan3_5));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan3_6));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan3_7));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan4_0));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan4_5));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan4_6));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan4_8));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan4_9));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan4_10));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Scan4_12));
                // Browser entries begin here, after 15 scan entries, matching the point where the
                // browser handler blocks begin above.
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser1_0));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser1_1));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser3_5));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser3_6));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser3_7));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_0));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_1));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_5));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_6));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_7));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_8));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_9));
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_10));
                // This is the last of 29 entries. The list depends neither on the main version nor
                // on which fields were already set, so every call that takes this branch stores
                // the same 29 versions in this order.
                list.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.ScanBrowser4_12));
            }

            // ユーザセッション設定を行います。
            this.m_SessionManager = new SessionManager(setting.SessionSetting);
            // The handler is attached to a new SessionManager on every call. An earlier manager
            // held in this field is replaced without being detached here.
            this.m_SessionManager.EventSessionConfirm += this.OnEventSessionConfirm;

            // 設定用プロパティに保持
            this.m_Configuration.DeviceCommunicationSetting = setting;
            // The setting stored here is the working clone, including any FunctionVersion
            // reassigned while building extra libraries. In Single mode the list is a clone of the
            // caller's list or the one-entry fallback. Otherwise it is the full list built above.
            this.m_Configuration.ReceiveFunctionVersionList = list;
        }
    }
}

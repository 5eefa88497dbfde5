/*
 * Holds the settings of two application kinds, a ScanTypeS job and a ScreenSaver, plus the server
 * and WebDAV transfer pieces they use, and converts them to and from the DetailSetting object
 * tree. Each application class pairs Parse, which reads a DetailSetting into its fields and nested
 * setting objects, with ToDetailSetting, which builds a fresh DetailSetting from them. The other
 * classes follow the same pattern with their own Parse and To... methods, so data flows down
 * through nested Parse calls on the way in and up through nested To... calls on the way out. The
 * version lives in the inherited FunctionVersion as string major and minor parts:
 * SetFunctionVersionType sets it from an enum and GetFunctionVersionType maps it back. Parse
 * writes into the nested objects already held, so those must exist first, and ToDetailSetting
 * dereferences the nested objects it serializes, checking only the proxy for null.
 */
using System;
using ApplicationProxySetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ApplicationProxySetting;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// ScanTypeSジョブサンプルアプリケーションクラスです。
    /// </summary>
    public class ScanTypeSApplicationSetting : ApplicationSetting
    {
        #region  フィールド

        /// <summary>
        /// Login-related flags (LDAP, address omission, address tab). Parse fills this instance in
        /// place rather than replacing it, so it must be non-null when Parse meets a
        /// ScanTypeSFunction block.
        /// </summary>
        private ScanTypeSFunctionSetting m_Function;

        /// <summary>
        /// Kept apart from m_ScanSetting and carried in the ScanSetting block's Entry field. Parse
        /// reads it from Entry, and ToDetailSetting writes it back after ToScanSetting, so this
        /// flag overrides whatever ToScanSetting put in Entry.
        /// </summary>
        private bool m_EnableScanSetting;
        /// <summary>
        /// Filled in place by Parse, so it needs an instance before a DetailSetting with a
        /// ScanSetting block is parsed; the parameterless constructor creates one.
        /// </summary>
        private ScanSetting m_ScanSetting;

        /// <summary>
        /// Base type of the transfer destination. Parse swaps in a new FtpImageTransferSetting or
        /// WebDAVImageTransferSetting according to the protocol Type. ToDetailSetting calls
        /// ToImageTransferProtocolSetting on it without a null check, so it needs a value before
        /// serialization. The parameterless constructor does not create one.
        /// </summary>
        private ImageTransferSetting m_ImageTransfer;

        /// <summary>
        /// Holds the button size, the top message and the list of custom setting buttons. Parse
        /// clears and refills that list, and ToDetailSetting writes one CustomSetting and one
        /// Screen per entry.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.StaticCustomSettingScreen m_StaticCustomSettingScreen;
        /// <summary>
        /// Written through the OFFON converter as SearchablePdfAdditionalFileName.Enable. Parse
        /// changes it only when that Enable value is present, so otherwise it keeps its current
        /// value.
        /// </summary>
        private bool m_GenerateSearchablePDFFileName;

        /// <summary>
        /// May be null. The constructor that takes a screen but no proxy argument leaves it unset,
        /// ToDetailSetting then omits ApplicationProxySetting, and Parse creates an instance on
        /// demand.
        /// </summary>
        private ApplicationProxySetting m_ApplicationProxy;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// ScanTypeSアプリケーションクラスのコンストラクタです。
        /// </summary>
        public ScanTypeSApplicationSetting()
        {
            // Versionの設定
            this.SetFunctionVersionType(ScanTypeSFunctionVersionType.v2_0);

            // ScanSettingの設定
            this.m_EnableScanSetting = false;
            // Every nested object except the image transfer setting is created in this
            // constructor, so Parse can fill them in place on a freshly built instance.
            this.m_ScanSetting = new ScanSetting();

            // Functionの設定
            this.m_Function = new ScanTypeSFunctionSetting();

            //ApplicationProxySettingの設定
            this.m_ApplicationProxy = new ApplicationProxySetting();

            // Screenの設定
            this.m_StaticCustomSettingScreen = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.StaticCustomSettingScreen("Custom Setting Screen");
            this.m_GenerateSearchablePDFFileName = false;
        }

        /// <summary>
        /// ScanTypeSアプリケーションクラスのコンストラクタです。
        /// </summary>
        /// <param name="name">アプリケーション名</param>
        /// <param name="id">アプリケーションID</param>
        /// <param name="node">アプリケーションノード</param>
        /// <param name="functionVersionType">バージョン番号</param>
        /// <param name="function">ユーザーログイン情報</param>
        /// <param name="scanSetting">スキャン情報</param>
        /// <param name="imageTransfer">転送先情報</param>
        /// <param name="screen">アプリケーション画面</param>
        public ScanTypeSApplicationSetting(string name, string id, string node,
        ScanTypeSFunctionVersionType functionVersionType,
        ScanTypeSFunctionSetting function,
        ScanSetting scanSetting,
        ImageTransferSetting imageTransfer,
        DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.StaticCustomSettingScreen screen)
            : base(name, id, node)
        {
            // Only the inherited FunctionVersion is rebuilt here, so its place relative to the
            // field assignments does not matter. SetFunctionVersionType throws
            // SDKLibraryNotSupportedException for Undefine or any value without a case, so
            // construction stops before the fields are stored.
            this.SetFunctionVersionType(functionVersionType);
            // ScanTypeSFunctionSetting is a class, so the caller and this object share the same
            // instance, and a later Parse writes into it.
            this.m_Function = function;

            this.m_ScanSetting = scanSetting;

            this.m_ImageTransfer = imageTransfer;

            // No proxy is taken, so m_ApplicationProxy stays null. EnableScanSetting and the
            // searchable PDF flag keep the bool default of false.
            this.m_StaticCustomSettingScreen = screen;
        }

        /// <summary>
        /// ScanTypeSアプリケーションクラスのコンストラクタです。
        /// </summary>
        /// <param name="name">アプリケーション名</param>
        /// <param name="id">アプリケーションID</param>
        /// <param name="node">アプリケーションノード</param>
        /// <param name="functionVersionType">バージョン番号</param>
        /// <param name="function">ユーザーログイン情報</param>
        /// <param name="scanSetting">スキャン情報</param>
        /// <param name="imageTransfer">転送先情報</param>
        /// <param name="screen">アプリケーション画面</param>
        /// <param name="applicationProxySetting">ApplicationProxySettingの情報</param>
        public ScanTypeSApplicationSetting(
            string name, string id, string node,
            ScanTypeSFunctionVersionType functionVersionType,
            ScanTypeSFunctionSetting function,
            ScanSetting scanSetting,
            ImageTransferSetting imageTransfer,
            ApplicationProxySetting applicationProxySetting,
            DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.StaticCustomSettingScreen screen)
            : base(name, id, node)
        {
            // Same as the previous constructor but also stores the proxy. In this parameter list
            // the proxy comes before the screen.
            this.SetFunctionVersionType(functionVersionType);
            this.m_Function = function;

            this.m_ScanSetting = scanSetting;

            this.m_ImageTransfer = imageTransfer;

            this.m_ApplicationProxy = applicationProxySetting;

            this.m_StaticCustomSettingScreen = screen;
        }

        /// <summary>
        /// ScanTypeSアプリケーションクラスのコンストラクタです。
        /// </summary>
        /// <param name="no">格納ノード番号</param>
        /// <param name="name">アプリケーション名</param>
        /// <param name="id">アプリケーションID</param>
        /// <param name="node">アプリケーションノード</param>
        /// <param name="functionVersionType">バージョン番号</param>
        /// <param name="function">ユーザーログイン情報</param>
        /// <param name="scanSetting">スキャン情報</param>
        /// <param name="imageTransfer">転送先情報</param>
        /// <param name="screen">アプリケーション画面</param>
        /// <param name="applicationProxySetting">ApplicationProxySettingの情報</param>
        public ScanTypeSApplicationSetting(
            int no, string name, string id, string node,
            ScanTypeSFunctionVersionType functionVersionType,
            ScanTypeSFunctionSetting function,
            ScanSetting scanSetting,
            ImageTransferSetting imageTransfer,
            ApplicationProxySetting applicationProxySetting,
            DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.StaticCustomSettingScreen screen)
            : base(no, name, id, node)
        {
            // The storage node number no goes to the base constructor; otherwise it stores the
            // same values as the constructor above.
            this.SetFunctionVersionType(functionVersionType);
            this.m_Function = function;

            this.m_ScanSetting = scanSetting;

            this.m_ImageTransfer = imageTransfer;

            this.m_StaticCustomSettingScreen = screen;

            this.m_ApplicationProxy = applicationProxySetting;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// ScanTypeSアプリケーションの基本設定を取得します。
        /// </summary>
        /// <returns>ScanTypeSアプリケーションの基本設定</returns>
        public ScanTypeSFunctionVersionType GetFunctionVersionType()
        {
            // Maps the stored major and minor strings back to the enum by exact string comparison,
            // the inverse of SetFunctionVersionType for each case it handles. Anything unmatched,
            // including a FunctionVersion of another ApplicationType, returns Undefine rather than
            // throwing. For example, major "3" with minor "2" falls through the "3" branch to
            // Undefine, while "4" with "6" returns v4_6.
            if (this.FunctionVersion.GetApplicationType() == ApplicationType.ScanTypeS)
            {
                // Compared as text, so "02" or " 2" would not match the major part "2".
                if (this.FunctionVersion.Major == "2")
                {
                    if (this.FunctionVersion.Minor == "0") return ScanTypeSFunctionVersionType.v2_0;
                    if (this.FunctionVersion.Minor == "1") return ScanTypeSFunctionVersionType.v2_1;
                    if (this.FunctionVersion.Minor == "2") return ScanTypeSFunctionVersionType.v2_2;
                }
                else if (this.FunctionVersion.Major == "3")
                {
                    if (this.FunctionVersion.Minor == "0") return ScanTypeSFunctionVersionType.v3_0;
                    if (this.FunctionVersion.Minor == "1") return ScanTypeSFunctionVersionType.v3_1;
                    if (this.FunctionVersion.Minor == "5") return ScanTypeSFunctionVersionType.v3_5;
                    if (this.FunctionVersion.Minor == "6") return ScanTypeSFunctionVersionType.v3_6;
                    if (this.FunctionVersion.Minor == "7") return ScanTypeSFunctionVersionType.v3_7;

                }
                else if (this.FunctionVersion.Major == "4")
                {
                    if (this.FunctionVersion.Minor == "0") return ScanTypeSFunctionVersionType.v4_0;
                    if (this.FunctionVersion.Minor == "5") return ScanTypeSFunctionVersionType.v4_5;
                    if (this.FunctionVersion.Minor == "6") return ScanTypeSFunctionVersionType.v4_6;
                    if (this.FunctionVersion.Minor == "8") return ScanTypeSFunctionVersionType.v4_8;
                }
            }
            // Reached for any unlisted major/minor pair or a FunctionVersion not tagged ScanTypeS;
            // Special plays no part in the mapping.
            return ScanTypeSFunctionVersionType.Undefine;
        }

        /// <summary>
        /// ScanTypeSアプリケーションの基本設定し、スペシャルEnumelationにUndefineを設定します。
        /// [注意]他の設定は保たれません。
        /// </summary>
        /// <param name="type">バージョン番号</param>
        public void SetFunctionVersionType(ScanTypeSFunctionVersionType type)
        {
            // Delegates with an empty string as special.
            SetFunctionVersionType(type, "");
        }

        /// <summary>
        /// ScanTypeSアプリケーションの基本設定を行います。
        /// [注意]他の設定は保たれません。
        /// </summary>
        /// <param name="type">バージョン番号</param>
        /// <param name="special">スペシャルEnumModel</param>
        public void SetFunctionVersionType(ScanTypeSFunctionVersionType type, string special)
        {
            // Each case builds a new FunctionVersion tagged ScanTypeS with the version's major and
            // minor as strings, so v3_6 becomes ("3", "6"). Because the object is replaced, any
            // earlier Special or other FunctionVersion state is lost.
            switch (type)
            {
                case ScanTypeSFunctionVersionType.v2_0:
                    this.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.ScanTypeS, "2", "0");
                    break;
                case ScanTypeSFunctionVersionType.v2_1:
                    this.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.ScanTypeS, "2", "1");
                    break;
                case ScanTypeSFunctionVersionType.v2_2:
                    this.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.ScanTypeS, "2", "2");
                    break;
                case ScanTypeSFunctionVersionType.v3_0:
                    this.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.ScanTypeS, "3", "0");
                    break;
                case ScanTypeSFunctionVersionType.v3_1:
                    this.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.ScanTypeS, "3", "1");
                    break;
                case ScanTypeSFunctionVersionType.v3_5:
                    this.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.ScanTypeS, "3", "5");
                    break;
                case ScanTypeSFunctionVersionType.v3_6:
                    this.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.ScanTypeS, "3", "6");
                    break;
                case ScanTypeSFunctionVersionType.v3_7:
                    this.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.ScanTypeS, "3", "7");
                    break;
                case ScanTypeSFunctionVersionType.v4_0:
                    this.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.ScanTypeS, "4", "0");
                    break;
                case ScanTypeSFunctionVersionType.v4_5:
                    this.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.ScanTypeS, "4", "5");
                    break;
                case ScanTypeSFunctionVersionType.v4_6:
                    this.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.ScanTypeS, "4", "6");
                    break;
                case ScanTypeSFunctionVersionType.v4_8:
                    this.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.ScanTypeS, "4", "8");
                    break;


                // Undefine and any enum value without a case end here before FunctionVersion is
                // touched, so the previous version stays in place when this throws.
                default:
                    throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException("Specified type is not supported.");
            }
            // Set after the switch because the new FunctionVersion replaced the old one; the
            // special text is stored as given.
            this.FunctionVersion.Special = special;
        }

        /// <summary>
        /// <c>DetailSetting</c>の内容をこのScanTypeSアプリケーションに設定します。
        /// </summary>
        /// <param name="source"><c>DetailSetting</c>のインスタンス</param>
        public override void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting source)
        {
            // A null source throws SDKLibraryArgumentNullException, while missing inner blocks are
            // mostly skipped instead.
            if (source == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // With no Scan or TypeS block, the whole scan part is skipped and every scan-related
            // field keeps its current value.
            if (source.Scan != null && source.Scan.TypeS != null)
            {
                // ScanTypeS固有設定
                if (source.Scan.TypeS.ScanTypeSFunction != null)
                {
                    // Parsed into the existing ScanTypeSFunctionSetting, so fields the source
                    // leaves out keep their current values.
                    this.m_Function.Parse(source.Scan.TypeS.ScanTypeSFunction);
                }

                // ScanSetting情報
                if (source.Scan.TypeS.ScanSetting != null)
                {
                    // Entry goes through ONOFF, the same converter ToDetailSetting uses to write
                    // it, while the other flags in this file use OFFON. A change to one side has
                    // to be matched on the other.
                    this.m_EnableScanSetting = OAPConvert.ONOFF(source.Scan.TypeS.ScanSetting.Entry);
                    this.m_ScanSetting.Parse(source.Scan.TypeS.ScanSetting);
                }

                // ImageTransferProtocolSetting情報
                if (source.Scan.TypeS.ImageTransferProtocolSetting != null)
                {
                    // Type is parsed as an integer and matched to ImageTransferProtocolType.
                    // Non-numeric text throws from int.Parse, and a number with no case leaves
                    // m_ImageTransfer as it was.
                    switch (int.Parse(source.Scan.TypeS.ImageTransferProtocolSetting.Type))
                    {
                        case (int)ImageTransferProtocolType.Ftp:
                            // A new instance is built each time rather than parsing into the
                            // current one. Switching from WebDAV to FTP therefore leaves no WebDAV
                            // fields behind, and the concrete type always matches the Type value.
                            FtpImageTransferSetting ftp = new FtpImageTransferSetting();
                            ftp.Parse(source.Scan.TypeS.ImageTransferProtocolSetting);
                            this.m_ImageTransfer = ftp;
                            break;
                        case (int)ImageTransferProtocolType.WebDAV:
                            WebDAVImageTransferSetting webDAV = new WebDAVImageTransferSetting();
                            webDAV.Parse(source.Scan.TypeS.ImageTransferProtocolSetting);
                            this.m_ImageTransfer = webDAV;
                            break;
                        default:
                            break;
                    }
                }

                //SearchablePdfAdditionalFileName情報
                if ((source.Scan.TypeS.SearchablePdfAdditionalFileName != null) && (source.Scan.TypeS.SearchablePdfAdditionalFileName.Enable != null))
                {
                    // Applied only when Enable is present; a missing block or a missing Enable
                    // keeps the current flag.
                    this.m_GenerateSearchablePDFFileName = OAPConvert.OFFON(source.Scan.TypeS.SearchablePdfAdditionalFileName.Enable);
                }

                //Screen情報
                this.m_StaticCustomSettingScreen.ButtonSize = (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ButtonSize)int.Parse(source.Scan.TypeS.ListType);
                // Inside a TypeS block, Screen must be present because its Message is read without
                // a null check. ListType is required too: the line above parses it as an integer
                // and casts it to ButtonSize, and that cast accepts numbers outside the enum's
                // named values.
                this.m_StaticCustomSettingScreen.Message = source.Scan.TypeS.Screen.Message;

                // ボタン情報
                this.m_StaticCustomSettingScreen.StaticCustomSettings.Clear();
                // ScreenList.Screen and CustomSettingList.CustomSetting are read with the same
                // index c, so the two lists must be parallel: entry c of one describes the same
                // button as entry c of the other. ToDetailSetting keeps this by adding one entry
                // to each list per custom setting, in the same order. The loop count comes from
                // ScreenList's ArraySize, "0" when it holds no Screen, so CustomSettingList needs at
                // least as many entries.
                for (int c = 0; c < int.Parse(source.Scan.TypeS.ScreenList.ArraySize); c++)
                {
                    // CustomSetting
                    DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSetting custom = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSetting(source.Scan.TypeS.CustomSettingList.CustomSetting[c].Name);
                    // The button's name and ID come from CustomSettingList entry c, while its
                    // message comes from ScreenList entry c.
                    custom.ID = source.Scan.TypeS.CustomSettingList.CustomSetting[c].ID;
                    custom.Message = source.Scan.TypeS.ScreenList.Screen[c].Message;

                    // ControlList
                    foreach (var control in source.Scan.TypeS.CustomSettingList.CustomSetting[c].ControlList.Control)
                    {
                        // Each control is converted by PanelConvert.ToInputControl and appended in
                        // source order. ControlList and its Control collection must be present,
                        // since they are enumerated unchecked.
                        custom.InputControls.Add(PanelConvert.ToInputControl(control));
                    }

                    // IconNo
                    if (source.Scan.TypeS.CustomSettingList.CustomSetting[c].Icon != null)
                    {
                        // Icon.No is parsed as an integer; with no Icon element, IconNo keeps
                        // whatever the new StaticCustomSetting starts with. ToDetailSetting writes
                        // an Icon only for IconNo above zero, so No "0" is read as 0 but written
                        // back with no Icon at all.
                        custom.IconNo = int.Parse(source.Scan.TypeS.CustomSettingList.CustomSetting[c].Icon.No);
                    }

                    // Added in loop order, so button c here corresponds to entry c in both source
                    // lists.
                    this.m_StaticCustomSettingScreen.StaticCustomSettings.Add(custom);
                }
            }

            //ApplicationProxySetting情報
            if (source.ApplicationProxySetting != null)
            {
                // The proxy is parsed into the existing instance, created first when none is set.
                // It is reached even when there is no scan block.
                if (this.m_ApplicationProxy == null)
                {
                    this.m_ApplicationProxy = new ApplicationProxySetting();
                }
                // This call passes the source proxy block and does not use a result, whereas
                // ToDetailSetting calls the argument-less overload and stores what it returns.
                this.m_ApplicationProxy.ToApplicationProxySetting(source.ApplicationProxySetting);
            }
        }

        /// <summary>
        /// <c>DetailSetting</c>のインスタンスを生成し、このScanTypeSアプリケーションの設定内容を設定します。
        /// </summary>
        /// <returns>このScanTypeSアプリケーションの設定内容が反映された<c>DetailSetting</c>のインスタンス</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting ToDetailSetting()
        {
            // Rootインスタンス。内容を設定して返します
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting target = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();

            // Scan情報
            target.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();

            // TypeS
            target.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
            // m_Function, m_ScanSetting and m_ImageTransfer are dereferenced in the next lines
            // without checks, so all three need instances. The parameterless constructor provides
            // only the first two.
            target.Scan.TypeS.ScanTypeSFunction = this.m_Function.ToScanTypeSFunction();
            target.Scan.TypeS.ScanSetting = this.m_ScanSetting.ToScanSetting();
            // Overwrites the Entry that ToScanSetting produced, so EnableScanSetting alone decides
            // it.
            target.Scan.TypeS.ScanSetting.Entry = OAPConvert.ONOFF(this.m_EnableScanSetting);
            target.Scan.TypeS.ImageTransferProtocolSetting = this.m_ImageTransfer.ToImageTransferProtocolSetting();

            //SearchablePdfAdditionalFileName
            target.Scan.TypeS.SearchablePdfAdditionalFileName = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.SearchablePdfAdditionalFileName();
            // This block is always written, even when the flag is false, whereas Parse tolerates
            // its absence.
            target.Scan.TypeS.SearchablePdfAdditionalFileName.Enable = OAPConvert.OFFON(this.m_GenerateSearchablePDFFileName);

            //ApplicationProxySetting情報
            if (this.m_ApplicationProxy != null)
            {
                // Without a proxy, the result's ApplicationProxySetting is left as the new
                // DetailSetting set it.
                target.ApplicationProxySetting = this.m_ApplicationProxy.ToApplicationProxySetting();
            }

            //ScreenList情報
            target.Scan.TypeS.ListType = ((int)this.m_StaticCustomSettingScreen.ButtonSize).ToString();
            // CustomSettingList
            target.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();

            // ScreenList
            target.Scan.TypeS.ScreenList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenList();

            // The top-level Screen carries only the screen message; per-button messages go into
            // ScreenList in the loop below.
            target.Scan.TypeS.Screen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen();
            target.Scan.TypeS.Screen.Message = this.m_StaticCustomSettingScreen.Message;

            // For each custom setting, one CustomSetting and one Screen are built. Buttons A and
            // B, for example, give CustomSettingList [A, B] and ScreenList [A's message, B's
            // message], the layout Parse reads back by index.
            foreach (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSetting custom in this.m_StaticCustomSettingScreen.StaticCustomSettings)
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting neo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen screen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen();
                neo.ID = custom.ID;
                neo.Name = custom.Name;
                screen.Message = custom.Message;
                // An Icon element appears only for IconNo greater than zero; zero or a negative
                // number produces no Icon.
                if (custom.IconNo > 0)
                {
                    neo.Icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS.Icon();
                    neo.Icon.No = custom.IconNo.ToString();
                }

                // ControlList is always created, even for a button without controls, so Parse can
                // enumerate it without a null check.
                neo.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                foreach (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl control in custom.InputControls)
                {
                    neo.ControlList.Add(PanelConvert.ToControl(control));
                }

                // Both adds happen in the same iteration, which keeps the two lists the same
                // length and in the same order.
                target.Scan.TypeS.CustomSettingList.Add(neo);
                target.Scan.TypeS.ScreenList.Add(screen);
            }
            return target;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ユーザー名/ドメインによるログインの基本設計を取得または設定します。
        /// </summary>
        public ScanTypeSFunctionSetting Function
        {
            // Parse dereferences this only when a ScanTypeSFunction block is present, while
            // ToDetailSetting always does, so a null set here is reached on serialization.
            get { return this.m_Function; }
            set { this.m_Function = value; }
        }

        /// <summary>
        /// スキャン情報が有効かどうかを取得または設定します。
        /// </summary>
        public bool EnableScanSetting
        {
            get { return this.m_EnableScanSetting; }
            set { this.m_EnableScanSetting = value; }
        }

        /// <summary>
        /// スキャン情報を取得または設定します。
        /// </summary>
        public ScanSetting ScanSetting
        {
            get { return this.m_ScanSetting; }
            set { this.m_ScanSetting = value; }
        }

        /// <summary>
        /// 転送先情報を取得または設定します。
        /// </summary>
        public ImageTransferSetting ImageTransfer
        {
            get { return this.m_ImageTransfer; }
            // Parse may replace this with a new FTP or WebDAV instance, so a reference obtained
            // earlier can stop being the one in use.
            set { this.m_ImageTransfer = value; }
        }

        /// <summary>
        /// アプリケーション画面を取得または設定します。
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.StaticCustomSettingScreen StaticCustomSettingScreen
        {
            // Parse sets ButtonSize and Message and clears and refills the StaticCustomSettings of
            // whatever screen is held here.
            get { return this.m_StaticCustomSettingScreen; }
            set { this.m_StaticCustomSettingScreen = value; }
        }

        /// <summary>
        /// カスタムファイル名の付加機能を有効にするフラグを取得または設定します。
        /// </summary>
        public bool GenerateSearchablePDFFileName
        {
            get { return this.m_GenerateSearchablePDFFileName; }
            set { this.m_GenerateSearchablePDFFileName = value; }
        }
        
        /// <summary>
        /// ApplicationProxyの情報を取得または設定します。
        /// </summary>
        public ApplicationProxySetting ApplicationProxy
        {
            // May be null; ToDetailSetting then omits the proxy block, and Parse creates a new
            // instance if the source has one.
            get { return this.m_ApplicationProxy; }
            set { this.m_ApplicationProxy = value; }
        }

        #endregion
    }

    /// <summary>
    /// ScanTypeSアプリケーションのユーザー/ドメインログインの基本設定を行うクラスです。
    /// </summary>
    public class ScanTypeSFunctionSetting
    {
        #region  フィールド

        /// <summary>
        /// ldapを有効にするフラグ
        /// </summary>
        private bool m_EnableLdap;
        /// <summary>
        /// ジョブの宛先省略を許可するフラグ
        /// </summary>
        private bool m_AllowAddressOmitJob;
        /// <summary>
        /// アドレスタブを表示させるフラグ
        /// </summary>
        private bool m_DisplayAddressTab;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// ScanTypeSアプリケーションの基本設定を行うクラスのコンストラクタです。
        /// </summary>
        public ScanTypeSFunctionSetting()
        {
            // The defaults are LDAP off, address omission for jobs off and the address tab shown.
            // The two omission values survive Parse when the source has no AddressOmitSetting.
            this.m_EnableLdap = false;
            this.m_AllowAddressOmitJob = false;
            this.m_DisplayAddressTab = true;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// ScanTypeSアプリケーションの基本設定情報を取得します。
        /// </summary>
        /// <returns>ScanTypeSの基本設定情報</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeSFunction ToScanTypeSFunction()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeSFunction target = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeSFunction();
            // Each flag is written as text through OFFON. The AddressOmitSetting block is always
            // created, so both omission flags are always present in the output.
            target.Ldap = OAPConvert.OFFON(this.m_EnableLdap);

            target.AddressOmitSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.AddressOmitSetting();
            target.AddressOmitSetting.JobExecution = OAPConvert.OFFON(this.m_AllowAddressOmitJob);
            target.AddressOmitSetting.AddressTab = OAPConvert.OFFON(this.m_DisplayAddressTab);
            return target;
        }

        /// <summary>
        /// <c>ScanTypeSFunction</c>の内容をこのScanTypeSアプリケーションの基本設定に設定します。
        /// </summary>
        /// <param name="source"><c>ScanTypeSFunction</c>のインスタンス</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeSFunction source)
        {
            if (source == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // Ldap is read unconditionally through OFFON, while the two omission flags change only
            // when an AddressOmitSetting block exists.
            this.m_EnableLdap = OAPConvert.OFFON(source.Ldap);
            if (source.AddressOmitSetting != null)
            {
                this.m_AllowAddressOmitJob = OAPConvert.OFFON(source.AddressOmitSetting.JobExecution);
                this.m_DisplayAddressTab = OAPConvert.OFFON(source.AddressOmitSetting.AddressTab);
            }
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ldapを有効にするフラグを取得または設定します。
        /// </summary>
        public bool EnableLdap
        {
            get { return this.m_EnableLdap; }
            set { this.m_EnableLdap = value; }
        }
        /// <summary>
        /// ジョブの宛先省略を許可するフラグを取得または設定します。
        /// </summary>
        public bool AllowAddressOmitJob
        {
            get { return this.m_AllowAddressOmitJob; }
            set { this.m_AllowAddressOmitJob = value; }
        }
        /// <summary>
        /// アドレスタブを表示させるフラグを取得または設定します。
        /// </summary>
        public bool DisplayAddressTab
        {
            get { return this.m_DisplayAddressTab; }
            set { this.m_DisplayAddressTab = value; }
        }
        #endregion
    }

    /// <summary>
    /// ScreenSaverジョブサンプルアプリケーションクラスです。
    /// </summary>
    public class ScreenSaverApplicationSetting : ApplicationSetting
    {
        #region フィールド

        /// <summary>
        /// Browser information read by Parse and written by ToDetailSetting; Parse fills this
        /// instance in place, so it must exist before parsing.
        /// </summary>
        private BrowserInfoSetting m_Browser;
        private BrowserCertificateRegistrationItem m_BrowserCertificate;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// ScreenSaverアプリケーションクラスのコンストラクタです。
        /// </summary>
        public ScreenSaverApplicationSetting()
        {
            // Versionの設定
            this.SetFunctionVersionType(ScreenSaverFunctionVersionType.v1_0);
            // The browser setting is created here so Parse can fill it, while the certificate
            // field stays null until set through its property.
            this.m_Browser = new BrowserInfoSetting();
        }

        /// <summary>
        /// ScreenSaverアプリケーションクラスのコンストラクタです。
        /// </summary>
        /// <param name="name">アプリケーション名</param>
        /// <param name="id">アプリケーションID</param>
        /// <param name="node">アプリケーションノード</param>
        /// <param name="functionVersionType">バージョン番号</param>
        /// <param name="server">サーバー情報</param>
        /// <param name="function">基本設定</param>
        /// <param name="browser">ブラウザ情報</param>
        public ScreenSaverApplicationSetting(string name, string id, string node,
            ScreenSaverFunctionVersionType functionVersionType, ServerSetting server,
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeDFunction function,
            BrowserInfoSetting browser)
            : base(name, id, node)
        {
            // Throws SDKLibraryNotSupportedException for Undefine or an unlisted version before
            // the browser is stored.
            this.SetFunctionVersionType(functionVersionType);
            this.m_Browser = browser;
        }

        /// <summary>
        /// ScreenSaverアプリケーションクラスのコンストラクタです。
        /// </summary>
        /// <param name="no">格納ノード番号</param>
        /// <param name="name">アプリケーション名</param>
        /// <param name="id">アプリケーションID</param>
        /// <param name="node">アプリケーションノード</param>
        /// <param name="functionVersionType">バージョン番号</param>
        /// <param name="server">サーバー情報</param>
        /// <param name="function">ユーザーログイン情報</param>
        /// <param name="browser">ブラウザ情報</param>
        public ScreenSaverApplicationSetting(int no, string name, string id, string node,
            ScreenSaverFunctionVersionType functionVersionType, ServerSetting server,
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeDFunction function,
            BrowserInfoSetting browser)
            : base(no, name, id, node)
        {
            // The storage node number goes to the base constructor; the rest matches the
            // constructor above.
            this.SetFunctionVersionType(functionVersionType);
            this.m_Browser = browser;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// ScreenSaverアプリケーションの基本設定を取得します。
        /// </summary>
        /// <returns>ScreenSaverアプリケーションの基本設定</returns>
        public ScreenSaverFunctionVersionType GetFunctionVersionType()
        {
            // Only three exact major/minor pairs map back. Major "3" with minor "0", for example,
            // is not one of them and returns Undefine, as does any FunctionVersion not tagged
            // ScreenSaver.
            if (this.FunctionVersion.GetApplicationType() == ApplicationType.ScreenSaver)
            {
                if (this.FunctionVersion.Major == "1" && this.FunctionVersion.Minor == "0") return ScreenSaverFunctionVersionType.v1_0;
                if (this.FunctionVersion.Major == "3" && this.FunctionVersion.Minor == "5") return ScreenSaverFunctionVersionType.v3_5;
                if (this.FunctionVersion.Major == "4" && this.FunctionVersion.Minor == "0") return ScreenSaverFunctionVersionType.v4_0;

            }
            return ScreenSaverFunctionVersionType.Undefine;
        }

        /// <summary>
        /// ScreenSaverアプリケーションの基本設定し、スペシャルにUndefineを設定します。
        /// [注意]他の設定は保たれません。
        /// </summary>
        /// <param name="type">バージョン番号</param>
        public void SetFunctionVersionType(ScreenSaverFunctionVersionType type)
        {
            // Delegates with an empty special string.
            SetFunctionVersionType(type, "");
        }

        /// <summary>
        /// ScreenSaverアプリケーションの基本設定を行います。
        /// [注意]他の設定は保たれません。
        /// </summary>
        /// <param name="type">バージョン番号</param>
        /// <param name="special">スペシャルEnumModel</param>
        public void SetFunctionVersionType(ScreenSaverFunctionVersionType type, string special)
        {
            // Each case builds a new FunctionVersion tagged ScreenSaver, so v3_5 becomes ("3",
            // "5"), and any earlier Special is replaced along with the object.
            switch (type)
            {
                case ScreenSaverFunctionVersionType.v1_0:
                    this.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.ScreenSaver, "1", "0");
                    break;
                case ScreenSaverFunctionVersionType.v3_5:
                    this.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.ScreenSaver, "3", "5");
                    break;
                case ScreenSaverFunctionVersionType.v4_0:
                    this.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.ScreenSaver, "4", "0");
                    break;
            default:
                    // Unlisted values throw before FunctionVersion changes, leaving the previous
                    // version in place.
                    throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException("Specified type is not supported.");
            }
            this.FunctionVersion.Special = special;
        }

        ///<summary>
        /// <c>DetailSetting</c>の内容をこのScreenSaverアプリケーションに設定します。
        /// </summary>
        /// <param name="source"><c>DetailSetting</c>のインスタンス</param>
        public override void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting source)
        {
            if (source == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // Only the BrowserInfo block is read. A source without it leaves the browser settings
            // unchanged, and Browser must be non-null when the block is present.
            if (source.BrowserInfo != null)
            {
                this.m_Browser.Parse(source.BrowserInfo);
            }
        }

        /// <summary>
        /// <c>DetailSetting</c>のインスタンスを生成し、このScreenSaverアプリケーションの設定内容を設定します。
        /// </summary>
        /// <returns>このScreenSaverアプリケーションの設定内容が反映された<c>DetailSetting</c>のインスタンス</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting ToDetailSetting()
        {
            // Rootインスタンス。内容を設定して返します
            return new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting()
            {
                BrowserInfo = this.m_Browser.ToBrowserInfo(),
            };
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ブラウザ情報を取得または設定します。
        /// </summary>
        public BrowserInfoSetting Browser
        {
            get { return this.m_Browser; }
            set { this.m_Browser = value; }
        }

        /// <summary>
        /// ブラウザ証明書登録情報を取得または設定します。
        /// </summary>
        public BrowserCertificateRegistrationItem BrowserCertificate
        {
            get { return this.m_BrowserCertificate; }
            set { this.m_BrowserCertificate = value; }
        }

        #endregion
    }

    /// <summary>
    /// アプリケーションのサーバー情報を設定するクラスです。
    /// </summary>
    public class ServerSetting
    {
        #region フィールド

        /// <summary>
        /// Written to PrimarySetting by ToPrimarySetting and read back by Parse, with port and
        /// timeout carried as decimal text.
        /// </summary>
        private string m_Address;
        private int m_Port;
        private bool m_UseSSL;
        /// <summary>
        /// 120 is the default used by the two shorter constructors and by Parse when TimeOut is
        /// missing.
        /// </summary>
        private int m_Timeout;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// アプリケーションのサーバー情報を設定するクラスのコンストラクタです。
        /// </summary>
        public ServerSetting()
            : this("192.168.0.1", 50001, false, 120)
        {
        }

        /// <summary>
        /// アプリケーションのサーバー情報を設定するクラスのコンストラクタです。
        /// </summary>
        /// <param name="ipAddress">サーバーIPアドレス</param>
        /// <param name="port">サーバーポート番号</param>
        /// <param name="useSSL">サーバー情報メッセージ送信時にSSL暗号化通信を使うかのフラグ</param>
        public ServerSetting(string ipAddress, int port, bool useSSL)
            : this(ipAddress, port, useSSL, 120)
        {
        }

        /// <summary>
        /// アプリケーションのサーバー情報を設定するクラスのコンストラクタです。
        /// </summary>
        /// <param name="ipAddress">サーバーIPアドレス</param>
        /// <param name="port">サーバーポート番号</param>
        /// <param name="useSSL">サーバー情報メッセージ送信時にSSL暗号化通信を使うかのフラグ</param>
        /// <param name="timeout">サーバー情報メッセージ送信時にタイムアウトの時間(分)</param>
        public ServerSetting(string ipAddress, int port, bool useSSL, int timeout)
        {
            // The other two constructors chain here and supply defaults for what they omit. No
            // argument is validated, so any address, port or timeout is stored as given.
            this.m_Address = ipAddress;
            this.m_Port = port;
            this.m_UseSSL = useSSL;
            this.m_Timeout = timeout;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// <c>PrimarySetting</c>のインスタンスを生成し、コンストラクタで設定した内容を設定します。
        /// </summary>
        /// <returns>コンストラクタで設定した内容が反映された<c>PrimarySetting</c>のインスタンス</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PrimarySetting ToPrimarySetting()
        {
            // SslSetting is always created, so the output always carries an SSL flag for Parse to
            // read.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PrimarySetting target = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PrimarySetting();
            target.Address = this.m_Address;
            // Numbers become text with int.ToString, and Parse reverses this with int.Parse; for
            // example, a port of 443 becomes "443" and back.
            target.PortNo = this.m_Port.ToString();
            target.TimeOut = this.m_Timeout.ToString();
            target.SslSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.SslSetting();
            target.SslSetting.Enable = OAPConvert.OFFON(this.m_UseSSL);
            return target;
        }

        /// <summary>
        /// <c>PrimarySetting</c>の内容をこの<c>ServerSetting</c>に設定します。
        /// </summary>
        /// <param name="source"><c>PrimarySetting</c>のインスタンス</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PrimarySetting source)
        {
            if (source == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // Address and PortNo are always taken from the source, with no earlier values kept.
            // PortNo must hold an integer or int.Parse throws after Address has already changed.
            this.m_Address = source.Address;
            this.m_Port = int.Parse(source.PortNo);
            // A missing TimeOut resets to 120 rather than keeping the current value, so parsing
            // gives the same timeout whatever this object held before.
            if (source.TimeOut != null)
            {
                this.m_Timeout = int.Parse(source.TimeOut);
            }
            else
            {
                this.m_Timeout = 120;
            }
            // Likewise, a missing SslSetting resets UseSSL to false instead of keeping it.
            if (source.SslSetting != null)
            {
                this.m_UseSSL = OAPConvert.OFFON(source.SslSetting.Enable);
            } 
            else
            {
                this.m_UseSSL = false;
            }
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// サーバー情報メッセージ送信先のIPアドレスを取得または設定します。
        /// </summary>
        public string Address
        {
            get { return this.m_Address; }
            set { this.m_Address = value; }
        }

        /// <summary>
        /// サーバー情報メッセージ送信先のポート番号を取得または設定します。
        /// </summary>
        public int Port
        {
            // No range check is made; the value is stored and later serialized with ToString as
            // given.
            get { return this.m_Port; }
            set { this.m_Port = value; }
        }

        /// <summary>
        /// サーバー情報メッセージ送信時にSSL暗号化通信を使うかのフラグを取得または設定します。
        /// </summary>
        public bool UseSSL
        {
            get { return this.m_UseSSL; }
            set { this.m_UseSSL = value; }
        }

        /// <summary>
        /// サーバー情報メッセージ送信時にタイムアウトの時間(分)を取得または設定します。
        /// </summary>
        public int Timeout
        {
            get { return this.m_Timeout; }
            set { this.m_Timeout = value; }
        }
        #endregion
    }

    /// <summary>
    /// サンプルアプリケーションの転送先がWebDAVである場合の固有情報クラスです。
    /// </summary>
    public class WebDAVImageTransferSetting : ImageTransferSetting
    {
        #region フィールド

        /// <summary>
        /// Fields mirror WebDavConfiguration: Parse copies them in, and
        /// ToImageTransferProtocolSetting writes them out, with port and flags as text.
        /// </summary>
        private string m_Address;
        private int m_PortNo;
        private string m_Directory;
        /// <summary>
        /// Left unset by the constructor, so it starts false until Parse or the property changes
        /// it.
        /// </summary>
        private bool m_UseProxy;
        private string m_UserName;
        private string m_UserPassword;
        private bool m_UseSSL;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// WebDAVImageTransferSetting構造体のデフォルトのインスタンスを生成します。
        /// </summary>
        public WebDAVImageTransferSetting()
        {
            // Sets the inherited protocol type field to WebDAV; the other fields get defaults that
            // stand until Parse finds a WebDavConfiguration.
            this.m_ProtocolType = ImageTransferProtocolType.WebDAV;
            this.m_Address = string.Empty;
            this.m_PortNo = 80;
            this.m_UseSSL = false;
            this.m_Directory = @"\";
            this.m_UserName = "anonymous";
            this.m_UserPassword = string.Empty;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// <c>ImageTransferProtocolSetting</c>の内容をこのWebDAVImageTransferSettingに設定します。
        /// </summary>
        /// <param name="source"><c>ImageTransferProtocolSetting</c>のインスタンス</param>
        public override void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting source)
        {
            // The base class reads its part of the source first, and this class then adds the
            // WebDAV fields.
            base.Parse(source);
            // Compares Type as text with the integer value of ImageTransferProtocolType.WebDAV. A
            // source of another type, or one with no WebDavConfiguration, leaves every WebDAV
            // field as it was.
            if (source.Type == ((int)ImageTransferProtocolType.WebDAV).ToString())
            {
                if (source.WebDavConfiguration != null)
                {
                    this.m_Address = source.WebDavConfiguration.Address;
                    this.m_Directory = source.WebDavConfiguration.Folder;
                    // PortNo must be an integer string. Otherwise int.Parse throws after Address
                    // and Directory have already been changed, leaving the object partly updated.
                    this.m_PortNo = int.Parse(source.WebDavConfiguration.PortNo);
                    this.m_UseProxy = OAPConvert.OFFON(source.WebDavConfiguration.Proxy);
                    // Unlike ServerSetting.Parse, a missing SSL block keeps the current UseSSL
                    // instead of resetting it to false.
                    if (source.WebDavConfiguration.WebDavSslSetting != null)
                    {
                        this.m_UseSSL = OAPConvert.OFFON(source.WebDavConfiguration.WebDavSslSetting.Enable);
                    }
                    this.m_UserName = source.WebDavConfiguration.User;
                    this.m_UserPassword = source.WebDavConfiguration.Password;
                }
            }
        }

        /// <summary>
        /// <c>ImageTransferProtocolSetting</c>のインスタンスを生成し、このWebDAVImageTransferSettingの情報を<c>ImageTransferProtocolSetting</c>に反映させます。
        /// </summary>
        /// <returns>このWebDAVImageTransferSettingの設定内容が反映された<c>ImageTransferProtocolSetting</c>のインスタンス</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting ToImageTransferProtocolSetting()
        {
            // Starts from the object the base class builds and attaches a new WebDavConfiguration
            // to it, so the base part and the WebDAV part travel together.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting target = base.ToImageTransferProtocolSetting();
            target.WebDavConfiguration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.WebDavConfiguration();
            target.WebDavConfiguration.Address = this.m_Address;
            target.WebDavConfiguration.PortNo = this.m_PortNo.ToString();
            target.WebDavConfiguration.Folder = this.m_Directory;
            target.WebDavConfiguration.Proxy = OAPConvert.OFFON(this.m_UseProxy);
            // The SSL block is always written, so the output always carries the flag that Parse
            // looks for when reading it back.
            target.WebDavConfiguration.WebDavSslSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.WebDavSslSetting();
            target.WebDavConfiguration.WebDavSslSetting.Enable = OAPConvert.OFFON(this.m_UseSSL);
            target.WebDavConfiguration.User = this.m_UserName;
            // User name and password are copied into the configuration as the same strings held
            // here.
            target.WebDavConfiguration.Password = this.m_UserPassword;
            return target;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// WebDAVのアドレスを取得または設定します。
        /// </summary>
        public string Address
        {
            get { return this.m_Address; }
            set { this.m_Address = value; }
        }

        /// <summary>
        /// WebDAVのポート番号を取得または設定します。
        /// </summary>
        public int PortNo
        {
            // Stored as an int and written with ToString, so 80 becomes "80"; no range check is
            // made.
            get { return this.m_PortNo; }
            set { this.m_PortNo = value; }
        }

        /// <summary>
        /// WebDAVのフォルダを取得または設定します。
        /// </summary>
        public string Directory
        {
            get { return this.m_Directory; }
            set { this.m_Directory = value; }
        }

        /// <summary>
        /// ファイアウォール経由でWebDAVへの転送を許可するかのフラグを取得または設定します。
        /// </summary>
        public bool UseProxy
        {
            get { return this.m_UseProxy; }
            set { this.m_UseProxy = value; }
        }

        /// <summary>
        /// SSL暗号化通信を行うかのフラグを取得または設定します。
        /// </summary>
        public bool UseSSL
        {
            get { return this.m_UseSSL; }
            set { this.m_UseSSL = value; }
        }

        /// <summary>
        /// WebDAVのユーザー名を取得または設定します。
        /// </summary>
        public string UserName
        {
            get { return this.m_UserName; }
            set { this.m_UserName = value; }
        }

        /// <summary>
        /// WebDAVのパスワードを取得または設定します。
        /// </summary>
        public string UserPassword
        {
            get { return this.m_UserPassword; }
            set { this.m_UserPassword = value; }
        }
        #endregion
    }
}

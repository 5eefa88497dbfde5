/*
 * Maps a scan-job start request between two forms and hands it to a ScanBrowserClient. One form is
 * an application-side object whose scan options are typed enums, decimals and booleans; the other
 * is the wire object ReqStartJob, whose fields are all strings. ToReqStartJob copies the plain
 * fields and calls the private ToScanSetting overload to flatten the scan options into string
 * nodes. Parse walks a ReqStartJob the other way and calls the protected ToScanSetting overload,
 * which passes each scan section to its own static converter. Enum values travel as their integer
 * text and decimal amounts as invariant-culture text. Send looks up a client for an address,
 * pushes this request's ClientProtocol onto it and passes the request object itself to StartJob.
 */
using System;
using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using ReqStartJobNS = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;
using ScanSizeSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.ScanSizeSetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// Builds on ScanAppRequest, which supplies the m_ClientProtocol, m_MessageName, m_NackError
    /// and m_HasNackError members written here. The constructor fixes the application type and
    /// message name that Send later relies on, and Parse changes only the fields whose source nodes
    /// are present, so one instance carries state from call to call.
    /// </summary>
    public class StartJobRequest : ScanAppRequest
    {
        /// <summary>
        /// Session, application and user values are copied straight into the request by
        /// ToReqStartJob. User ID and name are the only ones dropped from the output when empty.
        /// </summary>
        private string m_SessionID;
        /// <summary>
        /// Not set by the constructor, so it stays 0 until assigned or parsed, and ToReqStartJob
        /// then sends "0".
        /// </summary>
        private int m_ApplicationNo;
        private string m_ApplicationID;
        private string m_UserID;
        private string m_UserName;
        /// <summary>
        /// False by default; written as the Preview node and read back from it by Parse.
        /// </summary>
        private bool m_DisplayPreview;
        /// <summary>
        /// Created empty in the constructor. ToReqStartJob passes it to the private ToScanSetting,
        /// which throws ArgumentNullException if the property was set to null. Parse swaps in a
        /// newly built object instead of editing the one held here.
        /// </summary>
        private SelectedScanSetting m_ScanSetting;
        /// <summary>
        /// Holds an FtpImageTransferSetting from construction. Parse can swap it for a new FTP or
        /// WebDav instance, and ToReqStartJob asks whatever object is held to build its own
        /// protocol node.
        /// </summary>
        private ImageTransferSetting m_ImageTransferSetting;
        private string m_CategoryNode;
        private string m_JobTicketID;
        /// <summary>
        /// Exposed through a getter only, so callers edit the object it holds. Parse replaces the
        /// instance itself, which leaves earlier references to the old object detached from this
        /// request.
        /// </summary>
        private PanelScreenValue m_CustomSetting;
        /// <summary>
        /// Set by Parse to the ReqStartJob it read, or through the BaseObject setter. ToReqStartJob
        /// builds its result from the fields alone and does not read this one.
        /// </summary>
        private SequenceScanLibrary.IF.ReqStartJobNS.ReqStartJob m_BaseObject;


        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public StartJobRequest() : base()
        {
            // Strings start empty rather than null. For UserID and UserName this means
            // ToReqStartJob omits them until a non-empty value is set, while session ID,
            // application ID, category node and job ticket ID go out as empty strings.
            this.m_ApplicationID = string.Empty;
            this.m_SessionID = string.Empty;
            this.m_UserID = string.Empty;
            this.m_UserName = string.Empty;

            // m_ClientProtocol comes from the base class. The application type written here is the
            // value both Send overloads demand, and the whole protocol object is later handed to
            // the client.
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.ScanBrowser;

            // The message name is fixed for this request class and set once here; nothing else in
            // this class changes it.
            this.m_MessageName = "AppReqExtStartJob";

            this.m_DisplayPreview = false;
            this.m_ScanSetting = new SelectedScanSetting();
            // The default transport is FTP, so a fresh request emits an FTP protocol node from
            // ToReqStartJob unless ImageTransferSetting is replaced.
            this.m_ImageTransferSetting = new FtpImageTransferSetting();
            this.m_CategoryNode = string.Empty;
            this.m_JobTicketID = string.Empty;
            // Starts as an empty PanelScreenValue, which ToReqStartJob converts through
            // PanelConvert.ToCustomValue on every call.
            this.m_CustomSetting = new PanelScreenValue();
        }

        /// <summary>
        /// アプリ起動要求を送信します。
        /// </summary>
        /// <param name="address"></param>
        /// <returns>NACKエラーを受信した場合はfalse</returns>
        /// <exception cref="System.InvalidOperationException">ClientProtocolのアプリケーション種別が不正です。</exception>
        public bool Send(string address)
        {
            // NACKエラー情報初期化
            m_NackError = null;
            // Both NACK fields are cleared first, so a false result and the stored error describe
            // this call and not an earlier send on the same instance.
            m_HasNackError = false;

            // The constructor sets ScanBrowser. This check rejects a ClientProtocol that was replaced
            // or altered afterwards, before any client is fetched or called.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.ScanBrowser)
            {
                // The message ends with the enum name of the offending application type, so the
                // wrong value can be read straight from the exception text.
                throw new InvalidOperationException("s_ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            // The client is looked up per address, and this request's protocol is pushed onto it
            // before every send. The protocol set on the client is therefore the one from the most
            // recent sender.
            ScanBrowserClient cliMPForm = ScanBrowserClientManager.GetScanBrowserClient(address);
            cliMPForm.SetClientProtocol(this.ClientProtocol);

            // Only SDKLibraryNackException is turned into a false result. Any other exception from
            // StartJob propagates to the caller with the NACK fields left cleared.
            try
            {
                cliMPForm.StartJob(this);
            }
            catch (SDKLibraryNackException e)
            {
                // NACKエラー取得
                m_NackError = (NackError)e;
                // The caught exception is converted to NackError and stored with the flag set. The
                // method then reports the rejection by returning false instead of rethrowing, so
                // callers must inspect the stored error to learn why.
                m_HasNackError = true;
                return false;
            }

            // True only means StartJob returned without throwing a NACK exception.
            return true;
        }

        /// <summary>
        /// コールバックを指定してアプリ起動要求を送信します。
        /// </summary>
        /// <param name="address"></param>
        /// <param name="delayTime">タイムアウト時間です。</param>
        /// <param name="callback"></param>
        /// <exception cref="System.InvalidOperationException">ClientProtocolのアプリケーション種別が不正です。</exception>
        public void Send(string address, int delayTime, StartJobResponseEventHandler callback)
        {
            // Applies the same application-type guard as the synchronous overload, but this
            // overload leaves m_NackError and m_HasNackError as an earlier call left them.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.ScanBrowser)
            {
                throw new InvalidOperationException("s_ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            ScanBrowserClient cliMPForm = ScanBrowserClientManager.GetScanBrowserClient(address);
            cliMPForm.SetClientProtocol(this.ClientProtocol);
            // The timeout and callback are handed on unchanged. Nothing is caught here, so any
            // exception StartJob throws at call time reaches the caller directly.
            cliMPForm.StartJob(this, delayTime, callback);
        }

        /// <summary>
        /// アプリ起動要求を <see cref="ReqStartJob"/> へ変換して返却します。
        /// </summary>
        /// <returns>変換後のリクエストオブジェクト</returns>
        /// <exception cref="System.ArgumentNullException">変換前のアプリ起動要求オブジェクトにnull値があります。</exception>
        public virtual ReqStartJob ToReqStartJob()
        {
            // A new ReqStartJob is built on each call, so later edits to the returned object do
            // not flow back into this request, and two calls give two independent objects.
            ReqStartJob result = new ReqStartJob();

            // Session is created every time. With the default SessionID it carries an empty ID
            // instead of being left out.
            result.Session = new SequenceScanLibrary.IF.Common.SessionNS.Session();
            result.Session.ID = this.m_SessionID;

            result.ApplicationRegistration = new ReqStartJobNS.ApplicationRegistration();
            // The application number is sent as its decimal string; for example, 12 becomes "12".
            // Parse reads it back with int.Parse.
            result.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            // ID is copied without a check and may be null if a caller or Parse stored null.
            result.ApplicationRegistration.ID = this.m_ApplicationID;

            // The User node is created even when both ID and name are empty. In that case it goes
            // out with neither child set.
            result.User = new ReqStartJobNS.User();
            if (false == string.IsNullOrEmpty(this.UserID))
            {
                result.User.ID = this.UserID;
            }
            if (false == string.IsNullOrEmpty(this.UserName))
            {
                result.User.Name = this.UserName;
            }

            // The job type is always sent as this fixed string. Parse never reads it back, so a
            // request rebuilt from a parsed ReqStartJob still goes out with this value, whatever
            // the source held.
            result.StartJobType = "2";

            // Preview uses OFFON while most flags below use ONOFF. The two converters are not
            // interchangeable, so keep each field on its own converter in both directions.
            result.Preview = OAPConvert.OFFON(this.m_DisplayPreview);

            // The scan options are flattened by the private overload. A null ScanSetting throws
            // ArgumentNullException there before the control-file and transfer nodes below are
            // filled.
            result.ScanSetting = this.ToScanSetting(this.m_ScanSetting);

            // The control-file section, job ticket and custom value nodes are created on every
            // call. CategoryNode and JobTicketID are copied even when they are empty or null.
            result.ControlFileSetting = new ReqStartJobNS.ControlFileSetting();
            result.ControlFileSetting.CategoryNode = this.m_CategoryNode;
            result.ControlFileSetting.JobTicket = new ReqStartJobNS.JobTicket();
            result.ControlFileSetting.JobTicket.ID = this.m_JobTicketID;
            // Custom panel values go through PanelConvert; Parse uses its counterpart,
            // ToPanelScreenValue, to read them back.
            result.ControlFileSetting.CustomValue = PanelConvert.ToCustomValue(this.m_CustomSetting);

            // A null transfer setting omits the protocol node entirely instead of throwing.
            if (null != this.m_ImageTransferSetting)
            {
                result.ImageTransferProtocolSetting = this.m_ImageTransferSetting.ToImageTransferProtocolSetting();
            }

            return result;
        }

        /// <summary>
        /// <see cref="ReqStartJob"/> からパース処理を行い、アプリ起動要求にプロパティセットします。
        /// </summary>
        /// <param name="source">パース前のリクエストオブジェクト</param>
        /// <exception cref="System.ArgumentNullException">変換前のリクエストオブジェクトにnull値があります。</exception>
        /// <exception cref="System.FormatException">パースに失敗しました。</exception>
        public virtual void Parse(ReqStartJob source)
        {
            // Throws before touching any field, so a null source leaves the request unchanged.
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            // The source reference is stored before any parsing. If a later int.Parse throws
            // FormatException, BaseObject already points at the new source while only the fields
            // handled before the failure have been updated.
            this.m_BaseObject = source;

            // Each section below is applied only when its node is present. Absent sections keep
            // whatever the instance held before, so parsing into a reused request can mix old and
            // new values.
            if (null != source.ApplicationRegistration)
            {
                if (null != source.ApplicationRegistration.No)
                {
                    // int.Parse throws FormatException on a non-numeric number, and ApplicationNo
                    // is left unchanged in that case.
                    this.m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                }
                // ID is copied whenever the registration node exists, even if it is null,
                // replacing the constructor's empty string.
                this.m_ApplicationID = source.ApplicationRegistration.ID;
            }

            if (null != source.Session)
            {
                // The session ID follows the same rule: a present Session node with a null ID
                // stores null.
                this.m_SessionID = source.Session.ID;
            }

            if (null != source.User)
            {
                // Both user fields are overwritten as soon as the User node exists, so a User node
                // without a name sets UserName to null; ToReqStartJob then leaves the name out.
                this.m_UserID = source.User.ID;
                this.m_UserName = source.User.Name;
            }

            if (null != source.Preview)
            {
                this.m_DisplayPreview = OAPConvert.OFFON(source.Preview);
            }

            if (null != source.ImageTransferProtocolSetting)
            {
                // The type string must be numeric, or int.Parse throws. For a type outside the two
                // handled cases, the previously held setting object is reused and parses the
                // incoming data.
                switch ((ScanTransferProtocolType)int.Parse(source.ImageTransferProtocolSetting.Type))
                {
                    case ScanTransferProtocolType.Ftp:
                        // A new instance is created for FTP and WebDav even if the current object
                        // already has that type. Values missing from the incoming node therefore
                        // come from the new object's defaults, not from the old setting.
                        this.m_ImageTransferSetting = new FtpImageTransferSetting();
                        break;
                    case ScanTransferProtocolType.WebDav:
                        this.m_ImageTransferSetting = new WebDavImageTransferSetting();
                        break;
                    default:
                        break;
                }

                // The chosen object parses the protocol node itself; the rules for the node's
                // contents live in the ImageTransferSetting types.
                this.m_ImageTransferSetting.Parse(source.ImageTransferProtocolSetting);
            }

            if (null != source.ScanSetting)
            {
                // The whole scan setting is replaced with a newly built object, so options missing
                // from the incoming ScanSetting do not survive from the previous one.
                this.m_ScanSetting = this.ToScanSetting(source.ScanSetting);
            }

            if (null != source.ControlFileSetting)
            {
                // CategoryNode is overwritten whenever ControlFileSetting exists, null included.
                // JobTicketID changes only if the JobTicket node is present.
                this.m_CategoryNode = source.ControlFileSetting.CategoryNode;
                if (null != source.ControlFileSetting.JobTicket)
                {
                    this.m_JobTicketID = source.ControlFileSetting.JobTicket.ID;
                }
                // A missing CustomValue resets the custom setting to an empty one instead of
                // keeping the earlier value. This differs from the other fields, which are kept
                // when absent.
                if (null != source.ControlFileSetting.CustomValue)
                {
                    this.m_CustomSetting = PanelConvert.ToPanelScreenValue(source.ControlFileSetting.CustomValue);
                }
                else
                {
                    this.m_CustomSetting = new PanelScreenValue();
                }
            }
        }

        /// <summary>
        /// Flattens an app-side SelectedScanSetting into the wire ScanSetting. Each section is
        /// written only when its source object is non-null, and enum members are written as their
        /// integer text. Several children are written only when their parent flag or mode selects
        /// them, so sub-values of a disabled option do not reach the output.
        /// </summary>
        private ReqStartJobNS.ScanSetting ToScanSetting(SelectedScanSetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            ReqStartJobNS.ScanSetting result = new ReqStartJobNS.ScanSetting();

            // Without a file type, no FileTypeSetting node is written, and the page, PDF and OCR
            // children below are skipped with it.
            if (null != source.FileType)
            {
                result.FileTypeSetting = new ReqStartJobNS.FileTypeSetting();
                // The enum is cast to int and then to text; a file type whose underlying value is
                // 3 is written as "3".
                result.FileTypeSetting.Value = ((int)source.FileType.Value).ToString();
                if (null != source.FileType.PageSetting)
                {
                    result.FileTypeSetting.PageSetting = new ReqStartJobNS.PageSetting();
                    // The page mode goes out as its integer text, and the separation number is
                    // added only in the case tested next.
                    result.FileTypeSetting.PageSetting.Value = ((int)source.FileType.PageSetting.Value).ToString();
                    if (ScanPageSettingType.PageDivision == source.FileType.PageSetting.Value)
                    {
                        // A separation number is sent only for page division. Parse still reads
                        // any SeparationNumber it finds, regardless of the page setting.
                        result.FileTypeSetting.PageSetting.SeparationNumber = source.FileType.PageSetting.SeparationNumber.ToString();
                    }
                }

                // The encryption, outline, web-optimization, document-property, signature,
                // view-mode and searchable-PDF nodes are emitted only for these two file types.
                // For any other file type they are dropped even if they are set on the source. The
                // OCR block below sits outside this check and applies to every file type.
                if ((ScanFileType.Jpeg == source.FileType.Value) || (ScanFileType.Pdf == source.FileType.Value))
                {
                    // The presence test uses ScanPdfEncryption, but the on/off value is read from
                    // the separate PdfEncryption flag. Both must be set consistently for the
                    // output to mean anything.
                    if (null != source.FileType.ScanPdfEncryption)
                    {
                        // The PdfEncryption node is created as soon as ScanPdfEncryption exists,
                        // even when the flag converts to off. In that case only its Value is set.
                        result.FileTypeSetting.PdfEncryption = new ReqStartJobNS.PdfEncryption();
                        result.FileTypeSetting.PdfEncryption.Value = OAPConvert.OFFON(source.FileType.PdfEncryption);

                        // 暗号化ONの時のみ以下の値を設定する
                        if (result.FileTypeSetting.PdfEncryption.Value == "2")
                        {
                            // Each encryption child is optional and written only when its source
                            // object exists. For example, a source holding only
                            // EncryptionLevelSetting yields a PdfEncryption node with Value and
                            // that one child.
                            if (null != source.FileType.ScanPdfEncryption.EncryptionLevelSetting)
                            {
                                result.FileTypeSetting.PdfEncryption.EncryptionLevelSetting = new ReqStartJobNS.EncryptionLevelSetting();
                                result.FileTypeSetting.PdfEncryption.EncryptionLevelSetting.Value = ((int)source.FileType.ScanPdfEncryption.EncryptionLevelSetting.Value).ToString();
                            }
                            if (null != source.FileType.ScanPdfEncryption.PrintingAllowedLevelSetting)
                            {
                                result.FileTypeSetting.PdfEncryption.PrintingAllowedLevelSetting = new ReqStartJobNS.PrintingAllowedLevelSetting();
                                result.FileTypeSetting.PdfEncryption.PrintingAllowedLevelSetting.Value = ((int)source.FileType.ScanPdfEncryption.PrintingAllowedLevelSetting.Value).ToString();
                            }
                            if (null != source.FileType.ScanPdfEncryption.Extraction)
                            {
                                result.FileTypeSetting.PdfEncryption.Extraction = new ReqStartJobNS.Extraction();
                                result.FileTypeSetting.PdfEncryption.Extraction.Value = ((int)source.FileType.ScanPdfEncryption.Extraction.Value).ToString();
                            }
                            if (null != source.FileType.ScanPdfEncryption.EncryptionTarget)
                            {
                                result.FileTypeSetting.PdfEncryption.EncryptionTarget = new ReqStartJobNS.EncryptionTarget();
                                result.FileTypeSetting.PdfEncryption.EncryptionTarget.Value = ((int)source.FileType.ScanPdfEncryption.EncryptionTarget.Value).ToString();
                            }
                            if (null != source.FileType.ScanPdfEncryption.ChangePermissionLevel)
                            {
                                result.FileTypeSetting.PdfEncryption.ChangePermissionLevelSetting = new ReqStartJobNS.ChangePermissionLevelSetting();
                                result.FileTypeSetting.PdfEncryption.ChangePermissionLevelSetting.Value = ((int)source.FileType.ScanPdfEncryption.ChangePermissionLevel.Value).ToString();
                            }
                            if (null != source.FileType.ScanPdfEncryption.EncryptionType)
                            {
                                result.FileTypeSetting.PdfEncryption.EncryptionType = new ReqStartJobNS.EncryptionType();
                                result.FileTypeSetting.PdfEncryption.EncryptionType.Password = new ReqStartJobNS.Password();
                                // The passwords are read through ScanEncryptionPassword without a
                                // null check, so that object must exist whenever EncryptionType
                                // does.
                                result.FileTypeSetting.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword = source.FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.DocumentPermissionPassword;
                                result.FileTypeSetting.PdfEncryption.EncryptionType.Password.EncryptedPassword = source.FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.EncryptedPassword;
                            }
                        }
                    }

                    if (null != source.FileType.OutlinePdf)
                    {
                        result.FileTypeSetting.OutlinePdf = new ReqStartJobNS.OutlinePdf();
                        // Outline, web optimization and document properties have no further on/off
                        // gating; only their presence on the source decides whether they are
                        // written.
                        result.FileTypeSetting.OutlinePdf.Value = OAPConvert.ONOFF(source.FileType.OutlinePdf.Value);
                    }

                    if (null != source.FileType.PdfWebOptimization)
                    {
                        result.FileTypeSetting.PdfWebOptimization = new ReqStartJobNS.PdfWebOptimization();
                        result.FileTypeSetting.PdfWebOptimization.Value = OAPConvert.ONOFF(source.FileType.PdfWebOptimization.Value);
                    }

                    if (null != source.FileType.PDFDocumentProperties)
                    {
                        result.FileTypeSetting.PDFDocumentProperties = new ReqStartJobNS.PDFDocumentProperties();
                        // Text properties are copied as they stand, null included; only
                        // FileNameSetToTitle passes through ONOFF.
                        result.FileTypeSetting.PDFDocumentProperties.CreatedBy = source.FileType.PDFDocumentProperties.CreatedBy;
                        result.FileTypeSetting.PDFDocumentProperties.FileNameSetToTitle = OAPConvert.ONOFF(source.FileType.PDFDocumentProperties.FileNameSetToTitle);
                        result.FileTypeSetting.PDFDocumentProperties.Keyword = source.FileType.PDFDocumentProperties.Keyword;
                        result.FileTypeSetting.PDFDocumentProperties.SubTitle = source.FileType.PDFDocumentProperties.SubTitle;
                        result.FileTypeSetting.PDFDocumentProperties.Title = source.FileType.PDFDocumentProperties.Title;
                    }

                    if (null != source.FileType.Signature)
                    {
                        result.FileTypeSetting.Signature = new ReqStartJobNS.Signature();
                        result.FileTypeSetting.Signature.Value = OAPConvert.ONOFF(source.FileType.Signature.Value);
                        // Signature.Value is produced by OAPConvert.ONOFF, so the Type child is
                        // written only when the flag converts to "1". When it does not, the device
                        // receives the flag alone.
                        if (result.FileTypeSetting.Signature.Value == "1")
                        {
                            result.FileTypeSetting.Signature.Type = ((int)source.FileType.Signature.Type).ToString();
                        }
                    }

                    if (null != source.FileType.PdfViewMode)
                    {
                        result.FileTypeSetting.PdfViewModeSetting = new ReqStartJobNS.PdfViewModeSetting();
                        // View mode follows the same pattern as Signature: the ViewMode child is
                        // written only when the converted flag equals "1".
                        result.FileTypeSetting.PdfViewModeSetting.Value = OAPConvert.ONOFF(source.FileType.PdfViewMode.Value);
                        if (result.FileTypeSetting.PdfViewModeSetting.Value == "1")
                        {
                            result.FileTypeSetting.PdfViewModeSetting.ViewMode = ((int)source.FileType.PdfViewMode.ViewMode).ToString();
                        }
                    }

                    if (null != source.FileType.SearchablePDF)
                    {
                        result.FileTypeSetting.SearchablePDF = new ReqStartJobNS.SearchablePDF();
                        // When the converted flag is "1", rotation, name extraction and language
                        // are all written. Otherwise the SearchablePDF node carries only its flag.
                        result.FileTypeSetting.SearchablePDF.Value = OAPConvert.ONOFF(source.FileType.SearchablePDF.Value);
                        if (result.FileTypeSetting.SearchablePDF.Value == "1")
                        {
                            result.FileTypeSetting.SearchablePDF.AdjustRotation = OAPConvert.ONOFF(source.FileType.SearchablePDF.AdjustRotation);
                            result.FileTypeSetting.SearchablePDF.DocumentNameAutoExtraction = OAPConvert.ONOFF(source.FileType.SearchablePDF.DocumentNameAutoExtraction);
                            result.FileTypeSetting.SearchablePDF.LanguageSelection = ((int)source.FileType.SearchablePDF.LanguageSelection).ToString();
                        }
                    }
                }

                if (null != source.FileType.Ocr)
                {
                    result.FileTypeSetting.OcrSetting = new ReqStartJobNS.OcrSetting();
                    // OCR uses the same gating: AdjustRotation, LanguageSelection and OutputMethod
                    // are written only when the converted flag is "1".
                    result.FileTypeSetting.OcrSetting.Value = OAPConvert.ONOFF(source.FileType.Ocr.Value);
                    if (result.FileTypeSetting.OcrSetting.Value == "1")
                    {
                        result.FileTypeSetting.OcrSetting.AdjustRotation = OAPConvert.ONOFF(source.FileType.Ocr.AdjustRotation);
                        result.FileTypeSetting.OcrSetting.LanguageSelection = ((int)source.FileType.Ocr.LanguageSelection).ToString();
                        result.FileTypeSetting.OcrSetting.OutputMethod = ((int)source.FileType.Ocr.OutputMethod).ToString();
                    }
                }
            }

            if (null != source.Sharpness)
            {
                result.Sharpness = new ReqStartJobNS.Sharpness();
                // The single-value sections from sharpness through color write only the enum's
                // integer text, with no child nodes.
                result.Sharpness.Value = ((int)source.Sharpness.Value).ToString();
            }

            if (null != source.Resolution)
            {
                result.ResolutionSetting = new ReqStartJobNS.ResolutionSetting();
                result.ResolutionSetting.Value = ((int)source.Resolution.Value).ToString();
            }

            if (null != source.Color)
            {
                result.ColorSetting = new ReqStartJobNS.ColorSetting();
                result.ColorSetting.Value = ((int)source.Color.Value).ToString();
            }

            if (null != source.ScanSize)
            {
                result.ScanSizeSetting = new ReqStartJobNS.ScanSizeSetting();
                // The size type goes out as integer text first; the detail child that follows
                // depends on that same type.
                result.ScanSizeSetting.Value = ((int)source.ScanSize.Value).ToString();
                // Only the size-detail child that matches the chosen size type is written. The
                // other two stay null on the wire even if the source holds values for them.
                // CustomSize must be non-null when CustomSize is selected.
                if (ScanSizeType.StandardSize == source.ScanSize.Value)
                {
                    result.ScanSizeSetting.FixedFormSize = ((int)source.ScanSize.StandardSize).ToString();
                }
                else if (ScanSizeType.PhotoSize == source.ScanSize.Value)
                {
                    result.ScanSizeSetting.PhotoSize = ((int)source.ScanSize.PhotoSize).ToString();
                }
                else if (ScanSizeType.CustomSize == source.ScanSize.Value)
                {
                    result.ScanSizeSetting.CustomSize = new ReqStartJobNS.CustomSize();
                    // Custom dimensions use the invariant culture, so 210.5 is written as "210.5"
                    // on any locale; ToScanSizeSetting reads them back with the same culture.
                    result.ScanSizeSetting.CustomSize.X = source.ScanSize.CustomSize.X.ToString(CultureInfo.InvariantCulture);
                    result.ScanSizeSetting.CustomSize.Y = source.ScanSize.CustomSize.Y.ToString(CultureInfo.InvariantCulture);
                }
            }

            if (null != source.OriginalDirection)
            {
                result.DirectionSetting = new DirectionSetting();
                result.DirectionSetting.Value = ((int)source.OriginalDirection.Value).ToString();
            }

            if (null != source.Duplex)
            {
                result.Duplex = new ReqStartJobNS.Duplex();
                // Duplex and binding position write only their values. Binding position is written
                // whenever it is set, whatever the duplex choice.
                result.Duplex.Value = ((int)source.Duplex.Value).ToString();
            }

            if (null != source.BindingPosition)
            {
                result.BindingPositionSetting = new ReqStartJobNS.BindingPositionSetting();
                result.BindingPositionSetting.Value = ((int)source.BindingPosition.Value).ToString();
            }

            if (null != source.OriginalType)
            {
                result.OriginalTypeSetting = new ReqStartJobNS.OriginalTypeSetting();
                result.OriginalTypeSetting.Value = ((int)source.OriginalType.Value).ToString();
                // PhotoType is sent only for the mixed and photo original types.
                if ((ScanOriginalType.TextAndPhoto == source.OriginalType.Value) ||
                    (ScanOriginalType.Photo == source.OriginalType.Value))
                {
                    result.OriginalTypeSetting.PhotoType = ((int)source.OriginalType.PhotoType).ToString();
                }
            }

            if (null != source.BackgroundRemoval)
            {
                result.BackgroundRemovalSetting = new ReqStartJobNS.BackgroundRemovalSetting();
                result.BackgroundRemovalSetting.Value = ((int)source.BackgroundRemoval.Value).ToString();
                // The manual level is sent only in manual mode. The background-removal type node,
                // however, is written in every mode.
                if (source.BackgroundRemoval.Value == ScanBackgroundRemovalType.Manual)
                {
                    result.BackgroundRemovalSetting.RemovalLevel = source.BackgroundRemoval.ManaulLevel.ToString();
                }
                result.BackgroundRemovalSetting.BackgroundRemovalType = new ReqStartJobNS.BackgroundRemovalType();
                // The list value is taken from BackgroundRemovalTypeListValue in every mode, so
                // whatever that property holds outside manual mode is still sent.
                result.BackgroundRemovalSetting.BackgroundRemovalType.Value = ((int)source.BackgroundRemoval.BackgroundRemovalTypeListValue).ToString();
            }

            if (null != source.Density)
            {
                result.DensitySetting = new DensitySetting();
                result.DensitySetting.Value = ((int)source.Density.Value).ToString();
                // DensityLevel follows the same rule as the background-removal level: only manual
                // mode carries the number, while ToScanDensitySetting reads a level back
                // regardless of mode.
                if (source.Density.Value == ScanDensityType.Manual)
                {
                    result.DensitySetting.DensityLevel = source.Density.DensityLevel.ToString();
                }
            }

            if (null != source.Originals)
            {
                result.OriginalsSetting = new OriginalsSetting();
                result.OriginalsSetting.SettingDetails = new SettingDetails();
                // SettingDetails is dereferenced without a check, so an Originals setting must
                // always carry its details.
                result.OriginalsSetting.SettingDetails.MixedOriginal = ((int)source.Originals.SettingDetails.MixedOriginal).ToString();
                // The three paper-type flags pass through ONOFF one by one; MixedOriginal is the
                // only enum among the originals details.
                result.OriginalsSetting.SettingDetails.ThinPaperOriginal = OAPConvert.ONOFF(source.Originals.SettingDetails.ThinPaperOriginal);
                result.OriginalsSetting.SettingDetails.ZFoldedOriginal = OAPConvert.ONOFF(source.Originals.SettingDetails.ZFoldedOriginal);
                result.OriginalsSetting.SettingDetails.LongOriginal = OAPConvert.ONOFF(source.Originals.SettingDetails.LongOriginal);
            }

            if (null != source.Despeckle)
            {
                result.Despeckle = new ReqStartJobNS.Despeckle();
                // Despeckle and blank-page removal write only their converted flags.
                result.Despeckle.Value = OAPConvert.ONOFF(source.Despeckle.Value);
            }

            if (null != source.BlankPageRemoval)
            {
                result.BlankPageRemoval = new ReqStartJobNS.BlankPageRemoval();
                result.BlankPageRemoval.Value = OAPConvert.ONOFF(source.BlankPageRemoval.Value);
            }

            if (null != source.BookOriginal)
            {
                result.BookOriginal = new ReqStartJobNS.BookOriginal();
                result.BookOriginal.Value = OAPConvert.ONOFF(source.BookOriginal.Value);
                // Book-original children are written only when the flag converts to "1". With any
                // other result the node holds just its Value.
                if (result.BookOriginal.Value == "1")
                {
                    // Output and opening methods go out as integer text; an opening method whose
                    // underlying value is 2 becomes "2".
                    result.BookOriginal.OutputMethod = ((int)source.BookOriginal.OutputMethod).ToString();
                    result.BookOriginal.OpeningMethod = ((int)source.BookOriginal.OpeningMethod).ToString();

                    result.BookOriginal.FrameErase = new ReqStartJobNS.FrameErase();
                    // FrameErase is created whenever book-original mode is on; its type and
                    // amounts follow only when its own flag converts to "1".
                    result.BookOriginal.FrameErase.Value = OAPConvert.ONOFF(source.BookOriginal.FrameErase.Value);
                    if (result.BookOriginal.FrameErase.Value == "1")
                    {
                        result.BookOriginal.FrameErase.FrameEraseType = ((int)source.BookOriginal.FrameErase.Type).ToString();
                        // This compares the enum value already converted to a string. Value "1"
                        // selects the single EntireFrame amount; every other value, including an
                        // invalid one, falls through to the four-sided Separate block. That block
                        // dereferences Top, Bottom, Left and Right, so all four must be non-null.
                        if (result.BookOriginal.FrameErase.FrameEraseType == "1")
                        {
                            result.BookOriginal.FrameErase.EntireFrame = new ReqStartJobNS.EntireFrame();
                            // Decimal amounts are formatted with the invariant culture so the
                            // decimal separator stays '.'. For example, 2.5 becomes "2.5" and not
                            // "2,5" under a comma-decimal locale. The reverse parse uses the same
                            // culture.
                            result.BookOriginal.FrameErase.EntireFrame.EraseAmount = source.BookOriginal.FrameErase.EntireFrame.EraseAmount.ToString(CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            // Each side gets its own node holding the side's enum value and its
                            // invariant-culture amount; the four blocks are independent and
                            // identical in shape.
                            result.BookOriginal.FrameErase.Separate = new ReqStartJobNS.Separate();

                            result.BookOriginal.FrameErase.Separate.Top = new ReqStartJobNS.Top();
                            result.BookOriginal.FrameErase.Separate.Top.Value = ((int)source.BookOriginal.FrameErase.Separate.Top.TopErase).ToString();
                            result.BookOriginal.FrameErase.Separate.Top.EraseAmount = source.BookOriginal.FrameErase.Separate.Top.EraseAmount.ToString(CultureInfo.InvariantCulture);

                            result.BookOriginal.FrameErase.Separate.Bottom = new ReqStartJobNS.Bottom();
                            result.BookOriginal.FrameErase.Separate.Bottom.Value = ((int)source.BookOriginal.FrameErase.Separate.Bottom.BottomErase).ToString();
                            result.BookOriginal.FrameErase.Separate.Bottom.EraseAmount = source.BookOriginal.FrameErase.Separate.Bottom.EraseAmount.ToString(CultureInfo.InvariantCulture);

                            result.BookOriginal.FrameErase.Separate.Left = new ReqStartJobNS.Left();
                            result.BookOriginal.FrameErase.Separate.Left.Value = ((int)source.BookOriginal.FrameErase.Separate.Left.LeftErase).ToString();
                            result.BookOriginal.FrameErase.Separate.Left.EraseAmount = source.BookOriginal.FrameErase.Separate.Left.EraseAmount.ToString(CultureInfo.InvariantCulture);

                            result.BookOriginal.FrameErase.Separate.Right = new ReqStartJobNS.Right();
                            result.BookOriginal.FrameErase.Separate.Right.Value = ((int)source.BookOriginal.FrameErase.Separate.Right.RightErase).ToString();
                            result.BookOriginal.FrameErase.Separate.Right.EraseAmount = source.BookOriginal.FrameErase.Separate.Right.EraseAmount.ToString(CultureInfo.InvariantCulture);
                        }
                    }

                    // CenterErase is always written when book-original mode is on, so
                    // source.BookOriginal.CenterErase must not be null in that case. The same
                    // applies to FrameErase above.
                    result.BookOriginal.CenterErase = new ReqStartJobNS.CenterErase();
                    result.BookOriginal.CenterErase.Value = OAPConvert.ONOFF(source.BookOriginal.CenterErase.Value);
                    result.BookOriginal.CenterErase.EraseWidth = source.BookOriginal.CenterErase.EraseWidth.ToString(CultureInfo.InvariantCulture);
                }
            }

            if (null != source.SeparateScan)
            {
                result.SeparateScan = new ReqStartJobNS.SeparateScan();
                // Separate scan and delete-blank-page are plain enum values written as integer
                // text.
                result.SeparateScan.Value = ((int)source.SeparateScan.Value).ToString();
            }

            if (null != source.DeleteBlankPage)
            {
                result.DeleteBlankPageSetting = new ReqStartJobNS.DeleteBlankPageSetting();
                result.DeleteBlankPageSetting.Value = ((int)source.DeleteBlankPage.Value).ToString();
            }

            // Sections whose source object was null stay null on the result, so they are absent
            // from the request rather than sent empty.
            return result;
        }

        /// <summary>
        /// Reverse of the method above. Unlike that method, it reads every child that is present
        /// without checking the parent's on/off state or file type. Unknown enum numbers become
        /// Invalid, while malformed numeric fields parsed with int.Parse or decimal.Parse throw
        /// FormatException.
        /// </summary>
        protected SelectedScanSetting ToScanSetting(SequenceScanLibrary.IF.ReqStartJobNS.ScanSetting source)
        {
            // Parse tests source.ScanSetting for null before calling, so this check matters for
            // derived classes that call the method directly.
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            // Sections absent from the source are left as the new SelectedScanSetting's
            // constructor set them, not copied from this request's current ScanSetting.
            SelectedScanSetting result = new SelectedScanSetting();

            if (null != source.FileTypeSetting)
            {
                // Each present section is converted by its own static helper. The helpers share no
                // state, so the order of these blocks does not affect the result.
                result.FileType = ToScanFileTypeSetting(source.FileTypeSetting);
            }

            if (null != source.Sharpness)
            {
                result.Sharpness = ToScanSharpness(source.Sharpness);
            }

            if (null != source.ResolutionSetting)
            {
                result.Resolution = ToScanResolutionSetting(source.ResolutionSetting);
            }

            if (null != source.ColorSetting)
            {
                result.Color = ToScanColorSetting(source.ColorSetting);
            }

            if (null != source.ScanSizeSetting)
            {
                result.ScanSize = ToScanSizeSetting(source.ScanSizeSetting);
            }

            if (null != source.DirectionSetting)
            {
                result.OriginalDirection = ToScanOriginalDirectionSetting(source.DirectionSetting);
            }

            if (null != source.Duplex)
            {
                result.Duplex = ToScanDuplexSetting(source.Duplex);
            }

            if (null != source.BindingPositionSetting)
            {
                result.BindingPosition = ToScanBindingPositionSetting(source.BindingPositionSetting);
            }

            if (null != source.OriginalsSetting)
            {
                result.Originals = ToScanOriginalsSetting(source.OriginalsSetting);
            }

            if (null != source.Despeckle)
            {
                result.Despeckle = ToScanDespeckleSetting(source.Despeckle);
            }

            if (null != source.BlankPageRemoval)
            {
                result.BlankPageRemoval = ToScanBlankPageRemovalSetting(source.BlankPageRemoval);
            }

            if (null != source.BookOriginal)
            {
                result.BookOriginal = ToScanBookOriginalSetting(source.BookOriginal);
            }

            if (null != source.OriginalTypeSetting)
            {
                result.OriginalType = ToScanOriginalTypeSetting(source.OriginalTypeSetting);
            }

            if (null != source.BackgroundRemovalSetting)
            {
                result.BackgroundRemoval = ToScanBackgroundRemovalSetting(source.BackgroundRemovalSetting);
            }

            if (null != source.DensitySetting)
            {
                result.Density = ToScanDensitySetting(source.DensitySetting);
            }

            if (null != source.SeparateScan)
            {
                result.SeparateScan = ToScanSeparateSetting(source.SeparateScan);
            }

            if (null != source.DeleteBlankPageSetting)
            {
                result.DeleteBlankPage = ToScanDeleteBlankPageSetting(source.DeleteBlankPageSetting);
            }

            return result;
        }


        /// <summary>
        /// Each enum-coded field follows the same rule: a non-numeric string or a number not
        /// defined in the enum maps to that enum's Invalid member instead of throwing. A null Value
        /// is treated like a non-numeric one, so an absent file type becomes Invalid.
        /// </summary>
        private static SelectedScanFileTypeSetting ToScanFileTypeSetting(ReqStartJobNS.FileTypeSetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            // A fresh result is made on each call. The nested objects written below, such as
            // PageSetting and ScanPdfEncryption, are filled in place on it.
            SelectedScanFileTypeSetting result = new SelectedScanFileTypeSetting();

            // One local is reused for every TryParse in the method, and each call overwrites it
            // before it is read.
            int value;
            // int.TryParse accepts surrounding whitespace and a sign, so " 3 " parses as 3, while
            // "3.0" or "" fail and give Undefined.
            if (int.TryParse(source.Value, out value))
            {
                if (Enum.IsDefined(typeof(ScanFileType), value))
                {
                    result.Value = (ScanFileType)value;
                }
                else
                {
                    result.Value = ScanFileType.Undefined;
                }
            }
            else
            {
                result.Value = ScanFileType.Undefined;
            }

            // A present PageSetting with a null Value leaves the page mode as the result already
            // had it, while a SeparationNumber is still read.
            if (null != source.PageSetting)
            {
                if (null != source.PageSetting.Value)
                {
                    if (int.TryParse(source.PageSetting.Value, out value))
                    {
                        if (Enum.IsDefined(typeof(ScanPageSettingType), value))
                        {
                            result.PageSetting.Value = (ScanPageSettingType)value;
                        }
                        else
                        {
                            result.PageSetting.Value = ScanPageSettingType.Undefined;
                        }
                    }
                    else
                    {
                        result.PageSetting.Value = ScanPageSettingType.Undefined;
                    }
                }
                // The repeated null check on PageSetting is always true here, because the
                // enclosing block has already tested it.
                if ((null != source.PageSetting) && (null != source.PageSetting.SeparationNumber))
                {
                    // SeparationNumber uses int.Parse, so unlike the enum fields a malformed value
                    // throws FormatException.
                    result.PageSetting.SeparationNumber = int.Parse(source.PageSetting.SeparationNumber);
                }
            }

            // Encryption children are read whenever the PdfEncryption node exists, whatever its
            // flag value.
            if (null != source.PdfEncryption)
            {
                if (null != source.PdfEncryption.Value)
                {
                    // OFFON is used here to mirror the outgoing side, which wrote this flag with
                    // OFFON.
                    result.PdfEncryption = OAPConvert.OFFON(source.PdfEncryption.Value);
                }
                if ((null != source.PdfEncryption.EncryptionLevelSetting) &&
                    (null != source.PdfEncryption.EncryptionLevelSetting.Value))
                {
                    // Each encryption sub-value maps a defined number across and turns anything
                    // else into Undefined; for example, "abc" gives
                    // ScanEncryptionLevelType.Undefined.
                    if (int.TryParse(source.PdfEncryption.EncryptionLevelSetting.Value, out value))
                    {
                        if (Enum.IsDefined(typeof(ScanEncryptionLevelType), value))
                        {
                            result.ScanPdfEncryption.EncryptionLevelSetting.Value = (ScanEncryptionLevelType)value;
                        }
                        else
                        {
                            result.ScanPdfEncryption.EncryptionLevelSetting.Value = ScanEncryptionLevelType.Undefined;
                        }
                    }
                    else
                    {
                        result.ScanPdfEncryption.EncryptionLevelSetting.Value = ScanEncryptionLevelType.Undefined;
                    }
                }
                if ((null != source.PdfEncryption.PrintingAllowedLevelSetting) &&
                    (null != source.PdfEncryption.PrintingAllowedLevelSetting.Value))
                {
                    if (int.TryParse(source.PdfEncryption.PrintingAllowedLevelSetting.Value, out value))
                    {
                        if (Enum.IsDefined(typeof(ScanPrintingAllowedLevelType), value))
                        {
                            result.ScanPdfEncryption.PrintingAllowedLevelSetting.Value = (ScanPrintingAllowedLevelType)value;
                        }
                        else
                        {
                            result.ScanPdfEncryption.PrintingAllowedLevelSetting.Value = ScanPrintingAllowedLevelType.Undefined;
                        }
                    }
                    else
                    {
                        result.ScanPdfEncryption.PrintingAllowedLevelSetting.Value = ScanPrintingAllowedLevelType.Undefined;
                    }
                }
                if ((null != source.PdfEncryption.Extraction) && (null != source.PdfEncryption.Extraction.Value))
                {
                    if (int.TryParse(source.PdfEncryption.Extraction.Value, out value))
                    {
                        if (Enum.IsDefined(typeof(ScanExtractionType), value))
                        {
                            result.ScanPdfEncryption.Extraction.Value = (ScanExtractionType)value;
                        }
                        else
                        {
                            result.ScanPdfEncryption.Extraction.Value = ScanExtractionType.Undefined;
                        }
                    }
                    else
                    {
                        result.ScanPdfEncryption.Extraction.Value = ScanExtractionType.Undefined;
                    }
                }
                if ((null != source.PdfEncryption.EncryptionTarget) &&
                    (null != source.PdfEncryption.EncryptionTarget.Value))
                {
                    if (int.TryParse(source.PdfEncryption.EncryptionTarget.Value, out value))
                    {
                        if (Enum.IsDefined(typeof(ScanEncryptionTargetType), value))
                        {
                            result.ScanPdfEncryption.EncryptionTarget.Value = (ScanEncryptionTargetType)value;
                        }
                        else
                        {
                            result.ScanPdfEncryption.EncryptionTarget.Value = ScanEncryptionTargetType.Undefined;
                        }
                    }
                    else
                    {
                        result.ScanPdfEncryption.EncryptionTarget.Value = ScanEncryptionTargetType.Undefined;
                    }
                }
                if ((null != source.PdfEncryption.ChangePermissionLevelSetting) &&
                    (null != source.PdfEncryption.ChangePermissionLevelSetting.Value))
                {
                    if (int.TryParse(source.PdfEncryption.ChangePermissionLevelSetting.Value, out value))
                    {
                        if (Enum.IsDefined(typeof(ScanChangePermissionLevelType), value))
                        {
                            result.ScanPdfEncryption.ChangePermissionLevel.Value = (ScanChangePermissionLevelType)value;
                        }
                        else
                        {
                            result.ScanPdfEncryption.ChangePermissionLevel.Value = ScanChangePermissionLevelType.Undefined;
                        }
                    }
                    else
                    {
                        result.ScanPdfEncryption.ChangePermissionLevel.Value = ScanChangePermissionLevelType.Undefined;
                    }
                }
                // Passwords are read only when both EncryptionType and Password exist, and each
                // one is copied only when non-null, so a missing password keeps the result's
                // default.
                if ((null != source.PdfEncryption.EncryptionType) && (null != source.PdfEncryption.EncryptionType.Password))
                {
                    if (null != source.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword)
                    {
                        result.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.DocumentPermissionPassword = source.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword;
                    }
                    if (null != source.PdfEncryption.EncryptionType.Password.EncryptedPassword)
                    {
                        result.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.EncryptedPassword = source.PdfEncryption.EncryptionType.Password.EncryptedPassword;
                    }
                }
            }

            // The Signature flag and type are read independently, so a type is taken even when the
            // flag converts to off.
            if (null != source.Signature)
            {
                if (null != source.Signature.Value)
                {
                    result.Signature.Value = OAPConvert.ONOFF(source.Signature.Value);
                }
                if (null != source.Signature.Type)
                {
                    if (int.TryParse(source.Signature.Type, out value))
                    {
                        if (Enum.IsDefined(typeof(ScanSignatureType), value))
                        {
                            result.Signature.Type = (ScanSignatureType)value;
                        }
                        else
                        {
                            result.Signature.Type = ScanSignatureType.Undefined;
                        }
                    }
                    else
                    {
                        result.Signature.Type = ScanSignatureType.Undefined;
                    }
                }
            }

            // OutlinePdf and PdfWebOptimization carry only a flag; a node with a null Value is
            // ignored.
            if ((null != source.OutlinePdf) && (null != source.OutlinePdf.Value))
            {
                result.OutlinePdf.Value = OAPConvert.ONOFF(source.OutlinePdf.Value);
            }

            if (null != source.PdfViewModeSetting)
            {
                if (null != source.PdfViewModeSetting.Value)
                {
                    result.PdfViewMode.Value = OAPConvert.ONOFF(source.PdfViewModeSetting.Value);
                }
                // ViewMode is read whenever present, independent of the view-mode flag, and falls
                // back to Undefined on bad input.
                if (null != source.PdfViewModeSetting.ViewMode)
                {
                    if (int.TryParse(source.PdfViewModeSetting.ViewMode, out value))
                    {
                        if (Enum.IsDefined(typeof(ScanPdfViewModeType), value))
                        {
                            result.PdfViewMode.ViewMode = (ScanPdfViewModeType)value;
                        }
                        else
                        {
                            result.PdfViewMode.ViewMode = ScanPdfViewModeType.Undefined;
                        }
                    }
                    else
                    {
                        result.PdfViewMode.ViewMode = ScanPdfViewModeType.Undefined;
                    }
                }
            }

            if ((null != source.PdfWebOptimization) && (null != source.PdfWebOptimization.Value))
            {
                result.PdfWebOptimization.Value = OAPConvert.ONOFF(source.PdfWebOptimization.Value);
            }

            if (null != source.SearchablePDF)
            {
                if (null != source.SearchablePDF.Value)
                {
                    result.SearchablePDF.Value = OAPConvert.ONOFF(source.SearchablePDF.Value);
                }
                if (null != source.SearchablePDF.AdjustRotation)
                {
                    result.SearchablePDF.AdjustRotation = OAPConvert.ONOFF(source.SearchablePDF.AdjustRotation);
                }
                if (null != source.SearchablePDF.DocumentNameAutoExtraction)
                {
                    result.SearchablePDF.DocumentNameAutoExtraction = OAPConvert.ONOFF(source.SearchablePDF.DocumentNameAutoExtraction);
                }
                if (null != source.SearchablePDF.LanguageSelection)
                {
                    // LanguageSelection is cast without an Enum.IsDefined check. A numeric but
                    // undefined value is kept as is instead of becoming Invalid, and non-numeric
                    // text throws.
                    result.SearchablePDF.LanguageSelection = (ScanLanguageSelectionType)int.Parse(source.SearchablePDF.LanguageSelection);
                }
            }

            // Document-property strings are copied only when non-null, so null entries keep the
            // result's defaults instead of clearing them.
            if (null != source.PDFDocumentProperties)
            {
                if (null != source.PDFDocumentProperties.CreatedBy)
                {
                    result.PDFDocumentProperties.CreatedBy = source.PDFDocumentProperties.CreatedBy;
                }
                if (null != source.PDFDocumentProperties.FileNameSetToTitle)
                {
                    result.PDFDocumentProperties.FileNameSetToTitle = OAPConvert.ONOFF(source.PDFDocumentProperties.FileNameSetToTitle);
                }
                if (null != source.PDFDocumentProperties.Keyword)
                {
                    result.PDFDocumentProperties.Keyword = source.PDFDocumentProperties.Keyword;
                }
                if (null != source.PDFDocumentProperties.SubTitle)
                {
                    result.PDFDocumentProperties.SubTitle = source.PDFDocumentProperties.SubTitle;
                }
                if (null != source.PDFDocumentProperties.Title)
                {
                    result.PDFDocumentProperties.Title = source.PDFDocumentProperties.Title;
                }
            }

            // OCR fields are read one by one, each only when present; both enum fields fall back
            // to Undefined on bad input.
            if (null != source.OcrSetting)
            {
                if (null != source.OcrSetting.Value)
                {
                    result.Ocr.Value = OAPConvert.ONOFF(source.OcrSetting.Value);
                }
                if (null != source.OcrSetting.AdjustRotation)
                {
                    result.Ocr.AdjustRotation = OAPConvert.ONOFF(source.OcrSetting.AdjustRotation);
                }
                if (null != source.OcrSetting.OutputMethod)
                {
                    if (int.TryParse(source.OcrSetting.OutputMethod, out value))
                    {
                        if (Enum.IsDefined(typeof(ScanOcrOutputMethodType), value))
                        {
                            result.Ocr.OutputMethod = (ScanOcrOutputMethodType)value;
                        }
                        else
                        {
                            result.Ocr.OutputMethod = ScanOcrOutputMethodType.Undefined;
                        }
                    }
                    else
                    {
                        result.Ocr.OutputMethod = ScanOcrOutputMethodType.Undefined;
                    }
                }
                if (null != source.OcrSetting.LanguageSelection)
                {
                    if (int.TryParse(source.OcrSetting.LanguageSelection, out value))
                    {
                        if (Enum.IsDefined(typeof(ScanLanguageSelectionType), value))
                        {
                            result.Ocr.LanguageSelection = (ScanLanguageSelectionType)value;
                        }
                        else
                        {
                            result.Ocr.LanguageSelection = ScanLanguageSelectionType.Undefined;
                        }
                    }
                    else
                    {
                        result.Ocr.LanguageSelection = ScanLanguageSelectionType.Undefined;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The single-value converters from here on share one shape. A null source throws, then
        /// Value goes through TryParse and Enum.IsDefined, so "abc" or a number outside the enum
        /// yields Undefined and nothing is thrown.
        /// </summary>
        private static SelectedScanSharpnessSetting ToScanSharpness(Sharpness source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanSharpnessSetting result = new SelectedScanSharpnessSetting();

            int value;
            if (int.TryParse(source.Value, out value))
            {
                if (Enum.IsDefined(typeof(ScanSharpnessType), value))
                {
                    result.Value = (ScanSharpnessType)value;
                }
                else
                {
                    result.Value = ScanSharpnessType.Undefined;
                }
            }
            else
            {
                result.Value = ScanSharpnessType.Undefined;
            }

            return result;
        }

        /// <summary>
        /// Resolution follows the shared single-value rule, with ScanResolutionType.Undefined as
        /// the fallback.
        /// </summary>
        private static SelectedScanResolutionSetting ToScanResolutionSetting(ResolutionSetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanResolutionSetting result = new SelectedScanResolutionSetting();

            int value;
            if (int.TryParse(source.Value, out value))
            {
                if (Enum.IsDefined(typeof(ScanResolutionType), value))
                {
                    result.Value = (ScanResolutionType)value;
                }
                else
                {
                    result.Value = ScanResolutionType.Undefined;
                }
            }
            else
            {
                result.Value = ScanResolutionType.Undefined;
            }

            return result;
        }

        private static SelectedScanColorSetting ToScanColorSetting(ColorSetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanColorSetting result = new SelectedScanColorSetting();

            int value;
            if (int.TryParse(source.Value, out value))
            {
                if (Enum.IsDefined(typeof(ScanColorType), value))
                {
                    result.Value = (ScanColorType)value;
                }
                else
                {
                    result.Value = ScanColorType.Undefined;
                }
            }
            else
            {
                result.Value = ScanColorType.Undefined;
            }

            return result;
        }

        /// <summary>
        /// All three size details are read whenever present, independent of the size type, while
        /// the outgoing side writes only the one that matches that type.
        /// </summary>
        private static SelectedScanSizeSetting ToScanSizeSetting(ScanSizeSetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanSizeSetting result = new SelectedScanSizeSetting();

            int value;
            if (int.TryParse(source.Value, out value))
            {
                if (Enum.IsDefined(typeof(ScanSizeType), value))
                {
                    result.Value = (ScanSizeType)value;
                }
                else
                {
                    result.Value = ScanSizeType.Undefined;
                }
            }
            else
            {
                result.Value = ScanSizeType.Undefined;
            }

            // A present but malformed standard size gives ScanStandardSizeType.Undefined; an
            // absent one leaves the result's default.
            if (null != source.FixedFormSize)
            {
                if (int.TryParse(source.FixedFormSize, out value))
                {
                    if (Enum.IsDefined(typeof(ScanStandardSizeType), value))
                    {
                        result.StandardSize = (ScanStandardSizeType)value;
                    }
                    else
                    {
                        result.StandardSize = ScanStandardSizeType.Undefined;
                    }
                }
                else
                {
                    result.StandardSize = ScanStandardSizeType.Undefined;
                }
            }

            if (null != source.PhotoSize)
            {
                if (int.TryParse(source.PhotoSize, out value))
                {
                    if (Enum.IsDefined(typeof(ScanPhotoSizeType), value))
                    {
                        result.PhotoSize = (ScanPhotoSizeType)value;
                    }
                    else
                    {
                        result.PhotoSize = ScanPhotoSizeType.Undefined;
                    }
                }
                else
                {
                    result.PhotoSize = ScanPhotoSizeType.Undefined;
                }
            }

            if (null != source.CustomSize)
            {
                if (null != source.CustomSize.X)
                {
                    // Custom sizes are parsed with the invariant culture to match how they were
                    // written. For example, "210.5" reads as 210.5 on every locale.
                    result.CustomSize.X = decimal.Parse(source.CustomSize.X, CultureInfo.InvariantCulture);
                }
                // Y is parsed independently of X, so a custom size with only one dimension sets
                // just that one. A malformed number throws FormatException instead of falling
                // back.
                if (null != source.CustomSize.Y)
                {
                    result.CustomSize.Y = decimal.Parse(source.CustomSize.Y, CultureInfo.InvariantCulture);
                }
            }

            return result;
        }

        /// <summary>
        /// Direction follows the shared single-value rule, with ScanOriginalDirectionType.Undefined
        /// as the fallback.
        /// </summary>
        private static SelectedScanOriginalDirectionSetting ToScanOriginalDirectionSetting(DirectionSetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanOriginalDirectionSetting result = new SelectedScanOriginalDirectionSetting();

            int value;
            if (int.TryParse(source.Value, out value))
            {
                if (Enum.IsDefined(typeof(ScanOriginalDirectionType), value))
                {
                    result.Value = (ScanOriginalDirectionType)value;
                }
                else
                {
                    result.Value = ScanOriginalDirectionType.Undefined;
                }
            }
            else
            {
                result.Value = ScanOriginalDirectionType.Undefined;
            }

            return result;
        }

        private static SelectedScanDuplexSetting ToScanDuplexSetting(ReqStartJobNS.Duplex source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanDuplexSetting result = new SelectedScanDuplexSetting();

            int value;
            if (int.TryParse(source.Value, out value))
            {
                if (Enum.IsDefined(typeof(ScanDuplexType), value))
                {
                    result.Value = (ScanDuplexType)value;
                }
                else
                {
                    result.Value = ScanDuplexType.Undefined;
                }
            }
            else
            {
                result.Value = ScanDuplexType.Undefined;
            }

            return result;
        }

        private static SelectedScanBindingPositionSetting ToScanBindingPositionSetting(BindingPositionSetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanBindingPositionSetting result = new SelectedScanBindingPositionSetting();

            int value;
            if (int.TryParse(source.Value, out value))
            {
                if (Enum.IsDefined(typeof(ScanBindingPositionType), value))
                {
                    result.Value = (ScanBindingPositionType)value;
                }
                else
                {
                    result.Value = ScanBindingPositionType.Undefined;
                }
            }
            else
            {
                result.Value = ScanBindingPositionType.Undefined;
            }

            return result;
        }

        /// <summary>
        /// A missing SettingDetails node leaves the result's details at their defaults here, while
        /// the outgoing side requires the details object to exist.
        /// </summary>
        private static SelectedScanOriginalsSetting ToScanOriginalsSetting(OriginalsSetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanOriginalsSetting result = new SelectedScanOriginalsSetting();

            if (null != source.SettingDetails)
            {
                if (null != source.SettingDetails.LongOriginal)
                {
                    result.SettingDetails.LongOriginal = OAPConvert.ONOFF(source.SettingDetails.LongOriginal);
                }

                int value;
                // MixedOriginal is parsed even when null, and a null value becomes Invalid through
                // the failed TryParse.
                if (int.TryParse(source.SettingDetails.MixedOriginal, out value))
                {
                    if (Enum.IsDefined(typeof(ScanMixedOriginalType), value))
                    {
                        result.SettingDetails.MixedOriginal = (ScanMixedOriginalType)value;
                    }
                    else
                    {
                        result.SettingDetails.MixedOriginal = ScanMixedOriginalType.Undefined;
                    }
                }
                else
                {
                    result.SettingDetails.MixedOriginal = ScanMixedOriginalType.Undefined;
                }

                if (null != source.SettingDetails.ThinPaperOriginal)
                {
                    result.SettingDetails.ThinPaperOriginal = OAPConvert.ONOFF(source.SettingDetails.ThinPaperOriginal);
                }

                if (null != source.SettingDetails.ZFoldedOriginal)
                {
                    result.SettingDetails.ZFoldedOriginal = OAPConvert.ONOFF(source.SettingDetails.ZFoldedOriginal);
                }
            }

            return result;
        }

        /// <summary>
        /// Only the flag is read; a null Value leaves the result's default.
        /// </summary>
        private static SelectedScanDespeckleSetting ToScanDespeckleSetting(Despeckle source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanDespeckleSetting result = new SelectedScanDespeckleSetting();

            if (null != source.Value)
            {
                result.Value = OAPConvert.ONOFF(source.Value);
            }

            return result;
        }

        private static SelectedScanBlankPageRemovalSetting ToScanBlankPageRemovalSetting(BlankPageRemoval source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanBlankPageRemovalSetting result = new SelectedScanBlankPageRemovalSetting();

            if (null != source.Value)
            {
                result.Value = OAPConvert.ONOFF(source.Value);
            }

            return result;
        }

        /// <summary>
        /// Reads every book-original child that is present, including frame and center erase data
        /// under an off flag. Decimal amounts are parsed with the invariant culture and throw
        /// FormatException on malformed text, while the enum fields fall back to Undefined.
        /// </summary>
        private static SelectedScanBookOriginalSetting ToScanBookOriginalSetting(BookOriginal source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanBookOriginalSetting result = new SelectedScanBookOriginalSetting();

            if (null != source.Value)
            {
                result.Value = OAPConvert.ONOFF(source.Value);
            }

            int value;
            if (null != source.OpeningMethod)
            {
                if (int.TryParse(source.OpeningMethod, out value))
                {
                    if (Enum.IsDefined(typeof(ScanOpeningMethodType), value))
                    {
                        result.OpeningMethod = (ScanOpeningMethodType)value;
                    }
                    else
                    {
                        result.OpeningMethod = ScanOpeningMethodType.Undefined;
                    }
                }
                else
                {
                    result.OpeningMethod = ScanOpeningMethodType.Undefined;
                }
            }

            if (null != source.OutputMethod)
            {
                if (int.TryParse(source.OutputMethod, out value))
                {
                    if (Enum.IsDefined(typeof(ScanBookOriginalOutputMethodType), value))
                    {
                        result.OutputMethod = (ScanBookOriginalOutputMethodType)value;
                    }
                    else
                    {
                        result.OutputMethod = ScanBookOriginalOutputMethodType.Undefined;
                    }
                }
                else
                {
                    result.OutputMethod = ScanBookOriginalOutputMethodType.Undefined;
                }
            }

            // Center-erase flag and width are read separately, so a width is kept even when the
            // flag is absent.
            if (null != source.CenterErase)
            {
                if (null != source.CenterErase.Value)
                {
                    result.CenterErase.Value = OAPConvert.ONOFF(source.CenterErase.Value);
                }

                if (null != source.CenterErase.EraseWidth)
                {
                    result.CenterErase.EraseWidth = decimal.Parse(source.CenterErase.EraseWidth, CultureInfo.InvariantCulture);
                }
            }

            // EntireFrame and Separate are both read if both are present, even though the outgoing
            // side writes only the one chosen by FrameEraseType.
            if (null != source.FrameErase)
            {
                if (null != source.FrameErase.EntireFrame)
                {
                    if (null != source.FrameErase.EntireFrame.EraseAmount)
                    {
                        result.FrameErase.EntireFrame.EraseAmount = decimal.Parse(source.FrameErase.EntireFrame.EraseAmount, CultureInfo.InvariantCulture);
                    }
                }

                if (null != source.FrameErase.Separate)
                {
                    // Each side is read only when its node exists; amount and side value are
                    // independent, so one can be set without the other.
                    if (null != source.FrameErase.Separate.Top)
                    {
                        if (null != source.FrameErase.Separate.Top.EraseAmount)
                        {
                            result.FrameErase.Separate.Top.EraseAmount = decimal.Parse(source.FrameErase.Separate.Top.EraseAmount, CultureInfo.InvariantCulture);
                        }

                        if (null != source.FrameErase.Separate.Top.Value)
                        {
                            // The four side values are cast straight from int.Parse with no
                            // defined-value check, unlike FrameEraseType below.
                            result.FrameErase.Separate.Top.TopErase = (ScanFrameEraseTop)int.Parse(source.FrameErase.Separate.Top.Value);
                        }
                    }

                    if (null != source.FrameErase.Separate.Bottom)
                    {
                        if (null != source.FrameErase.Separate.Bottom.EraseAmount)
                        {
                            result.FrameErase.Separate.Bottom.EraseAmount = decimal.Parse(source.FrameErase.Separate.Bottom.EraseAmount, CultureInfo.InvariantCulture);
                        }

                        if (null != source.FrameErase.Separate.Bottom.Value)
                        {
                            result.FrameErase.Separate.Bottom.BottomErase = (ScanFrameEraseBottom)int.Parse(source.FrameErase.Separate.Bottom.Value);
                        }
                    }

                    if (null != source.FrameErase.Separate.Left)
                    {
                        if (null != source.FrameErase.Separate.Left.EraseAmount)
                        {
                            result.FrameErase.Separate.Left.EraseAmount = decimal.Parse(source.FrameErase.Separate.Left.EraseAmount, CultureInfo.InvariantCulture);
                        }

                        if (null != source.FrameErase.Separate.Left.Value)
                        {
                            result.FrameErase.Separate.Left.LeftErase = (ScanFrameEraseLeft)int.Parse(source.FrameErase.Separate.Left.Value);
                        }
                    }

                    if (null != source.FrameErase.Separate.Right)
                    {
                        if (null != source.FrameErase.Separate.Right.EraseAmount)
                        {
                            result.FrameErase.Separate.Right.EraseAmount = decimal.Parse(source.FrameErase.Separate.Right.EraseAmount, CultureInfo.InvariantCulture);
                        }

                        if (null != source.FrameErase.Separate.Right.Value)
                        {
                            result.FrameErase.Separate.Right.RightErase = (ScanFrameEraseRight)int.Parse(source.FrameErase.Separate.Right.Value);
                        }
                    }
                }

                // The frame-erase flag is read after the amounts, but nothing above depends on it,
                // so the order has no effect.
                if (null != source.FrameErase.Value)
                {
                    result.FrameErase.Value = OAPConvert.ONOFF(source.FrameErase.Value);
                }

                if (null != source.FrameErase.FrameEraseType)
                {
                    if (int.TryParse(source.FrameErase.FrameEraseType, out value))
                    {
                        if (Enum.IsDefined(typeof(ScanEraseType), value))
                        {
                            result.FrameErase.Type = (ScanEraseType)value;
                        }
                        else
                        {
                            result.FrameErase.Type = ScanEraseType.Undefined;
                        }
                    }
                    else
                    {
                        result.FrameErase.Type = ScanEraseType.Undefined;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// PhotoType is read whenever present, whatever the original type, while the outgoing side
        /// writes it only for the mixed and photo types.
        /// </summary>
        private static SelectedScanOriginalTypeSetting ToScanOriginalTypeSetting(OriginalTypeSetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanOriginalTypeSetting result = new SelectedScanOriginalTypeSetting();

            int value;
            if (int.TryParse(source.Value, out value))
            {
                if (Enum.IsDefined(typeof(ScanOriginalType), value))
                {
                    result.Value = (ScanOriginalType)value;
                }
                else
                {
                    result.Value = ScanOriginalType.Undefined;
                }
            }
            else
            {
                result.Value = ScanOriginalType.Undefined;
            }

            if (null != source.PhotoType)
            {
                if (int.TryParse(source.PhotoType, out value))
                {
                    if (Enum.IsDefined(typeof(ScanPhotoType), value))
                    {
                        result.PhotoType = (ScanPhotoType)value;
                    }
                    else
                    {
                        result.PhotoType = ScanPhotoType.Undefined;
                    }
                }
                else
                {
                    result.PhotoType = ScanPhotoType.Undefined;
                }
            }

            return result;
        }

        /// <summary>
        /// The mode, the manual level and the list value are read independently of each other.
        /// </summary>
        private static SelectedScanBackgroundRemovalSetting ToScanBackgroundRemovalSetting(BackgroundRemovalSetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanBackgroundRemovalSetting result = new SelectedScanBackgroundRemovalSetting();

            int value;
            if (int.TryParse(source.Value, out value))
            {
                if (Enum.IsDefined(typeof(ScanBackgroundRemovalType), value))
                {
                    result.Value = (ScanBackgroundRemovalType)value;
                }
                else
                {
                    result.Value = ScanBackgroundRemovalType.Undefined;
                }
            }
            else
            {
                result.Value = ScanBackgroundRemovalType.Undefined;
            }

            if (null != source.RemovalLevel)
            {
                // The removal level is kept whatever the mode, and a malformed number throws
                // FormatException.
                result.ManaulLevel = int.Parse(source.RemovalLevel);
            }

            // A null BackgroundRemovalType.Value fails TryParse and gives Undefined, the same as
            // for the main value.
            if (null != source.BackgroundRemovalType)
            {
                if (int.TryParse(source.BackgroundRemovalType.Value, out value))
                {
                    if (Enum.IsDefined(typeof(ScanBackgroundRemovalTypeListType), value))
                    {
                        result.BackgroundRemovalTypeListValue = (ScanBackgroundRemovalTypeListType)value;
                    }
                    else
                    {
                        result.BackgroundRemovalTypeListValue = ScanBackgroundRemovalTypeListType.Undefined;
                    }
                }
                else
                {
                    result.BackgroundRemovalTypeListValue = ScanBackgroundRemovalTypeListType.Undefined;
                }
            }

            return result;
        }

        private static SelectedScanDensitySetting ToScanDensitySetting(DensitySetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanDensitySetting result = new SelectedScanDensitySetting();

            // A null density value leaves the enum at its default rather than setting Invalid,
            // which differs from the sibling converters.
            if (null != source.Value)
            {
                int value;
                if (int.TryParse(source.Value, out value))
                {
                    if (Enum.IsDefined(typeof(ScanDensityType), value))
                    {
                        result.Value = (ScanDensityType)value;
                    }
                    else
                    {
                        result.Value = ScanDensityType.Undefined;
                    }
                }
                else
                {
                    result.Value = ScanDensityType.Undefined;
                }
            }

            // DensityLevel uses int.Parse, so a malformed level throws FormatException even though
            // a malformed density type does not.
            if (null != source.DensityLevel)
            {
                result.DensityLevel = int.Parse(source.DensityLevel);
            }

            return result;
        }

        /// <summary>
        /// Separate scan follows the shared single-value rule, with ScanSeparateType.Undefined as
        /// the fallback.
        /// </summary>
        private static SelectedScanSeparateSetting ToScanSeparateSetting(SeparateScan source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanSeparateSetting result = new SelectedScanSeparateSetting();

            int value;
            if (int.TryParse(source.Value, out value))
            {
                if (Enum.IsDefined(typeof(ScanSeparateType), value))
                {
                    result.Value = (ScanSeparateType)value;
                }
                else
                {
                    result.Value = ScanSeparateType.Undefined;
                }
            }
            else
            {
                result.Value = ScanSeparateType.Undefined;
            }

            return result;
        }

        private static SelectedScanDeleteBlankPageSetting ToScanDeleteBlankPageSetting(DeleteBlankPageSetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            SelectedScanDeleteBlankPageSetting result = new SelectedScanDeleteBlankPageSetting();
            // Value is required here: a null or non-numeric string makes int.Parse throw. Numeric
            // values are cast without a defined-value check.
            result.Value = (ScanDeleteBlankPageType)int.Parse(source.Value);

            return result;
        }

        /// <summary>
        /// セッションIDです
        /// </summary>
        public string SessionID
        {
            // These accessors do not validate, so null can be stored here and is later copied into
            // the request's Session node as it is.
            get
            {
                return this.m_SessionID;
            }
            set
            {
                this.m_SessionID = value;
            }
        }

        /// <summary>
        /// アプリケーション番号です。
        /// </summary>
        public int ApplicationNo
        {
            get
            {
                return this.m_ApplicationNo;
            }
            // Any int is accepted without a range check; ToReqStartJob writes it as decimal text.
            set
            {
                this.m_ApplicationNo = value;
            }
        }

        /// <summary>
        /// アプリケーションIDです。
        /// </summary>
        public string ApplicationID
        {
            get
            {
                return this.m_ApplicationID;
            }
            set
            {
                this.m_ApplicationID = value;
            }
        }

        /// <summary>
        /// ユーザーIDです。
        /// </summary>
        public string UserID
        {
            get
            {
                return this.m_UserID;
            }
            // A null or empty value makes ToReqStartJob leave the user ID out of the request.
            set
            {
                this.m_UserID = value;
            }
        }

        /// <summary>
        /// ユーザー名です。
        /// </summary>
        public string UserName
        {
            get
            {
                return this.m_UserName;
            }
            // As with UserID, a null or empty name is left out of the request.
            set
            {
                this.m_UserName = value;
            }
        }

        /// <summary>
        /// プレビュー表示の有無です。
        /// </summary>
        public bool DisplayPreview
        {
            get
            {
                return this.m_DisplayPreview;
            }
            set
            {
                this.m_DisplayPreview = value;
            }
        }

        /// <summary>
        /// イメージ転送プロトコルのオブジェクトです。
        /// </summary>
        public ImageTransferSetting ImageTransferSetting
        {
            get
            {
                return this.m_ImageTransferSetting;
            }
            // Any subclass may be assigned. ToReqStartJob calls its
            // ToImageTransferProtocolSetting, and Parse may replace it.
            set
            {
                this.m_ImageTransferSetting = value;
            }
        }

        /// <summary>
        /// スキャン設定一式です。
        /// </summary>
        public SelectedScanSetting ScanSetting
        {
            get
            {
                return this.m_ScanSetting;
            }
            // Null is accepted here but makes ToReqStartJob throw ArgumentNullException from the
            // private ToScanSetting overload.
            set
            {
                this.m_ScanSetting = value;
            }
        }

        /// <summary>
        /// カテゴリーノードです。
        /// </summary>
        public string CategoryNode
        {
            get
            {
                return this.m_CategoryNode;
            }
            set
            {
                this.m_CategoryNode = value;
            }
        }

        /// <summary>
        /// ジョブチケットIDです。
        /// </summary>
        public string JobTicketID
        {
            get
            {
                return this.m_JobTicketID;
            }
            set
            {
                this.m_JobTicketID = value;
            }
        }

        /// <summary>
        /// エンドユーザーが設定する入力値情報です。
        /// </summary>
        public PanelScreenValue CustomSetting
        {
            // Returns the live object, so edits through it show up in the next ToReqStartJob;
            // after Parse it returns a different instance.
            get { return this.m_CustomSetting; }
        }

        /// <summary>
        /// 元となったリクエストオブジェクトです。
        /// </summary>
        public ReqStartJob BaseObject
        {
            // Assigning here does not change any other field; only Parse copies a source's values
            // into this request.
            set
            {
                m_BaseObject = value;
            }
            get
            {
                return this.m_BaseObject;
            }
        }
    }
}

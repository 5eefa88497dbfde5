/*
 * Converts a screen-close request message between two shapes: the wire-form ReqCloseScreen, where
 * every value is a string, and a typed SelectedScanSetting with enums, numbers and booleans. The
 * constructor sets the base-class message name and calls Parse, which stores the original request,
 * copies device, registration and session values into inherited fields, keeps the user ID and
 * name, and converts the scan settings into m_ScanSetting. ToReqCloseScreen goes the other way and
 * builds a fresh request from that state. Enums travel as their integer in decimal text, sizes and
 * amounts as invariant-culture decimals, and on/off flags go through the OAPConvert helpers. Going
 * out, dependent details are written only when their parent flag converts to "1"; coming in, any
 * element that is present is read.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS;
using System;
using System.Globalization;
using ScanSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ScanSetting;
using ScanSizeSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ScanSizeSetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// スキャン設定画面クローズ要求
    /// </summary>
    public class ScanSettingScreenCloseRequest : ScanDevRequest
    {
        #region private members
        /// <summary>
        /// ユーザーID
        /// </summary>
        private string m_UserID = null;

        /// <summary>
        /// ユーザー名
        /// </summary>
        private string m_UserName = null;

        /// <summary>
        /// プレビューを実行するかどうか
        /// </summary>
        private bool m_IsPreview = false;

        /// <summary>
        /// スキャン設定
        /// </summary>
        private SelectedScanSetting m_ScanSetting = new SelectedScanSetting();
        
        /// <summary>
        /// notifyScreenClosedのリクエストで必要なのは、以下の要素のみ
        /// ・DeviceInformation
        /// ・ApplicationRegistration
        /// ・Session
        /// DevReqExtCloseScreenはスキャン設定画面から帰ってきた際に使用する電文で、
        /// ScanSettingScreenCloseRequestクラスで管理している情報はDevReqExtCloseScreenに全て含まれるので、
        /// Base ObjectにはnotifyScreenClosedの要求を受け取ったそのままの形を保持する。
        /// </summary>
        private ReqCloseScreen m_BaseObject = null;

        #endregion
        #region constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="request">スキャン設定画面クローズ要求</param>
        public ScanSettingScreenCloseRequest(ReqCloseScreen request)
            : base()
        {
            // The message name is set on the base class before Parse runs. Parse throws
            // ArgumentNullException for a null request, so construction fails for a null argument.
            // Because Parse is virtual, an override in a derived class runs here, before that
            // derived class's own constructor body has run.
            base.m_MessageName = "DevReqExtCloseScreen";
            this.Parse(request);
        }
        #endregion


        /// <summary>
        /// スキャン設定画面クローズ要求へ変換を行います
        /// </summary>
        /// <returns>スキャン設定画面クローズ要求</returns>
        public virtual ReqCloseScreen ToReqCloseScreen()
        {
            // Builds a new ReqCloseScreen on each call from the fields that Parse filled, instead
            // of handing back BaseObject. Edits to the returned object therefore do not reach this
            // instance. Every section is created even when its values are null: a request parsed
            // without a User section still yields a User, with a null ID and Name.
            ReqCloseScreen request = new ReqCloseScreen();

            // DeviceInformation
            request.DeviceInformation = new DeviceInformation();
            // DeviceID and Node come from base-class state, which Parse sets from the request.
            request.DeviceInformation.DeviceID = this.m_MacAddress;

            // ApplicationRegistration
            request.ApplicationRegistration = new ApplicationRegistration();
            request.ApplicationRegistration.Node = this.m_MfpNode;

            // Session
            request.Session = new Session();
            // m_SessionID is an inherited field. Parse writes it only when the parsed request had
            // a Session section and otherwise leaves it as it was.
            request.Session.ID = m_SessionID;
            
            // User
            request.User = new User();
            // m_UserID and m_UserName are written only by Parse, and both stay null unless the
            // parsed request carried a User section.
            request.User.ID = this.m_UserID;
            request.User.Name = this.m_UserName;

            // ScanSetting
            request.ScanSetting = ToScanSetting(this.ScanSetting);

            // The ScanSetting conversion above never hits its null check. The field starts as a
            // new SelectedScanSetting, and Parse only ever replaces it with a freshly built
            // object.
            return request;
        }

        /// <summary>
        /// スキャン設定画面クローズ要求から変換を行います
        /// </summary>
        /// <param name="source">スキャン設定画面クローズ要求</param>
        public virtual void Parse(ReqCloseScreen source)
        {
            // Copies each section of source into this object's state. A section that is null is
            // skipped and leaves the earlier value in place: on a second Parse, a request without
            // User keeps the user from the first call.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The request is kept by reference and exposed unchanged through BaseObject.
            // ToReqCloseScreen does not read it; it rebuilds from the typed fields set below.
            this.m_BaseObject = source;

            // DeviceInformation
            if (source.DeviceInformation != null)
            {
                // DeviceID goes into the inherited m_MacAddress, which ToReqCloseScreen writes
                // back as DeviceID. Likewise Node goes into m_MfpNode below.
                this.m_MacAddress = source.DeviceInformation.DeviceID;
            }
            // ApplicationRegistration
            if (source.ApplicationRegistration != null)
            {
                this.m_MfpNode = source.ApplicationRegistration.Node;
            }
            // User
            if (source.User != null)
            {
                // ID and Name are copied together. When a User section exists but lacks a Name,
                // any earlier name is overwritten with null.
                this.m_UserID = source.User.ID;
                this.m_UserName = source.User.Name;
            }
            // Session
            if (source.Session != null)
            {
                this.m_SessionID = source.Session.ID;
            }
            // ScanSetting
            if (source.ScanSetting != null)
            {
                // The typed setting is replaced only when a ScanSetting section is present;
                // otherwise the default from the field initializer, or one from an earlier Parse,
                // remains. A conversion error, such as a non-numeric value, leaves Parse with the
                // fields above already assigned and m_ScanSetting unchanged.
                this.m_ScanSetting = ToScanSetting(source.ScanSetting);
            }
        }

        #region Variable Converters

        /// <summary>
        /// スキャン設定へ変換を行います。
        /// </summary>
        /// <param name="source">スキャン設定</param>
        /// <returns>スキャン設定</returns>
        private ScanSetting ToScanSetting(SelectedScanSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                // This method is the outgoing half: typed settings in, string-valued ScanSetting
                // out.
                throw new ArgumentNullException("source");
            }

            // 変換
            ScanSetting dist = new ScanSetting();

            // Each sub-setting is converted only when present. A null one leaves the matching
            // ScanSetting property unset, so the outgoing message omits it. Several names change
            // on the way: FileType becomes FileTypeSetting, Resolution becomes ResolutionSetting
            // and OriginalDirection becomes DirectionSetting.
            if (source.FileType != null)
            {
                dist.FileTypeSetting = this.ToFileTypeSetting(source.FileType);
            }
            if(source.Sharpness != null)
            {
                dist.Sharpness = this.ToScanSharpnessSetting(source.Sharpness);
            }
            if (source.Resolution != null)
            {
                dist.ResolutionSetting = this.ToResolutionSetting(source.Resolution);
            }
            if (source.Color != null)
            {
                dist.ColorSetting = this.ToColorSetting(source.Color);
            }
            if (source.ScanSize != null)
            {
                dist.ScanSizeSetting = this.ToScanSizeSetting(source.ScanSize);
            }
            if (source.Density != null)
            {
                dist.DensitySetting = this.ToDensitySetting(source.Density);
            }
            if (source.BackgroundRemoval != null)
            {
                dist.BackgroundRemovalSetting = this.ToBackgroundRemovalSetting(source.BackgroundRemoval);
            }
            if (source.BindingPosition != null)
            {
                dist.BindingPositionSetting = this.ToBindingPositionSetting(source.BindingPosition);
            }
            if (source.Originals != null)
            {
                dist.OriginalsSetting = this.ToOriginalsSetting(source.Originals);
            }
            if (source.Despeckle != null)
            {
                dist.Despeckle = this.ToDespeckleSetting(source.Despeckle);
            }
            if (source.BlankPageRemoval != null)
            {
                dist.BlankPageRemoval = this.ToBlankPageRemovalSetting(source.BlankPageRemoval);
            }
            if (source.BookOriginal != null)
            {
                dist.BookOriginal = this.ToBookOriginalSetting(source.BookOriginal);
            }
            if (source.SeparateScan != null)
            {
                dist.SeparateScan = this.ToSeparateScanSetting(source.SeparateScan);
            }
            if (source.OriginalType != null)
            {
                dist.OriginalTypeSetting = this.ToOriginalTypeSetting(source.OriginalType);
            }
            if (source.Duplex != null)
            {
                dist.Duplex = this.ToDuplexSetting(source.Duplex);
            }
            if (source.OriginalDirection != null)
            {
                dist.DirectionSetting = this.ToDirectionSetting(source.OriginalDirection);
            }
            if (source.DeleteBlankPage != null)
            {
                dist.DeleteBlankPageSetting = this.ToDeleteBlankPageSetting(source.DeleteBlankPage);
            }
            
            // The result is a new object. Nothing in source is shared with it except strings
            // copied by reference.
            return dist;
        }

        /// <summary>
        /// スキャン設定へ変換を行います。
        /// </summary>
        /// <param name="source">スキャン設定</param>
        /// <returns>スキャン設定</returns>
        private SelectedScanSetting ToScanSetting(ScanSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                // This method is the incoming half, and the counterpart of the converter above.
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanSetting dist = new SelectedScanSetting();

            // Each present wire section is parsed into its typed form, and an absent section
            // leaves whatever a new SelectedScanSetting holds. A value that is present but not
            // numeric makes int.Parse throw FormatException, which aborts the whole conversion and
            // so the Parse call that started it.
            if (source.FileTypeSetting != null)
            {
                dist.FileType = ToSelectedScanFileTypeSetting(source.FileTypeSetting);
            }
            if (source.Sharpness != null)
            {
                dist.Sharpness = this.ToSelectedSharpnessSetting(source.Sharpness);
            }
            if (source.ResolutionSetting != null)
            {
                dist.Resolution = this.ToSelectedScanResolutionSetting(source.ResolutionSetting);
            }
            if (source.ColorSetting != null)
            {
                dist.Color = this.ToSelectedScanColorSetting(source.ColorSetting);
            }
            if (source.ScanSizeSetting != null)
            {
                dist.ScanSize = this.ToSelectedScanSizeSetting(source.ScanSizeSetting);
            }
            if (source.DensitySetting != null)
            {
                dist.Density = this.ToSelectedScanDensitySetting(source.DensitySetting);
            }
            if (source.BackgroundRemovalSetting != null)
            {
                dist.BackgroundRemoval = this.ToSelectedBackgroundRemovalSetting(source.BackgroundRemovalSetting);
            }
            if (source.BindingPositionSetting != null)
            {
                dist.BindingPosition = this.ToSelectedBindingPositionSetting(source.BindingPositionSetting);
            }
            if (source.OriginalsSetting != null)
            {
                dist.Originals = this.ToSelectedOriginalsSetting(source.OriginalsSetting);
            }
            if (source.Despeckle != null)
            {
                dist.Despeckle = this.ToSelectedDespeckleSetting(source.Despeckle);
            }
            if (source.BlankPageRemoval != null)
            {
                dist.BlankPageRemoval = this.ToSelectedBlankPageRemovalSetting(source.BlankPageRemoval);
            }
            if (source.BookOriginal != null)
            {
                dist.BookOriginal = this.ToSelectedBookOriginalSetting(source.BookOriginal);
            }
            if (source.SeparateScan != null)
            {
                dist.SeparateScan = this.ToSelectedSeparateScanSetting(source.SeparateScan);
            }
            if (source.OriginalTypeSetting != null)
            {
                dist.OriginalType = this.ToSelectedOriginalTypeSetting(source.OriginalTypeSetting);
            }
            if (source.Duplex != null)
            {
                dist.Duplex = this.ToSelectedDuplexSetting(source.Duplex);
            }
            if (source.DirectionSetting != null)
            {
                dist.OriginalDirection = this.ToSelectedDirectionSetting(source.DirectionSetting);
            }
            if (source.DeleteBlankPageSetting != null)
            {
                dist.DeleteBlankPage = this.ToSelectedDeleteBlankPageSetting(source.DeleteBlankPageSetting);
            }

            // Properties are renamed back here: FileTypeSetting becomes FileType and
            // DirectionSetting becomes OriginalDirection.
            return dist;
        }

        /// <summary>
        /// スキャンファイル種別設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャンファイル種別設定</param>
        /// <returns>FileTypeSetting</returns>
        private FileTypeSetting ToFileTypeSetting(SelectedScanFileTypeSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            FileTypeSetting dist = new FileTypeSetting();
            // Enum values go on the wire as their underlying integer in decimal text. A member
            // whose numeric value is 3 becomes "3", and the incoming converter turns "3" back into
            // that member with int.Parse and a cast.
            dist.Value = ((int)source.Value).ToString();

            // PdfEncryption is always emitted, whatever the file type. Its flag goes through
            // OAPConvert.OFFON, while the other on/off flags in this method use OAPConvert.ONOFF.
            // The encryption check further down compares against this OFFON result.
            dist.PdfEncryption = new PdfEncryption();
            dist.PdfEncryption.Value = OAPConvert.OFFON(source.PdfEncryption);

            // 必須ではないItem
            if (source.PageSetting != null)
            {
                // PageSetting is optional. Its SeparationNumber is an integer written with
                // ToString(), so 5 becomes "5", and the incoming side reads it back with
                // int.Parse.
                dist.PageSetting = new PageSetting();
                dist.PageSetting.Value = ((int)source.PageSetting.Value).ToString();
                dist.PageSetting.SeparationNumber = source.PageSetting.SeparationNumber.ToString();
            }

            // Encryption details are copied only when a typed encryption block exists and the
            // converted flag equals "2". For any other flag, the outgoing PdfEncryption carries
            // only its Value, whatever ScanPdfEncryption holds.
            if (source.ScanPdfEncryption != null
                && dist.PdfEncryption.Value == "2")
            {
                // Each encryption detail is independent. A null entry is skipped, and the others
                // are still written with the same enum-to-integer encoding.
                if(source.ScanPdfEncryption.EncryptionLevelSetting != null)
                {
                    dist.PdfEncryption.EncryptionLevelSetting = new EncryptionLevelSetting();
                    dist.PdfEncryption.EncryptionLevelSetting.Value = ((int)source.ScanPdfEncryption.EncryptionLevelSetting.Value).ToString();
                }
                if(source.ScanPdfEncryption.PrintingAllowedLevelSetting != null)
                {
                    dist.PdfEncryption.PrintingAllowedLevelSetting = new PrintingAllowedLevelSetting();
                    dist.PdfEncryption.PrintingAllowedLevelSetting.Value = ((int)source.ScanPdfEncryption.PrintingAllowedLevelSetting.Value).ToString();
                }
                if(source.ScanPdfEncryption.Extraction != null)
                {
                    dist.PdfEncryption.Extraction = new Extraction();
                    dist.PdfEncryption.Extraction.Value = ((int)source.ScanPdfEncryption.Extraction.Value).ToString();
                }
                if(source.ScanPdfEncryption.EncryptionTarget != null)
                {
                    dist.PdfEncryption.EncryptionTarget = new EncryptionTarget();
                    dist.PdfEncryption.EncryptionTarget.Value = ((int)source.ScanPdfEncryption.EncryptionTarget.Value).ToString();
                }
                if(source.ScanPdfEncryption.ChangePermissionLevel != null)
                {
                    dist.PdfEncryption.ChangePermissionLevelSetting = new ChangePermissionLevelSetting();
                    dist.PdfEncryption.ChangePermissionLevelSetting.Value = ((int)source.ScanPdfEncryption.ChangePermissionLevel.Value).ToString();
                }
                // Only the Password form of EncryptionType is produced on this side.
                if(source.ScanPdfEncryption.EncryptionType != null)
                {
                    dist.PdfEncryption.EncryptionType = new EncryptionType();
                    /// MFP側的にPassword以外は使用しないので
                    /// スキャン設定にPasswordを追加して
                    /// PdfEncryptionをセットする
                    dist.PdfEncryption.EncryptionType.Password = new Password();
                    // ScanEncryptionPassword is read without a null check. A present
                    // EncryptionType must therefore carry one, or a NullReferenceException ends
                    // the conversion.
                    dist.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword = source.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.DocumentPermissionPassword;
                    dist.PdfEncryption.EncryptionType.Password.EncryptedPassword = source.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.EncryptedPassword;
                }
            }
            // From here each optional PDF feature follows one pattern. The section is emitted when
            // present, and its on/off value goes through OAPConvert.ONOFF. Dependent fields are
            // added only when that converted value is "1".
            if(source.OutlinePdf != null)
            {
                dist.OutlinePdf = new OutlinePdf();
                dist.OutlinePdf.Value = OAPConvert.ONOFF(source.OutlinePdf.Value);
            }
            if(source.PdfWebOptimization != null)
            {
                dist.PdfWebOptimization = new PdfWebOptimization();
                dist.PdfWebOptimization.Value = OAPConvert.ONOFF(source.PdfWebOptimization.Value);
            }
            if(source.PDFDocumentProperties != null)
            {
                dist.PDFDocumentProperties = new PDFDocumentProperties();

                // Title, SubTitle, Keyword and CreatedBy are copied as they are, null included.
                // Only FileNameSetToTitle is a flag and needs conversion.
                dist.PDFDocumentProperties.CreatedBy = source.PDFDocumentProperties.CreatedBy;
                dist.PDFDocumentProperties.FileNameSetToTitle = OAPConvert.ONOFF(source.PDFDocumentProperties.FileNameSetToTitle);
                dist.PDFDocumentProperties.Keyword = source.PDFDocumentProperties.Keyword;
                dist.PDFDocumentProperties.SubTitle = source.PDFDocumentProperties.SubTitle;
                dist.PDFDocumentProperties.Title = source.PDFDocumentProperties.Title;
            }
            if(source.Signature != null)
            {
                dist.Signature = new Signature();
                dist.Signature.Value = OAPConvert.ONOFF(source.Signature.Value);
                // The signature Type is attached only when the converted value is "1"; otherwise
                // the section carries the flag alone.
                if (dist.Signature.Value == "1")
                {
                    dist.Signature.Type = ((int)source.Signature.Type).ToString();
                }
            }
            if(source.PdfViewMode != null)
            {
                dist.PdfViewModeSetting = new PdfViewModeSetting();
                dist.PdfViewModeSetting.Value = OAPConvert.ONOFF(source.PdfViewMode.Value);
                // ViewMode follows the same rule: it is written only for a converted value of "1".
                if (dist.PdfViewModeSetting.Value == "1")
                {
                    dist.PdfViewModeSetting.ViewMode = ((int)source.PdfViewMode.ViewMode).ToString();
                }
            }
            if(source.SearchablePDF != null)
            {
                dist.SearchablePDF = new SearchablePDF();
                dist.SearchablePDF.Value = OAPConvert.ONOFF(source.SearchablePDF.Value);
                // AdjustRotation, DocumentNameAutoExtraction and LanguageSelection are sent only
                // when searchable PDF converts to "1".
                if (dist.SearchablePDF.Value == "1")
                {
                    dist.SearchablePDF.AdjustRotation = OAPConvert.ONOFF(source.SearchablePDF.AdjustRotation);
                    dist.SearchablePDF.DocumentNameAutoExtraction = OAPConvert.ONOFF(source.SearchablePDF.DocumentNameAutoExtraction);
                    dist.SearchablePDF.LanguageSelection = ((int)source.SearchablePDF.LanguageSelection).ToString();
                }
            }
            if(source.Ocr != null)
            {
                dist.OcrSetting = new OcrSetting();
                dist.OcrSetting.Value = OAPConvert.ONOFF(source.Ocr.Value);
                // When OCR converts to "1", rotation, language and output method are all written
                // together; otherwise only the flag is sent.
                if (dist.OcrSetting.Value == "1")
                {
                    dist.OcrSetting.AdjustRotation = OAPConvert.ONOFF(source.Ocr.AdjustRotation);
                    dist.OcrSetting.LanguageSelection = ((int)source.Ocr.LanguageSelection).ToString();
                    dist.OcrSetting.OutputMethod = ((int)source.Ocr.OutputMethod).ToString();
                }
            }
            
            // Fields left unassigned above keep whatever a new FileTypeSetting holds.
            return dist;
        }

        /// <summary>
        /// スキャンシャープネス設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャンシャープネス設定</param>
        /// <returns>スキャンシャープネス設定</returns>
        private Sharpness ToScanSharpnessSetting(SelectedScanSharpnessSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            Sharpness dist = new Sharpness();
            // The same enum-to-integer-text encoding as the file type. Value is the only field set
            // on this setting.
            dist.Value = ((int)source.Value).ToString();

            return dist;
        }

        /// <summary>
        /// スキャン解像度設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン解像度設定</param>
        /// <returns>ResolutionSetting</returns>
        private ResolutionSetting ToResolutionSetting(SelectedScanResolutionSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            ResolutionSetting dist = new ResolutionSetting();
            // Resolution uses the same encoding. The incoming ToSelectedScanResolutionSetting
            // reverses it.
            dist.Value = ((int)source.Value).ToString();

            return dist;
        }

        /// <summary>
        /// スキャンカラー設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャンカラー設定</param>
        /// <returns>ColorSetting</returns>
        private ColorSetting ToColorSetting(SelectedScanColorSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            ColorSetting dist = new ColorSetting();
            // Colour is encoded the same way as resolution.
            dist.Value = ((int)source.Value).ToString();

            return dist;
        }

        /// <summary>
        /// スキャンサイズ設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャンサイズ設定</param>
        /// <returns>ScanSizeSetting</returns>
        private ScanSizeSetting ToScanSizeSetting(SelectedScanSizeSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            ScanSizeSetting dist = new ScanSizeSetting();

            // The detail block follows Value. CustomSize is written for a custom size,
            // FixedFormSize for a standard size and PhotoSize for a photo size. Any other type
            // gets none of them. source.CustomSize must be non-null when Value is CustomSize.
            if (source.Value == ScanSizeType.CustomSize)
            {
                dist.CustomSize = new CustomSize();
                // Invariant culture fixes the decimal point. A width of 210.5 is written "210.5"
                // even where the current culture would write "210,5", which matches the invariant
                // decimal.Parse on the incoming side.
                dist.CustomSize.X = source.CustomSize.X.ToString(CultureInfo.InvariantCulture);
                dist.CustomSize.Y = source.CustomSize.Y.ToString(CultureInfo.InvariantCulture);
            }

            if (source.Value == ScanSizeType.StandardSize)
            {
                // The StandardSize enum travels under the wire name FixedFormSize.
                dist.FixedFormSize = ((int)source.StandardSize).ToString();
            }

            if (source.Value == ScanSizeType.PhotoSize)
            {
                dist.PhotoSize = ((int)source.PhotoSize).ToString();
            }
            
            // Value is written last, but it does not depend on the blocks above, so the order has
            // no effect.
            dist.Value = ((int)source.Value).ToString();

            return dist;
        }

        /// <summary>
        /// スキャン濃度設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン濃度設定</param>
        /// <returns>DensitySetting</returns>
        private DensitySetting ToDensitySetting(SelectedScanDensitySetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            DensitySetting dist = new DensitySetting();
            dist.Value = ((int)source.Value).ToString();
            // DensityLevel is always written, whatever the density type; a level of 3 becomes "3".
            dist.DensityLevel = source.DensityLevel.ToString();

            return dist;
        }

        /// <summary>
        /// スキャン背景除去設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン背景除去設定</param>
        /// <returns>BackgroundRemovalSetting</returns>
        private BackgroundRemovalSetting ToBackgroundRemovalSetting(SelectedScanBackgroundRemovalSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            BackgroundRemovalSetting dist = new BackgroundRemovalSetting();
            dist.Value = ((int)source.Value).ToString();

            // RemovalLevel, taken from ManaulLevel, is written only for the Manual type. Other
            // types omit it even when a level is stored.
            if (source.Value == ScanBackgroundRemovalType.Manual)
            {
                dist.RemovalLevel = source.ManaulLevel.ToString();
            }

            // The removal type list entry is always emitted, whatever the removal mode.
            dist.BackgroundRemovalType = new BackgroundRemovalType();
            dist.BackgroundRemovalType.Value = ((int)source.BackgroundRemovalTypeListValue).ToString();

            return dist;
        }

        /// <summary>
        /// スキャン綴じ位置設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン綴じ位置設定</param>
        /// <returns>BindingPositionSetting</returns>
        private BindingPositionSetting ToBindingPositionSetting(SelectedScanBindingPositionSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            BindingPositionSetting bindingPositionSetting = new BindingPositionSetting();
            
            // The binding position uses the usual encoding.
            bindingPositionSetting.Value = ((int)source.Value).ToString();

            return bindingPositionSetting;
        }

        /// <summary>
        /// スキャン原稿設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン原稿設定</param>
        /// <returns>OriginalsSetting</returns>
        private OriginalsSetting ToOriginalsSetting(SelectedScanOriginalsSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            OriginalsSetting dist = new OriginalsSetting();
            // SettingDetails is always built, and source.SettingDetails is read without a null
            // check, so the typed setting must carry details. LongOriginal, ThinPaperOriginal and
            // ZFoldedOriginal are on/off flags; MixedOriginal is an enum.
            dist.SettingDetails = new SettingDetails();

            dist.SettingDetails.LongOriginal = OAPConvert.ONOFF(source.SettingDetails.LongOriginal);

            dist.SettingDetails.MixedOriginal = ((int)source.SettingDetails.MixedOriginal).ToString();

            dist.SettingDetails.ThinPaperOriginal = OAPConvert.ONOFF(source.SettingDetails.ThinPaperOriginal);

            dist.SettingDetails.ZFoldedOriginal = OAPConvert.ONOFF(source.SettingDetails.ZFoldedOriginal);

            return dist;
        }

        /// <summary>
        /// スキャンデスペックル設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャンデスペックル設定</param>
        /// <returns>Despeckle</returns>
        private Despeckle ToDespeckleSetting(SelectedScanDespeckleSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            Despeckle despeckle = new Despeckle();
            // Despeckle is a single on/off flag.
            despeckle.Value = OAPConvert.ONOFF(source.Value);

            return despeckle;
        }

        /// <summary>
        /// スキャン白紙除去設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン白紙除去設定</param>
        /// <returns>BlankPageRemoval</returns>
        private BlankPageRemoval ToBlankPageRemovalSetting(SelectedScanBlankPageRemovalSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            BlankPageRemoval blankPageRemoval = new BlankPageRemoval();
            // Blank-page removal is likewise a single on/off flag.
            blankPageRemoval.Value = OAPConvert.ONOFF(source.Value);

            return blankPageRemoval;
        }

        /// <summary>
        /// スキャンブック原稿設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャンブック原稿設定</param>
        /// <returns>BookOriginal</returns>
        private BookOriginal ToBookOriginalSetting(SelectedScanBookOriginalSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            BookOriginal bookOrginal = new BookOriginal();
            bookOrginal.Value = OAPConvert.ONOFF(source.Value);

            // All book-original details depend on Value converting to "1". Otherwise only the flag
            // is sent, and OpeningMethod, OutputMethod, FrameErase and CenterErase are all
            // omitted.
            if (bookOrginal.Value == "1")
            {
                bookOrginal.FrameErase = new FrameErase();
                // In this branch source.FrameErase is read without a check, so the typed setting
                // must hold one whenever the book original is on.
                bookOrginal.FrameErase.Value = OAPConvert.ONOFF(source.FrameErase.Value);
                if (bookOrginal.FrameErase.Value == "1")
                {
                    bookOrginal.FrameErase.FrameEraseType = ((int)source.FrameErase.Type).ToString();
                    // A FrameEraseType of "1" selects a single EntireFrame amount, and any other
                    // type sends four Separate sides. A type of 2, for example, produces Bottom,
                    // Left, Right and Top, each with an EraseAmount only when that side's own
                    // value is "1".
                    if (bookOrginal.FrameErase.FrameEraseType == "1")
                    {
                        bookOrginal.FrameErase.EntireFrame = new EntireFrame();
                        // source.FrameErase.EntireFrame must be non-null in this branch. Its
                        // amount is written in invariant culture, such as "2.5".
                        bookOrginal.FrameErase.EntireFrame.EraseAmount = source.FrameErase.EntireFrame.EraseAmount.ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        bookOrginal.FrameErase.Separate = new Separate();

                        // Each side is always created once the Separate branch is taken. Its erase
                        // value is the side's enum as integer text.
                        bookOrginal.FrameErase.Separate.Bottom = new Bottom();
                        bookOrginal.FrameErase.Separate.Bottom.Value = ((int)source.FrameErase.Separate.Bottom.BottomErase).ToString();
                        if (bookOrginal.FrameErase.Separate.Bottom.Value == "1")
                        {
                            bookOrginal.FrameErase.Separate.Bottom.EraseAmount = source.FrameErase.Separate.Bottom.EraseAmount.ToString(CultureInfo.InvariantCulture);
                        }

                        bookOrginal.FrameErase.Separate.Left = new Left();
                        bookOrginal.FrameErase.Separate.Left.Value = ((int)source.FrameErase.Separate.Left.LeftErase).ToString();
                        if (bookOrginal.FrameErase.Separate.Left.Value == "1")
                        {
                            bookOrginal.FrameErase.Separate.Left.EraseAmount = source.FrameErase.Separate.Left.EraseAmount.ToString(CultureInfo.InvariantCulture);
                        }

                        bookOrginal.FrameErase.Separate.Right = new Right();
                        bookOrginal.FrameErase.Separate.Right.Value = ((int)source.FrameErase.Separate.Right.RightErase).ToString();
                        if (bookOrginal.FrameErase.Separate.Right.Value == "1")
                        {
                            bookOrginal.FrameErase.Separate.Right.EraseAmount = source.FrameErase.Separate.Right.EraseAmount.ToString(CultureInfo.InvariantCulture);
                        }

                        bookOrginal.FrameErase.Separate.Top = new Top();
                        bookOrginal.FrameErase.Separate.Top.Value = ((int)source.FrameErase.Separate.Top.TopErase).ToString();
                        if (bookOrginal.FrameErase.Separate.Top.Value == "1")
                        {
                            bookOrginal.FrameErase.Separate.Top.EraseAmount = source.FrameErase.Separate.Top.EraseAmount.ToString(CultureInfo.InvariantCulture);
                        }
                    }
                }
                
                // The opening and output methods are sent for every book original that converts to
                // "1".
                bookOrginal.OpeningMethod = ((int)source.OpeningMethod).ToString();
                bookOrginal.OutputMethod = ((int)source.OutputMethod).ToString();

                bookOrginal.CenterErase = new CenterErase();
                // source.CenterErase is read without a check. EraseWidth is added, in invariant
                // culture, only when the converted centre flag is "1".
                bookOrginal.CenterErase.Value = OAPConvert.ONOFF(source.CenterErase.Value);
                if (bookOrginal.CenterErase.Value == "1")
                {
                    bookOrginal.CenterErase.EraseWidth = source.CenterErase.EraseWidth.ToString(CultureInfo.InvariantCulture);
                }
            }
            
            return bookOrginal;
        }

        /// <summary>
        /// スキャン分離スキャン設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン分離スキャン設定</param>
        /// <returns>SeparateScan</returns>
        private SeparateScan ToSeparateScanSetting(SelectedScanSeparateSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SeparateScan separateScan = new SeparateScan();
            // The separate-scan setting uses the usual enum encoding.
            separateScan.Value = ((int)source.Value).ToString();

            return separateScan;
        }

        /// <summary>
        /// スキャン原稿種別設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン原稿設定</param>
        /// <returns>OriginalTypeSetting</returns>
        private OriginalTypeSetting ToOriginalTypeSetting(SelectedScanOriginalTypeSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            OriginalTypeSetting originalTypeSetting = new OriginalTypeSetting();
            originalTypeSetting.Value = ((int)source.Value).ToString();

            // PhotoType is written whatever the original type is, so it is present even for
            // non-photo originals.
            originalTypeSetting.PhotoType = ((int)source.PhotoType).ToString();

            return originalTypeSetting;
        }

        /// <summary>
        /// スキャン両面設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン両面設定</param>
        /// <returns>Duplex</returns>
        private Duplex ToDuplexSetting(SelectedScanDuplexSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            Duplex duplex = new Duplex();
            // Duplex uses the usual enum encoding.
            duplex.Value = ((int)source.Value).ToString();

            return duplex;
        }

        /// <summary>
        /// スキャン原稿の向き設定へ変換を行います。
        /// </summary>
        /// <param name="source">スキャン原稿の向き設定</param>
        /// <returns>DirectionSetting</returns>
        private DirectionSetting ToDirectionSetting(SelectedScanOriginalDirectionSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            DirectionSetting directionSetting = new DirectionSetting();
            // The original direction travels under the wire name DirectionSetting.
            directionSetting.Value = ((int)source.Value).ToString();
            return directionSetting;
        }

        /// <summary>
        /// スキャン白紙除外設定を変換する
        /// </summary>
        /// <param name="source">スキャン白紙除外設定</param>
        /// <returns>白紙除外設定</returns>
        private DeleteBlankPageSetting ToDeleteBlankPageSetting(SelectedScanDeleteBlankPageSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            DeleteBlankPageSetting deleteBlankPageSetting = new DeleteBlankPageSetting();
            // The blank-page deletion setting uses the usual enum encoding.
            deleteBlankPageSetting.Value = ((int)source.Value).ToString();

            return deleteBlankPageSetting;
        }

        /// <summary>
        /// スキャンファイル種別設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャンファイル種別設定</param>
        /// <returns>スキャンファイル種別設定</returns>
        private SelectedScanFileTypeSetting ToSelectedScanFileTypeSetting(FileTypeSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanFileTypeSetting dist = new SelectedScanFileTypeSetting();
            // On the incoming side, most strings are tested for null before parsing. A missing
            // element keeps the new object's default, while a present but non-numeric one still
            // throws FormatException.
            if (source.Value != null)
            {
                // The cast from int does not check the enum. "99" yields a ScanFileType holding 99
                // even if no member has that value.
                dist.Value = (ScanFileType)int.Parse(source.Value);
            }

            if(source.PdfEncryption != null)
            {
                // ScanPdfEncryption is built whenever PdfEncryption exists, and every detail
                // present is copied. The outgoing converter sends those details again only when
                // the flag converts to "2".
                dist.PdfEncryption = OAPConvert.OFFON(source.PdfEncryption.Value);
                dist.ScanPdfEncryption = new SelectedScanPdfEncryptionSetting();

                if(source.PdfEncryption.ChangePermissionLevelSetting != null)
                {
                    dist.ScanPdfEncryption.ChangePermissionLevel = new SelectedScanChangePermissionLevel();
                    dist.ScanPdfEncryption.ChangePermissionLevel.Value = (ScanChangePermissionLevelType)int.Parse(source.PdfEncryption.ChangePermissionLevelSetting.Value);
                }
                if(source.PdfEncryption.EncryptionLevelSetting != null)
                {
                    dist.ScanPdfEncryption.EncryptionLevelSetting = new SelectedScanEncryptionLevelSetting();
                    dist.ScanPdfEncryption.EncryptionLevelSetting.Value = (ScanEncryptionLevelType)int.Parse(source.PdfEncryption.EncryptionLevelSetting.Value);
                }
                if(source.PdfEncryption.EncryptionTarget != null)
                {
                    dist.ScanPdfEncryption.EncryptionTarget = new SelectedScanEncryptionTargetSetting();
                    dist.ScanPdfEncryption.EncryptionTarget.Value = (ScanEncryptionTargetType)int.Parse(source.PdfEncryption.EncryptionTarget.Value);
                }
                if(source.PdfEncryption.EncryptionType != null)
                {
                    dist.ScanPdfEncryption.EncryptionType = new SelectedScanEncryptionTypeSetting();

                    // Only the Password form is read. An EncryptionType without Password leaves an
                    // empty SelectedScanEncryptionTypeSetting.
                    if(source.PdfEncryption.EncryptionType.Password != null)
                    {
                        dist.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword = new ScanEncryptionPassword();
                        dist.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.DocumentPermissionPassword = source.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword;
                        dist.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.EncryptedPassword = source.PdfEncryption.EncryptionType.Password.EncryptedPassword;
                    }
                }
                if(source.PdfEncryption.Extraction != null)
                {
                    dist.ScanPdfEncryption.Extraction = new SelectedScanExtractionSetting();
                    dist.ScanPdfEncryption.Extraction.Value = (ScanExtractionType)int.Parse(source.PdfEncryption.Extraction.Value);
                }
                if(source.PdfEncryption.PrintingAllowedLevelSetting != null)
                {
                    dist.ScanPdfEncryption.PrintingAllowedLevelSetting = new SelectedScanPrintingAllowedLevelSetting();
                    dist.ScanPdfEncryption.PrintingAllowedLevelSetting.Value = (ScanPrintingAllowedLevelType)int.Parse(source.PdfEncryption.PrintingAllowedLevelSetting.Value);
                }
            }
            if(source.PageSetting != null)
            {
                dist.PageSetting = new SelectedScanPageSetting();
                if (source.PageSetting.Value != null)
                {
                    dist.PageSetting.Value = (ScanPageSettingType)int.Parse(source.PageSetting.Value);
                }
                if (source.PageSetting.SeparationNumber != null)
                {
                    // SeparationNumber is parsed as a plain integer, so "5" becomes 5.
                    dist.PageSetting.SeparationNumber = int.Parse(source.PageSetting.SeparationNumber);
                }
            }
            if (source.Signature != null)
            {
                dist.Signature = new SelectedScanSignatureSetting();
                // Signature.Value goes to OAPConvert.ONOFF without a null check, while Type is
                // parsed only when present.
                dist.Signature.Value = OAPConvert.ONOFF(source.Signature.Value);
                if (source.Signature.Type != null)
                {
                    dist.Signature.Type = (ScanSignatureType)int.Parse(source.Signature.Type);
                }
            }
            if (source.OcrSetting != null)
            {
                dist.Ocr = new SelectedScanOcrSetting();
                // The OCR flag is converted directly. The rotation, language and output method are
                // each read only when present.
                dist.Ocr.Value = OAPConvert.ONOFF(source.OcrSetting.Value);
                if (source.OcrSetting.AdjustRotation != null)
                {
                    dist.Ocr.AdjustRotation = OAPConvert.ONOFF(source.OcrSetting.AdjustRotation);
                }
                if (source.OcrSetting.LanguageSelection != null)
                {
                    dist.Ocr.LanguageSelection = (ScanLanguageSelectionType)int.Parse(source.OcrSetting.LanguageSelection);
                }
                if (source.OcrSetting.OutputMethod != null)
                {
                    dist.Ocr.OutputMethod = (ScanOcrOutputMethodType)int.Parse(source.OcrSetting.OutputMethod);
                }
            }
            if (source.OutlinePdf != null)
            {
                dist.OutlinePdf = new SelectedScanOutlinePdfSetting();
                dist.OutlinePdf.Value = OAPConvert.ONOFF(source.OutlinePdf.Value);
            }
            // Each document property is copied only when non-null, so missing ones keep the new
            // object's defaults.
            if(source.PDFDocumentProperties != null)
            {
                dist.PDFDocumentProperties = new SelectedScanPDFDocumentPropertiesSetting();
                if (source.PDFDocumentProperties.CreatedBy != null)
                {
                    dist.PDFDocumentProperties.CreatedBy = source.PDFDocumentProperties.CreatedBy;
                }
                if (source.PDFDocumentProperties.FileNameSetToTitle != null)
                {
                    dist.PDFDocumentProperties.FileNameSetToTitle = OAPConvert.ONOFF(source.PDFDocumentProperties.FileNameSetToTitle);
                }
                if (source.PDFDocumentProperties.Keyword != null)
                {
                    dist.PDFDocumentProperties.Keyword = source.PDFDocumentProperties.Keyword;
                }
                if (source.PDFDocumentProperties.SubTitle != null)
                {
                    dist.PDFDocumentProperties.SubTitle = source.PDFDocumentProperties.SubTitle;
                }
                if (source.PDFDocumentProperties.Title != null)
                {
                    dist.PDFDocumentProperties.Title = source.PDFDocumentProperties.Title;
                }
            }
            if (source.PdfViewModeSetting != null)
            {
                dist.PdfViewMode = new SelectedScanPdfViewModeSetting();
                // The view-mode flag is converted unconditionally; ViewMode is parsed only when
                // present.
                dist.PdfViewMode.Value = OAPConvert.ONOFF(source.PdfViewModeSetting.Value);
                if (source.PdfViewModeSetting.ViewMode != null)
                {
                    dist.PdfViewMode.ViewMode = (ScanPdfViewModeType)int.Parse(source.PdfViewModeSetting.ViewMode);
                }
            }
            if (source.PdfWebOptimization != null)
            {
                dist.PdfWebOptimization = new SelectedScanPdfWebOptimizationSetting();
                dist.PdfWebOptimization.Value = OAPConvert.ONOFF(source.PdfWebOptimization.Value);
            }
            if(source.SearchablePDF != null)
            {
                dist.SearchablePDF = new SelectedScanSearchablePDFSetting();
                // SearchablePDF mirrors OCR: the flag is always converted and each detail only
                // when present.
                dist.SearchablePDF.Value = OAPConvert.ONOFF(source.SearchablePDF.Value);
                if (source.SearchablePDF.AdjustRotation != null)
                {
                    dist.SearchablePDF.AdjustRotation = OAPConvert.ONOFF(source.SearchablePDF.AdjustRotation);
                }
                if (source.SearchablePDF.DocumentNameAutoExtraction != null)
                {
                    dist.SearchablePDF.DocumentNameAutoExtraction = OAPConvert.ONOFF(source.SearchablePDF.DocumentNameAutoExtraction);
                }
                if (source.SearchablePDF.LanguageSelection != null)
                {
                    dist.SearchablePDF.LanguageSelection = (ScanLanguageSelectionType)int.Parse(source.SearchablePDF.LanguageSelection);
                }
            }

            // The result may carry details that the outgoing converter would drop, such as a
            // ViewMode whose flag does not convert to "1".
            return dist;
        }

        /// <summary>
        /// スキャンシャープネス設定へ変換を行います。
        /// </summary>
        /// <param name="source">スキャンシャープネス設定</param>
        /// <returns>スキャンシャープネス設定</returns>
        private SelectedScanSharpnessSetting ToSelectedSharpnessSetting(Sharpness source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanSharpnessSetting dist = new SelectedScanSharpnessSetting();
            if (source.Value != null)
            {
                // The sharpness string is cast to ScanSharpnessType without checking that it names
                // a member.
                dist.Value = (ScanSharpnessType)int.Parse(source.Value);
            }        

            return dist;
        }

        /// <summary>
        /// スキャン解像度設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン解像度設定</param>
        /// <returns>スキャン解像度設定</returns>
        private SelectedScanResolutionSetting ToSelectedScanResolutionSetting(ResolutionSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanResolutionSetting dist = new SelectedScanResolutionSetting();
            if (source.Value != null)
            {
                // The resolution is parsed and cast in the same way as sharpness.
                dist.Value = (ScanResolutionType)int.Parse(source.Value);
            }

            return dist;
        }

        /// <summary>
        /// スキャンカラー設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャンカラー設定</param>
        /// <returns>スキャンカラー設定</returns>
        private SelectedScanColorSetting ToSelectedScanColorSetting(ColorSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanColorSetting dist = new SelectedScanColorSetting();
            if (source.Value != null)
            {
                // Colour is parsed and cast in the same way.
                dist.Value = (ScanColorType)int.Parse(source.Value);
            }

            return dist;
        }

        /// <summary>
        /// スキャンサイズ設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャンサイズ設定</param>
        /// <returns>スキャンサイズ設定</returns>
        private SelectedScanSizeSetting ToSelectedScanSizeSetting(ScanSizeSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
                
            // 変換
            SelectedScanSizeSetting dist = new SelectedScanSizeSetting();
            if (source.Value != null)
            {
                // All three size details are read when present, whatever Value says. The outgoing
                // converter writes only the one that matches Value.
                dist.Value = (ScanSizeType)int.Parse(source.Value);
            }

            if (source.CustomSize != null)
            {
                dist.CustomSize = new ScanCustomSizeSetting();
                if (source.CustomSize.X != null)
                {
                    // Invariant culture is used to match the writer, so "210.5" parses to 210.5.
                    dist.CustomSize.X = decimal.Parse(source.CustomSize.X, CultureInfo.InvariantCulture);
                }
                if (source.CustomSize.Y != null)
                {
                    dist.CustomSize.Y = decimal.Parse(source.CustomSize.Y, CultureInfo.InvariantCulture);
                }
            }

            if (source.PhotoSize != null)
            {
                dist.PhotoSize = (ScanPhotoSizeType)int.Parse(source.PhotoSize);
            }
                
            if (source.FixedFormSize != null)
            {
                // FixedFormSize on the wire becomes StandardSize in the typed form.
                dist.StandardSize = (ScanStandardSizeType)int.Parse(source.FixedFormSize);
            }

            return dist;
        }

        /// <summary>
        /// スキャン原稿の向き設定へ変換を行います。
        /// </summary>
        /// <param name="source">スキャン原稿の向き設定</param>
        /// <returns>スキャン原稿の向き設定</returns>
        private SelectedScanOriginalDirectionSetting ToSelectedDirectionSetting(DirectionSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanOriginalDirectionSetting dist = new SelectedScanOriginalDirectionSetting();
        
            if (source.Value != null)
            {
                // The direction is parsed and cast like the other enum values.
                dist.Value = (ScanOriginalDirectionType)int.Parse(source.Value);
            }

            return dist;
        }

        /// <summary>
        /// スキャン白紙除外設定を変換する
        /// </summary>
        /// <param name="source">スキャン白紙除外設定</param>
        /// <returns>白紙除外設定</returns>
        private SelectedScanDeleteBlankPageSetting ToSelectedDeleteBlankPageSetting(DeleteBlankPageSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanDeleteBlankPageSetting deleteBlankPageSetting = new SelectedScanDeleteBlankPageSetting();

            // Value is parsed without a null check. A DeleteBlankPageSetting without a value makes
            // int.Parse throw ArgumentNullException.
            deleteBlankPageSetting.Value = (ScanDeleteBlankPageType)int.Parse(source.Value);

            return deleteBlankPageSetting;
        }

        /// <summary>
        /// スキャン両面設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン両面設定</param>
        /// <returns>スキャン両面設定</returns>
        private SelectedScanDuplexSetting ToSelectedDuplexSetting(Duplex source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanDuplexSetting dist = new SelectedScanDuplexSetting();
            if (source.Value != null)
            {
                // Duplex is parsed and cast like the other enum values.
                dist.Value = (ScanDuplexType)int.Parse(source.Value);
            }

            return dist;
        }

        /// <summary>
        /// スキャン綴じ位置設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン綴じ位置設定</param>
        /// <returns>スキャン綴じ位置設定</returns>
        private SelectedScanBindingPositionSetting ToSelectedBindingPositionSetting(BindingPositionSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanBindingPositionSetting dist = new SelectedScanBindingPositionSetting();
            if (source.Value != null)
            {
                // The binding position is parsed and cast the same way.
                dist.Value = (ScanBindingPositionType)int.Parse(source.Value);
            }

            return dist;
        }

        /// <summary>
        /// スキャン原稿設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン原稿設定</param>
        /// <returns>スキャン原稿設定</returns>
        private SelectedScanOriginalsSetting ToSelectedOriginalsSetting(OriginalsSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanOriginalsSetting dist = new SelectedScanOriginalsSetting();
            if (source.SettingDetails != null)
            {
                // The details are rebuilt only when the wire element has them; otherwise they are
                // left as a new SelectedScanOriginalsSetting holds them.
                dist.SettingDetails = new SelectedScanOriginalsSettingDetails();
                dist.SettingDetails.LongOriginal = OAPConvert.ONOFF(source.SettingDetails.LongOriginal);
                // MixedOriginal is parsed without a null check. A SettingDetails element lacking
                // it makes int.Parse throw.
                dist.SettingDetails.MixedOriginal = (ScanMixedOriginalType)int.Parse(source.SettingDetails.MixedOriginal);
                dist.SettingDetails.ThinPaperOriginal = OAPConvert.ONOFF(source.SettingDetails.ThinPaperOriginal);
                dist.SettingDetails.ZFoldedOriginal = OAPConvert.ONOFF(source.SettingDetails.ZFoldedOriginal);
            }

            return dist;
        }

        /// <summary>
        /// デスペックル設定を変換する
        /// </summary>
        /// <param name="source">デスペックル設定</param>
        /// <returns>デスペックル設定</returns>
        private SelectedScanDespeckleSetting ToSelectedDespeckleSetting(Despeckle source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanDespeckleSetting despeckle = new SelectedScanDespeckleSetting();
            if (source.Value != null)
            {
                // The flag is converted only when present.
                despeckle.Value = OAPConvert.ONOFF(source.Value);
            }

            return despeckle;
        }

        /// <summary>
        /// 白紙除去設定を変換する
        /// </summary>
        /// <param name="source">白紙除去設定</param>
        /// <returns>白紙除去設定</returns>
        private SelectedScanBlankPageRemovalSetting ToSelectedBlankPageRemovalSetting(BlankPageRemoval source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanBlankPageRemovalSetting blankPageRemoval = new SelectedScanBlankPageRemovalSetting();
            if (source.Value != null)
            {
                // This works the same way as despeckle: the flag is converted only when present.
                blankPageRemoval.Value = OAPConvert.ONOFF(source.Value);
            }

            return blankPageRemoval;
        }

        /// <summary>
        /// ブック原稿設定を変換する
        /// </summary>
        /// <param name="source">ブック原稿設定</param>
        /// <returns>ブック原稿設定</returns>
        private SelectedScanBookOriginalSetting ToSelectedBookOriginalSetting(BookOriginal source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanBookOriginalSetting bookOriginal = new SelectedScanBookOriginalSetting();
            // The nested CenterErase and FrameErase objects, including EntireFrame and the four
            // Separate sides, are assigned into without being created here. This method relies on
            // a new SelectedScanBookOriginalSetting already holding them.
            if (source.Value != null)
            {
                bookOriginal.Value = OAPConvert.ONOFF(source.Value);
            }
            if(source.CenterErase != null)
            {
                if (source.CenterErase.EraseWidth != null)
                {
                    // The erase width is parsed with invariant culture, so "3.5" becomes 3.5.
                    bookOriginal.CenterErase.EraseWidth = decimal.Parse(source.CenterErase.EraseWidth, CultureInfo.InvariantCulture);
                }
                if (source.CenterErase.Value != null)
                {
                    bookOriginal.CenterErase.Value = OAPConvert.ONOFF(source.CenterErase.Value);
                }
            }
            if(source.FrameErase != null)
            {
                if (source.FrameErase.Value != null)
                {
                    bookOriginal.FrameErase.Value = OAPConvert.ONOFF(source.FrameErase.Value);
                }

                if (source.FrameErase.FrameEraseType != null)
                {
                    // FrameEraseType is the one value checked before casting. Text that is not an
                    // integer, or an integer outside ScanEraseType's defined members, is stored as
                    // (ScanEraseType)(-1) instead of throwing; "abc", for example, fails TryParse
                    // and gives -1.
                    int result;
                    if(int.TryParse(source.FrameErase.FrameEraseType, out result) == true)
                    {
                        if(Enum.IsDefined(typeof(ScanEraseType), result))
                        {
                            bookOriginal.FrameErase.Type = (ScanEraseType)result;
                        }
                        else
                        {
                            bookOriginal.FrameErase.Type = (ScanEraseType)(-1);   // 異常値
                        }
                    }
                    else
                    {
                        bookOriginal.FrameErase.Type = (ScanEraseType)(-1);   // int返し値変換失敗
                    }

                }

                if(source.FrameErase.EntireFrame != null)
                {
                    if (source.FrameErase.EntireFrame.EraseAmount != null)
                    {
                        // The EntireFrame amount is read whenever present, whatever the erase
                        // type; the outgoing side sends it only for type "1".
                        bookOriginal.FrameErase.EntireFrame.EraseAmount = decimal.Parse(source.FrameErase.EntireFrame.EraseAmount, CultureInfo.InvariantCulture);
                    }
                }

                if (source.FrameErase.Separate != null)
                {
                    if (source.FrameErase.Separate.Bottom != null)
                    {
                        // Each side's Value is parsed without a null check, so a present side must
                        // carry one. EraseAmount is optional and is parsed with invariant culture.
                        bookOriginal.FrameErase.Separate.Bottom.BottomErase = (ScanFrameEraseBottom)int.Parse(source.FrameErase.Separate.Bottom.Value);
                        if (source.FrameErase.Separate.Bottom.EraseAmount != null)
                        {
                            bookOriginal.FrameErase.Separate.Bottom.EraseAmount = decimal.Parse(source.FrameErase.Separate.Bottom.EraseAmount, CultureInfo.InvariantCulture);
                        }
                    }
                    if (source.FrameErase.Separate.Left != null)
                    {
                        bookOriginal.FrameErase.Separate.Left.LeftErase = (ScanFrameEraseLeft)int.Parse(source.FrameErase.Separate.Left.Value);
                        if (source.FrameErase.Separate.Left.EraseAmount != null)
                        {
                            bookOriginal.FrameErase.Separate.Left.EraseAmount = decimal.Parse(source.FrameErase.Separate.Left.EraseAmount, CultureInfo.InvariantCulture);
                        }
                    }
                    if (source.FrameErase.Separate.Right != null)
                    {
                        bookOriginal.FrameErase.Separate.Right.RightErase = (ScanFrameEraseRight)int.Parse(source.FrameErase.Separate.Right.Value);
                        if (source.FrameErase.Separate.Right.EraseAmount != null)
                        {
                            bookOriginal.FrameErase.Separate.Right.EraseAmount = decimal.Parse(source.FrameErase.Separate.Right.EraseAmount, CultureInfo.InvariantCulture);
                        }
                    }
                    if (source.FrameErase.Separate.Top != null)
                    {
                        bookOriginal.FrameErase.Separate.Top.TopErase = (ScanFrameEraseTop)int.Parse(source.FrameErase.Separate.Top.Value);
                        if (source.FrameErase.Separate.Top.EraseAmount != null)
                        {
                            bookOriginal.FrameErase.Separate.Top.EraseAmount = decimal.Parse(source.FrameErase.Separate.Top.EraseAmount, CultureInfo.InvariantCulture);
                        }
                    }
                }
            }
            if(source.OpeningMethod != null)
            {
                // The opening and output methods are parsed whenever present, whatever the
                // book-original flag is.
                bookOriginal.OpeningMethod = (ScanOpeningMethodType)int.Parse(source.OpeningMethod);
            }
            if(source.OutputMethod != null)
            {
                bookOriginal.OutputMethod = (ScanBookOriginalOutputMethodType)int.Parse(source.OutputMethod);
            }

            return bookOriginal;
        }

        /// <summary>
        /// スキャン分離スキャン設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン分離スキャン設定</param>
        /// <returns>スキャン分離スキャン設定</returns>
        private SelectedScanSeparateSetting ToSelectedSeparateScanSetting(SeparateScan source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanSeparateSetting alternateScan = new SelectedScanSeparateSetting();
            if (source.Value != null)
            {
                // The separate-scan value is parsed and cast like the other enum values.
                alternateScan.Value = (ScanSeparateType)int.Parse(source.Value);
            }

            return alternateScan;
        }

        /// <summary>
        /// スキャンの原稿設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン原稿設定</param>
        /// <returns>スキャン原稿設定</returns>
        private SelectedScanOriginalTypeSetting ToSelectedOriginalTypeSetting(OriginalTypeSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanOriginalTypeSetting originalTypeSetting = new SelectedScanOriginalTypeSetting();
            if (source.Value != null)
            {
                // Value and PhotoType are read independently. Either can be present without the
                // other.
                originalTypeSetting.Value = (ScanOriginalType)int.Parse(source.Value);
            }

            if (source.PhotoType != null)
            {
                originalTypeSetting.PhotoType = (ScanPhotoType)int.Parse(source.PhotoType);
            }

            return originalTypeSetting;
        }

        /// <summary>
        /// スキャンの背景除去設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャンの背景除去設定</param>
        /// <returns>スキャンの背景除去設定</returns>
        private SelectedScanBackgroundRemovalSetting ToSelectedBackgroundRemovalSetting(BackgroundRemovalSetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanBackgroundRemovalSetting selectedScanBackgroundRemovalSetting = new SelectedScanBackgroundRemovalSetting();
            if (source.Value != null)
            {
                // The removal type is parsed when present.
                selectedScanBackgroundRemovalSetting.Value = (ScanBackgroundRemovalType)int.Parse(source.Value);
            }

            if (source.RemovalLevel != null)
            {
                // RemovalLevel fills ManaulLevel whatever the removal type. The outgoing side
                // writes it back only for Manual.
                selectedScanBackgroundRemovalSetting.ManaulLevel = int.Parse(source.RemovalLevel);
            }

            if (source.BackgroundRemovalType != null)
            {
                // BackgroundRemovalType.Value is parsed without a null check.
                selectedScanBackgroundRemovalSetting.BackgroundRemovalTypeListValue = (ScanBackgroundRemovalTypeListType)int.Parse(source.BackgroundRemovalType.Value);
            }

            return selectedScanBackgroundRemovalSetting;
        }

        /// <summary>
        /// スキャン濃度設定へ変換を行います
        /// </summary>
        /// <param name="source">スキャン濃度設定</param>
        /// <returns>スキャン濃度設定</returns>
        private SelectedScanDensitySetting ToSelectedScanDensitySetting(DensitySetting source)
        {
            // 必須チェック
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 変換
            SelectedScanDensitySetting dist = new SelectedScanDensitySetting();
            if (source.Value != null)
            {
                // The density type and level are read independently.
                dist.Value = (ScanDensityType)int.Parse(source.Value);
            }

            if (source.DensityLevel != null)
            {
                // DensityLevel is parsed as an integer, so "3" becomes 3.
                dist.DensityLevel = int.Parse(source.DensityLevel);
            }

            return dist;
        }
        #endregion

        #region Property
        /// <summary>
        /// ユーザーIDを取得する
        /// </summary>
        public string UserID
        {
            get
            {
                // This is null unless Parse saw a User section with an ID.
                return this.m_UserID;
            }
        }

        /// <summary>
        /// ユーザー名を取得する
        /// </summary>
        public string UserName
        {
            get
            {
                // This is null unless Parse saw a User section with a Name.
                return this.m_UserName;
            }
        }

        /// <summary>
        /// プレビューを実行するかを取得する
        /// </summary>
        public bool IsPreview
        {
            get
            {
                return this.m_IsPreview;
            }
        }

        /// <summary>
        /// スキャン設定を取得する
        /// </summary>
        public SelectedScanSetting ScanSetting
        {
            get
            {
                // Never null: the field starts as a new SelectedScanSetting and is only replaced
                // by a converter result. The object is returned by reference, so changes made to
                // it show up in the next ToReqCloseScreen.
                return this.m_ScanSetting;
            }
        }

        public ReqCloseScreen BaseObject
        {
            get
            {
                // Returns the exact request object last given to Parse, which is the constructor's
                // argument unless Parse is called again.
                return m_BaseObject;
            }
        }
        #endregion
    }
}

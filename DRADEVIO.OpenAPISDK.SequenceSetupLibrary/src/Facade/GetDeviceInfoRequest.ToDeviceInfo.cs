/*
 * Converts a device report from the common library's DeviceInfo model into the
 * SequenceSetupLibrary interface DeviceInfo. One static method walks the source section by section
 * and writes almost every value as a string. Booleans go through the OAPConvert helpers, enum
 * values are written as their integer codes in decimal, and size ranges use the invariant culture.
 * Capability flags become lists built in a fixed if order, and repeated source collections become
 * lists of interface entries, some filtered by an enabled or installed flag. Most nested source
 * sections are read without a null check; only a few optional collections and the configuration
 * part are guarded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Parameter;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPIInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// MFP 情報取得のリクエストパラメータ機能提供クラス。
    /// </summary>
    public partial class GetDeviceInfoRequest : SetupAppRequest
    {
        /// <summary>
        /// SDKCったMFP情報を、DeviceInfoにマップに変更する。
        /// </summary>
        /// <param name="source">SDKのMFP情報</param>
        /// <returns>DeviceInfo</returns>
        public static DeviceInfo ToDeviceInfo(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.DeviceInfo source)
        {
            // Builds a new DeviceInfo on every call. The source is only read, and no part of it is
            // changed.
            DeviceInfo deviceInfo = new DeviceInfo();

            //OpenAPI対応状況、プロトコルバージョン種類取得
            deviceInfo.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceInformationNS.DeviceInformation();
            // There is no null check on source, so a null argument throws NullReferenceException
            // at this first read, before anything is returned. The same holds for each nested
            // section read below without a guard, such as Scan, OpenAPI, Authentication, Panel,
            // Network, UserContact, SupportFunction, Hdd, Capability, Print, JobLog and Input.
            deviceInfo.DeviceInformation.ProductName = source.ProductName;
            // Product name and product ID are copied unchanged. A null value in the source stays
            // null in the output.
            deviceInfo.DeviceInformation.ProductID = source.ProductID;
            // DeviceID is taken from the MAC address. NetworkInformation.MacAddress below is a
            // separate field read from source.Network.
            deviceInfo.DeviceInformation.DeviceID = source.MacAddress;
            // SerialNo is copied unchanged, with no formatting or validation.
            deviceInfo.DeviceInformation.SerialNo = source.SerialNo;

            // ScannerInformation is always created, so the scanner section is present even when
            // every Scan flag is false. source.Scan itself must still be non-null.
            deviceInfo.ScannerInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS.ScannerInformation();
            // Scanner colour uses ONOFF while ADF uses OFFON. These are two different converters,
            // and swapping them would change the emitted text.
            deviceInfo.ScannerInformation.Color = OAPConvert.ONOFF(source.Scan.IsColor);
            deviceInfo.ScannerInformation.Adf = OAPConvert.OFFON(source.Scan.IsAdf);

            // ReadingSize holds a Max pair and a Min pair. Each parent object is created before
            // its X and Y strings are written into it.
            deviceInfo.ScannerInformation.ReadingSize = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS.ReadingSize();

            deviceInfo.ScannerInformation.ReadingSize.Max = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS.Max();
            // Reading sizes are formatted with the invariant culture so that a decimal value keeps
            // "." as its separator on any system locale. For example, 297.5 never becomes "297,5".
            deviceInfo.ScannerInformation.ReadingSize.Max.X = source.Scan.ReadingSize.MaxHorizontal.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // The vertical value goes to Y and the horizontal value to X. Swapping them would
            // transpose the reported reading area.
            deviceInfo.ScannerInformation.ReadingSize.Max.Y = source.Scan.ReadingSize.MaxVertical.ToString(System.Globalization.CultureInfo.InvariantCulture);

            deviceInfo.ScannerInformation.ReadingSize.Min = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS.Min();
            // Min mirrors Max: MinHorizontal goes to X and MinVertical to Y, both in the invariant
            // culture.
            deviceInfo.ScannerInformation.ReadingSize.Min.X = source.Scan.ReadingSize.MinHorizontal.ToString(System.Globalization.CultureInfo.InvariantCulture);
            deviceInfo.ScannerInformation.ReadingSize.Min.Y = source.Scan.ReadingSize.MinVertical.ToString(System.Globalization.CultureInfo.InvariantCulture);

            // The protocol version is written as two separate strings, not one dotted string. A
            // source version with Major 2 and Minor 1 gives Major "2" and Minor "1".
            deviceInfo.OpenAPIInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPIInformationNS.OpenAPIInformation();
            deviceInfo.OpenAPIInformation.ProtocolVersion = new ProtocolVersion();
            // Version parts use the current-culture ToString(). This matters only if they are
            // non-integer types; integers format the same either way.
            deviceInfo.OpenAPIInformation.ProtocolVersion.Major = source.OpenAPI.Version.Major.ToString();
            deviceInfo.OpenAPIInformation.ProtocolVersion.Minor = source.OpenAPI.Version.Minor.ToString();

            // This section mixes three kinds of field: enum codes for the two settings, a list of
            // servers, and three boolean permissions converted with ONOFF.
            deviceInfo.AuthenticationInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationInformation();
            // Authentication settings are sent as the numeric value of their enums, not their
            // names.
            deviceInfo.AuthenticationInformation.AuthSetting = ((int)source.Authentication.UserAuthentication).ToString();
            // TrackSetting follows the same rule as AuthSetting: it is the decimal integer value
            // of TrackAuthentication.
            deviceInfo.AuthenticationInformation.TrackSetting = ((int)source.Authentication.TrackAuthentication).ToString();

            // The server list is created before the loop, so it is present and empty when the
            // source reports no servers.
            deviceInfo.AuthenticationInformation.AuthenticationServerInformationList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformationList();
            // AuthenticationServers is enumerated without a null check, so the source must always
            // supply a list, even an empty one.
            foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.AuthenticationServerInfo auth in source.Authentication.AuthenticationServers)
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation serverInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation(); ;
                // Index is the server's index as a decimal string, so an index of 3 becomes "3".
                // Servers are added in the order the source enumerates them, with no sorting or
                // duplicate check.
                serverInfo.Index = auth.Index.ToString();
                // ServerName is copied unchanged, including a null name.
                serverInfo.ServerName = auth.ServerName;
                deviceInfo.AuthenticationInformation.AuthenticationServerInformationList.Add(serverInfo);
            }
            // RenewalFlug receives the renewal count as a decimal string, not a flag value.
            deviceInfo.AuthenticationInformation.RenewalFlug = source.Authentication.RenewalCount.ToString();
            // PublicSetting, BoxAdmin and PublicInfo each convert a single boolean permission with
            // ONOFF.
            deviceInfo.AuthenticationInformation.PublicSetting = OAPConvert.ONOFF(source.Authentication.AllowChangePublicUserSetting);
            deviceInfo.AuthenticationInformation.BoxAdmin = OAPConvert.ONOFF(source.Authentication.AllowBoxAdmin);
            deviceInfo.AuthenticationInformation.PublicInfo = OAPConvert.ONOFF(source.Authentication.AllowPublicUser);

            // PanelInformation reports physical and logical panel sizes separately. In each size,
            // X takes the width and Y the height.
            deviceInfo.PanelInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS.PanelInformation();
            deviceInfo.PanelInformation.PhysicalSize = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS.PhysicalSize();
            // The panel sizes use the parameterless ToString(), not the invariant culture used for
            // the scanner reading sizes.
            deviceInfo.PanelInformation.PhysicalSize.X = source.Panel.PhysicalWidth.ToString();
            deviceInfo.PanelInformation.PhysicalSize.Y = source.Panel.PhysicalHeight.ToString();
            deviceInfo.PanelInformation.LogicalSize = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS.LogicalSize();
            deviceInfo.PanelInformation.LogicalSize.X = source.Panel.LogicalWidth.ToString();
            deviceInfo.PanelInformation.LogicalSize.Y = source.Panel.LogicalHeight.ToString();
            deviceInfo.PanelInformation.ColorInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS.ColorInformation();
            // The panel colour flag uses ONOFF, the same converter as the scanner colour flag.
            deviceInfo.PanelInformation.ColorInformation.Color = OAPConvert.ONOFF(source.Panel.IsColor);
            // Depth is the colour depth written as a plain number string.
            deviceInfo.PanelInformation.ColorInformation.Depth = source.Panel.ColorDepth.ToString();
            deviceInfo.PanelInformation.PanelLanguageSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS.PanelLanguageSetting();
            // The language is converted through the CommonLibrary OAPConvert, not the OAPConvert
            // used elsewhere in this method.
            deviceInfo.PanelInformation.PanelLanguageSetting.CurrentLanguage = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.ToPanelLanguage(source.Panel.Language);

            // Network fields are read from source.Network, which must be non-null. Both MAC
            // addresses are passed through unchanged.
            deviceInfo.NetworkInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkInformationNS.NetworkInformation();
            deviceInfo.NetworkInformation.MacAddress = source.Network.MacAddress;
            deviceInfo.NetworkInformation.SubNetworkMacAddress = source.Network.SubNetworkMacAddress;
            // DNS support uses ONOFF.
            deviceInfo.NetworkInformation.DnsEnable = OAPConvert.ONOFF(source.Network.EnableDns);

            #region ScanFunctionInformation

            // Every capability list in this region is created even when no flag is set. Consumers
            // then see an empty list rather than a missing element.
            deviceInfo.ScanFunctionInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanFunctionInformation();

            // Each supported colour mode adds one code. For example, a source with only Black and
            // FullColor set gives two entries: Black's code, then FullColor's.
            deviceInfo.ScanFunctionInformation.ColorModeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ColorModeList();

            // Each list is built from independent boolean flags in a fixed order. The order of the
            // if blocks sets the order of the codes in the output, so reordering them changes the
            // message.
            if (source.Scan.Function.Color.BiColor)
            {
                // Codes are the integer values of the SequenceSetupLibrary enums, rendered as
                // decimal strings, for example "3" for an enum member valued 3.
                deviceInfo.ScanFunctionInformation.ColorModeList.Add(((int)Color.BiColor).ToString());
            }
            if (source.Scan.Function.Color.Black)
            {
                deviceInfo.ScanFunctionInformation.ColorModeList.Add(((int)Color.Black).ToString());
            }
            if (source.Scan.Function.Color.FullColor)
            {
                deviceInfo.ScanFunctionInformation.ColorModeList.Add(((int)Color.FullColor).ToString());
            }
            if (source.Scan.Function.Color.GrayScale)
            {
                deviceInfo.ScanFunctionInformation.ColorModeList.Add(((int)Color.GrayScale).ToString());
            }
            if (source.Scan.Function.Color.MonoColor)
            {
                deviceInfo.ScanFunctionInformation.ColorModeList.Add(((int)Color.MonoColor).ToString());
            }
            // AutoColor is checked last, so whenever it is supported its code ends the list.
            if (source.Scan.Function.Color.AutoColor)
            {
                deviceInfo.ScanFunctionInformation.ColorModeList.Add(((int)Color.AutoColor).ToString());
            }

            // Each true file-type flag adds its FileType code. Compact and plain variants are
            // separate flags, so a source with CompactPdf and Pdf both true gives two entries,
            // CompactPdf's first.
            deviceInfo.ScanFunctionInformation.FileTypeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FileTypeList();
            if (source.Scan.Function.FileType.CompactPdf)
            {
                deviceInfo.ScanFunctionInformation.FileTypeList.Add(((int)FileType.CompactPdf).ToString());
            }
            if (source.Scan.Function.FileType.Jpeg)
            {
                deviceInfo.ScanFunctionInformation.FileTypeList.Add(((int)FileType.Jpeg).ToString());
            }
            if (source.Scan.Function.FileType.Pdf)
            {
                deviceInfo.ScanFunctionInformation.FileTypeList.Add(((int)FileType.Pdf).ToString());
            }
            if (source.Scan.Function.FileType.Tiff)
            {
                deviceInfo.ScanFunctionInformation.FileTypeList.Add(((int)FileType.Tiff).ToString());
            }
            // The office formats PPTX, Docx and Xlsx are checked after Tiff and before the XPS
            // variants.
            if (source.Scan.Function.FileType.PPTX)
            {
                deviceInfo.ScanFunctionInformation.FileTypeList.Add(((int)FileType.PPTX).ToString());
            }
            if (source.Scan.Function.FileType.Docx)
            {
                deviceInfo.ScanFunctionInformation.FileTypeList.Add(((int)FileType.Docx).ToString());
            }
            if (source.Scan.Function.FileType.Xlsx)
            {
                deviceInfo.ScanFunctionInformation.FileTypeList.Add(((int)FileType.Xlsx).ToString());
            }
            if (source.Scan.Function.FileType.XPS)
            {
                deviceInfo.ScanFunctionInformation.FileTypeList.Add(((int)FileType.XPS).ToString());
            }
            // CompactXPS is checked last, so when it is supported its code closes the file type
            // list.
            if (source.Scan.Function.FileType.CompactXPS)
            {
                deviceInfo.ScanFunctionInformation.FileTypeList.Add(((int)FileType.CompactXPS).ToString());
            }

            // PdfEncryptionList groups seven sub-lists: enable, encryption level, printing allowed
            // level, extraction, encryption target, change permission level and the encryption
            // type setting. Each is created unconditionally, so all of them appear even on a
            // device that supports no PDF encryption.
            deviceInfo.ScanFunctionInformation.PdfEncryptionList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PdfEncryptionList();

            deviceInfo.ScanFunctionInformation.PdfEncryptionList.EnableList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EnableList();
            // An ON/OFF pair is mapped to a list of up to two entries. ON goes through ONOFF and
            // OFF through OFFON, both given true. When both are supported, both values appear,
            // with ON first.
            if (source.Scan.Function.PdfEncryption.Enable.ON)
            {
                // The argument is always true inside this branch, so the added value is fixed for
                // this case.
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.EnableList.Add(OAPConvert.ONOFF(source.Scan.Function.PdfEncryption.Enable.ON));
            }
            // When ON and OFF are both true, the list has two entries. When neither is true, the
            // list is empty, which differs from a list holding only the OFF entry.
            if (source.Scan.Function.PdfEncryption.Enable.OFF)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.EnableList.Add(OAPConvert.OFFON(source.Scan.Function.PdfEncryption.Enable.OFF));
            }

            deviceInfo.ScanFunctionInformation.PdfEncryptionList.EncryptionLevelList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EncryptionLevelList();
            // Encryption levels LowLevel, HighLevel1 and HighLevel2 are independent flags. Each
            // adds its EncryptionLevel code when supported.
            if (source.Scan.Function.PdfEncryption.EncryptionLevel.LowLevel)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.EncryptionLevelList.Add(((int)EncryptionLevel.LowLevel).ToString());
            }
            if (source.Scan.Function.PdfEncryption.EncryptionLevel.HighLevel1)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.EncryptionLevelList.Add(((int)EncryptionLevel.HighLevel1).ToString());
            }
            if (source.Scan.Function.PdfEncryption.EncryptionLevel.HighLevel2)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.EncryptionLevelList.Add(((int)EncryptionLevel.HighLevel2).ToString());
            }

            deviceInfo.ScanFunctionInformation.PdfEncryptionList.PrintingAllowedLevelList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PrintingAllowedLevelList();
            // Printing permission is checked in the order DoNotAllow, AllowLowResolution, Allow,
            // and the codes appear in that order.
            if (source.Scan.Function.PdfEncryption.PrintingAllowedLevel.DoNotAllow)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.PrintingAllowedLevelList.Add(((int)PrintingAllowedLevel.DoNotAllow).ToString());
            }
            if (source.Scan.Function.PdfEncryption.PrintingAllowedLevel.AllowLowResolution)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.PrintingAllowedLevelList.Add(((int)PrintingAllowedLevel.AllowLowResolution).ToString());
            }
            if (source.Scan.Function.PdfEncryption.PrintingAllowedLevel.Allow)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.PrintingAllowedLevelList.Add(((int)PrintingAllowedLevel.Allow).ToString());
            }

            deviceInfo.ScanFunctionInformation.PdfEncryptionList.ExtractionList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ExtractionList();
            // Extraction has two possible codes, DoNotAllow first and then Allow.
            if (source.Scan.Function.PdfEncryption.Extraction.DoNotAllow)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.ExtractionList.Add(((int)Extraction.DoNotAllow).ToString());
            }
            if (source.Scan.Function.PdfEncryption.Extraction.Allow)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.ExtractionList.Add(((int)Extraction.Allow).ToString());
            }

            deviceInfo.ScanFunctionInformation.PdfEncryptionList.EncryptionTargetList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EncryptionTargetList();
            // All and ExceptMetaData are independent flags, so the target list can hold either,
            // both or neither.
            if (source.Scan.Function.PdfEncryption.EncryptionTarget.All)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.EncryptionTargetList.Add(((int)EncryptionTarget.All).ToString());
            }
            if (source.Scan.Function.PdfEncryption.EncryptionTarget.ExceptMetaData)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.EncryptionTargetList.Add(((int)EncryptionTarget.ExceptMetaData).ToString());
            }

            deviceInfo.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ChangePermissionLevelList();
            // Six change-permission flags are checked. A device that supports all six gives codes
            // in the order DoNotAllow, InsertPage, Commenting, ExtractPage, FormField, PageLayout.
            if (source.Scan.Function.PdfEncryption.ChangePermissionLevel.DoNotAllow)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList.Add(((int)ChangePermissionLevel.DoNotAllow).ToString());
            }
            if (source.Scan.Function.PdfEncryption.ChangePermissionLevel.InsertPage)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList.Add(((int)ChangePermissionLevel.InsertPage).ToString());
            }
            if (source.Scan.Function.PdfEncryption.ChangePermissionLevel.Commenting)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList.Add(((int)ChangePermissionLevel.Commenting).ToString());
            }
            if (source.Scan.Function.PdfEncryption.ChangePermissionLevel.ExtractPage)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList.Add(((int)ChangePermissionLevel.ExtractPage).ToString());
            }
            if (source.Scan.Function.PdfEncryption.ChangePermissionLevel.FormField)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList.Add(((int)ChangePermissionLevel.FormField).ToString());
            }
            if (source.Scan.Function.PdfEncryption.ChangePermissionLevel.PageLayout)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList.Add(((int)ChangePermissionLevel.PageLayout).ToString());
            }

            // This container nests two lists, encryption types and password types. It is created
            // first because both lists are attached to it.
            deviceInfo.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EncryptionTypeSettingList();

            deviceInfo.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.EncryptionTypeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EncryptionTypeList();
            // Password and DigitalID map to EncryptionType codes, with Password checked first.
            if (source.Scan.Function.PdfEncryption.EncryptionTypeSetting.EncryptionType.Password)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.EncryptionTypeList.Add(((int)EncryptionType.Password).ToString());
            }
            if (source.Scan.Function.PdfEncryption.EncryptionTypeSetting.EncryptionType.DigitalID)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.EncryptionTypeList.Add(((int)EncryptionType.DigitalID).ToString());
            }

            deviceInfo.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.PasswordTypeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PasswordTypeList();
            // The password type flags come from EncryptionTypeSetting.PasswordType, not from
            // EncryptionType. They are written as PasswordType codes.
            if (source.Scan.Function.PdfEncryption.EncryptionTypeSetting.PasswordType.EncryptedPassword)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.PasswordTypeList.Add(((int)PasswordType.EncryptedPassword).ToString());
            }
            if (source.Scan.Function.PdfEncryption.EncryptionTypeSetting.PasswordType.AuthorizedPassword)
            {
                deviceInfo.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.PasswordTypeList.Add(((int)PasswordType.AuthorizedPassword).ToString());
            }

            //Signature
            deviceInfo.ScanFunctionInformation.SignatureList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.SignatureList();

            // The signature enable list follows the same ON/OFF pair pattern as the PDF encryption
            // enable list.
            deviceInfo.ScanFunctionInformation.SignatureList.EnableList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EnableList();
            if (source.Scan.Function.Signature.Enable.ON)
            {
                deviceInfo.ScanFunctionInformation.SignatureList.EnableList.Add(OAPConvert.ONOFF(source.Scan.Function.Signature.Enable.ON));
            }
            if (source.Scan.Function.Signature.Enable.OFF)
            {
                deviceInfo.ScanFunctionInformation.SignatureList.EnableList.Add(OAPConvert.OFFON(source.Scan.Function.Signature.Enable.OFF));
            }

            deviceInfo.ScanFunctionInformation.SignatureList.SignatureTypeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.SignatureTypeList();
            // SHA1 and SHA256 map to SignatureType codes. Both may be listed, SHA1 first.
            if (source.Scan.Function.Signature.SignatureType.SHA1)
            {
                deviceInfo.ScanFunctionInformation.SignatureList.SignatureTypeList.Add(((int)SignatureType.SHA1).ToString());
            }
            if (source.Scan.Function.Signature.SignatureType.SHA256)
            {
                deviceInfo.ScanFunctionInformation.SignatureList.SignatureTypeList.Add(((int)SignatureType.SHA256).ToString());
            }

            // OutlinePdfList is a flat list with no nested EnableList, so its Enable and Disable
            // entries go straight into it.
            deviceInfo.ScanFunctionInformation.OutlinePdfList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.OutlinePdfList();
            // The Enable/Disable pairs follow the same pattern as ON/OFF: Enable goes through
            // ONOFF and Disable through OFFON, and each is added only when its flag is true.
            if (source.Scan.Function.OutlinePdf.Enable)
            {
                deviceInfo.ScanFunctionInformation.OutlinePdfList.Add(OAPConvert.ONOFF(source.Scan.Function.OutlinePdf.Enable));
            }
            if (source.Scan.Function.OutlinePdf.Disable)
            {
                deviceInfo.ScanFunctionInformation.OutlinePdfList.Add(OAPConvert.OFFON(source.Scan.Function.OutlinePdf.Disable));
            }

            // PdfViewModeSettingList holds its own EnableList and a PdfViewModeList, and both are
            // created unconditionally.
            deviceInfo.ScanFunctionInformation.PdfViewModeSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PdfViewModeSettingList();

            deviceInfo.ScanFunctionInformation.PdfViewModeSettingList.EnableList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EnableList();
            if (source.Scan.Function.PdfViewModeSetting.Enable.ON)
            {
                deviceInfo.ScanFunctionInformation.PdfViewModeSettingList.EnableList.Add(OAPConvert.ONOFF(source.Scan.Function.PdfViewModeSetting.Enable.ON));
            }
            if (source.Scan.Function.PdfViewModeSetting.Enable.OFF)
            {
                deviceInfo.ScanFunctionInformation.PdfViewModeSettingList.EnableList.Add(OAPConvert.OFFON(source.Scan.Function.PdfViewModeSetting.Enable.OFF));
            }

            deviceInfo.ScanFunctionInformation.PdfViewModeSettingList.PdfViewModeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PdfViewModeList();
            // The view mode flags are read from PdfViewModeSetting.PdfView. PdfOrA_1a is checked
            // before PdfOrA_1b.
            if (source.Scan.Function.PdfViewModeSetting.PdfView.PdfOrA_1a)
            {
                deviceInfo.ScanFunctionInformation.PdfViewModeSettingList.PdfViewModeList.Add(((int)PdfViewMode.PdfOrA_1a).ToString());
            }
            if (source.Scan.Function.PdfViewModeSetting.PdfView.PdfOrA_1b)
            {
                deviceInfo.ScanFunctionInformation.PdfViewModeSettingList.PdfViewModeList.Add(((int)PdfViewMode.PdfOrA_1b).ToString());
            }

            // Web optimisation is a flat Enable/Disable list, built like OutlinePdfList.
            deviceInfo.ScanFunctionInformation.PdfWebOptimizationList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PdfWebOptimizationList();
            if (source.Scan.Function.PdfWebOptimization.Enable)
            {
                deviceInfo.ScanFunctionInformation.PdfWebOptimizationList.Add(OAPConvert.ONOFF(source.Scan.Function.PdfWebOptimization.Enable));
            }
            if (source.Scan.Function.PdfWebOptimization.Disable)
            {
                deviceInfo.ScanFunctionInformation.PdfWebOptimizationList.Add(OAPConvert.OFFON(source.Scan.Function.PdfWebOptimization.Disable));
            }

            //SearchablePDF
            deviceInfo.ScanFunctionInformation.SearchablePDF = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.SearchablePDF();
            // SearchablePDF holds four parts: an EnableList, a language list, a rotation list and
            // a document-name extraction list. Each part is filled only from the SearchablePDF
            // flags of the source.
            deviceInfo.ScanFunctionInformation.SearchablePDF.EnableList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EnableList();
            if (source.Scan.Function.SearchablePDF.Enable.ON)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.EnableList.Add(OAPConvert.ONOFF(source.Scan.Function.SearchablePDF.Enable.ON));
            }
            if (source.Scan.Function.SearchablePDF.Enable.OFF)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.EnableList.Add(OAPConvert.OFFON(source.Scan.Function.SearchablePDF.Enable.OFF));
            }

            deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.LanguageSelectionList();
            // SearchablePDF and Ocr each build their own LanguageSelectionList from separate
            // source flags. The two lists may differ even though both use the same
            // LanguageSelection codes.
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Japanese)
            {
                // Japanese is checked first, so when supported its code always heads the list.
                // Thirty-one language flags are checked in all, so the list holds between zero and
                // thirty-one codes.
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Japanese).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.English)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.English).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.French)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.French).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Italian)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Italian).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.German)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.German).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Spanish)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Spanish).ToString());
            }
            // China_Simplified and Guangdong_Traditional are separate flags, so each of the two
            // can be reported without the other.
            if (source.Scan.Function.SearchablePDF.LanguageSelection.China_Simplified)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.China_Simplified).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Guangdong_Traditional)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Guangdong_Traditional).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Korea)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Korea).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Dutch)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Dutch).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Danish)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Danish).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Norway)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Norway).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Sweden)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Sweden).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Finland)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Finland).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Portugal)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Portugal).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Turkey)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Turkey).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Greece)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Greece).ToString());
            }
            // Every flag in this run is read from SearchablePDF.LanguageSelection. Adding or
            // moving a check here changes only this list, not the Ocr list.
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Czech)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Czech).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Poland)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Poland).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Hungary)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Hungary).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Slovak)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Slovak).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Russia)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Russia).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Catalan)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Catalan).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Lithuanian)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Lithuanian).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Estonian)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Estonian).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.LatvianOrLettish)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.LatvianOrLettish).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Slovenia)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Slovenia).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Romania)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Romania).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Ukraine)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Ukraine).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Bulgarian)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Bulgarian).ToString());
            }
            // Croatia is the last language checked. A newly supported language must be added both
            // here and in the Ocr block for both lists to report it.
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Croatia)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)LanguageSelection.Croatia).ToString());
            }

            // This rotation list is a flat Enable/Disable list that belongs only to SearchablePDF.
            // The Ocr section builds its own.
            deviceInfo.ScanFunctionInformation.SearchablePDF.AdjustRotationList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.AdjustRotationList();
            if (source.Scan.Function.SearchablePDF.AdjustRotation.Enable)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.AdjustRotationList.Add(OAPConvert.ONOFF(source.Scan.Function.SearchablePDF.AdjustRotation.Enable));
            }
            if (source.Scan.Function.SearchablePDF.AdjustRotation.Disable)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.AdjustRotationList.Add(OAPConvert.OFFON(source.Scan.Function.SearchablePDF.AdjustRotation.Disable));
            }

            // Document-name auto extraction follows the same Enable/Disable pattern, read from
            // SearchablePDF.DocumentNameAutoExtraction.
            deviceInfo.ScanFunctionInformation.SearchablePDF.DocumentNameAutoExtractionList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.DocumentNameAutoExtractionList();
            if (source.Scan.Function.SearchablePDF.DocumentNameAutoExtraction.Enable)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.DocumentNameAutoExtractionList.Add(OAPConvert.ONOFF(source.Scan.Function.SearchablePDF.DocumentNameAutoExtraction.Enable));
            }
            if (source.Scan.Function.SearchablePDF.DocumentNameAutoExtraction.Disable)
            {
                deviceInfo.ScanFunctionInformation.SearchablePDF.DocumentNameAutoExtractionList.Add(OAPConvert.OFFON(source.Scan.Function.SearchablePDF.DocumentNameAutoExtraction.Disable));
            }

            // PDFDocumentProperties holds only FileNameSetToTitleList, which is created even when
            // neither of its flags is set.
            deviceInfo.ScanFunctionInformation.PDFDocumentProperties = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PDFDocumentProperties();
            deviceInfo.ScanFunctionInformation.PDFDocumentProperties.FileNameSetToTitleList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FileNameSetToTitleList();
            if (source.Scan.Function.PDFDocumentProperties.FileNameSetToTitle.Enable)
            {
                deviceInfo.ScanFunctionInformation.PDFDocumentProperties.FileNameSetToTitleList.Add(OAPConvert.ONOFF(source.Scan.Function.PDFDocumentProperties.FileNameSetToTitle.Enable));
            }
            if (source.Scan.Function.PDFDocumentProperties.FileNameSetToTitle.Disable)
            {
                deviceInfo.ScanFunctionInformation.PDFDocumentProperties.FileNameSetToTitleList.Add(OAPConvert.OFFON(source.Scan.Function.PDFDocumentProperties.FileNameSetToTitle.Disable));
            }

            deviceInfo.ScanFunctionInformation.Ocr = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.Ocr();
            // Ocr gets a new EnableList instance of its own. It does not share the SearchablePDF
            // EnableList object, so the two can differ.
            deviceInfo.ScanFunctionInformation.Ocr.EnableList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EnableList();
            if (source.Scan.Function.Ocr.Enable.ON)
            {
                deviceInfo.ScanFunctionInformation.Ocr.EnableList.Add(OAPConvert.ONOFF(source.Scan.Function.Ocr.Enable.ON));
            }
            if (source.Scan.Function.Ocr.Enable.OFF)
            {
                deviceInfo.ScanFunctionInformation.Ocr.EnableList.Add(OAPConvert.OFFON(source.Scan.Function.Ocr.Enable.OFF));
            }

            // This list uses the same language order as the SearchablePDF list above, and that
            // order fixes the code order in the output.
            deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.LanguageSelectionList();
            // For example, if only English and German are true under Ocr.LanguageSelection, this
            // list holds English's code and then German's, whatever SearchablePDF reports.
            if (source.Scan.Function.Ocr.LanguageSelection.Japanese)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Japanese).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.English)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.English).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.French)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.French).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Italian)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Italian).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.German)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.German).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Spanish)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Spanish).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.China_Simplified)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.China_Simplified).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Guangdong_Traditional)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Guangdong_Traditional).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Korea)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Korea).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Dutch)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Dutch).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Danish)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Danish).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Norway)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Norway).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Sweden)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Sweden).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Finland)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Finland).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Portugal)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Portugal).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Turkey)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Turkey).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Greece)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Greece).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Czech)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Czech).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Poland)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Poland).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Hungary)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Hungary).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Slovak)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Slovak).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Russia)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Russia).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Catalan)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Catalan).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Lithuanian)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Lithuanian).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Estonian)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Estonian).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.LatvianOrLettish)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.LatvianOrLettish).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Slovenia)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Slovenia).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Romania)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Romania).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Ukraine)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Ukraine).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Bulgarian)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Bulgarian).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Croatia)
            {
                deviceInfo.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)LanguageSelection.Croatia).ToString());
            }

            // This is the OCR rotation list. It is filled from Ocr.AdjustRotation, independently
            // of the SearchablePDF rotation list.
            deviceInfo.ScanFunctionInformation.Ocr.AdjustRotationList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.AdjustRotationList();
            if (source.Scan.Function.Ocr.AdjustRotation.Enable)
            {
                deviceInfo.ScanFunctionInformation.Ocr.AdjustRotationList.Add(OAPConvert.ONOFF(source.Scan.Function.Ocr.AdjustRotation.Enable));
            }
            if (source.Scan.Function.Ocr.AdjustRotation.Disable)
            {
                deviceInfo.ScanFunctionInformation.Ocr.AdjustRotationList.Add(OAPConvert.OFFON(source.Scan.Function.Ocr.AdjustRotation.Disable));
            }

            // OCR output methods use the OutputMethod enum. Book originals below use
            // BookOutputMethod, even though both target properties are named OutputMethodList.
            deviceInfo.ScanFunctionInformation.Ocr.OutputMethodList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.OcrOutputMethodList();
            // Four OCR output methods are checked in the order TextPriority, ImagePriority,
            // ImageAndText, TextOnly.
            if (source.Scan.Function.Ocr.OutputMethod.TextPriority)
            {
                deviceInfo.ScanFunctionInformation.Ocr.OutputMethodList.Add(((int)OutputMethod.TextPriority).ToString());
            }
            if (source.Scan.Function.Ocr.OutputMethod.ImagePriority)
            {
                deviceInfo.ScanFunctionInformation.Ocr.OutputMethodList.Add(((int)OutputMethod.ImagePriority).ToString());
            }
            if (source.Scan.Function.Ocr.OutputMethod.ImageAndText)
            {
                deviceInfo.ScanFunctionInformation.Ocr.OutputMethodList.Add(((int)OutputMethod.ImageAndText).ToString());
            }
            if (source.Scan.Function.Ocr.OutputMethod.TextOnly)
            {
                deviceInfo.ScanFunctionInformation.Ocr.OutputMethodList.Add(((int)OutputMethod.TextOnly).ToString());
            }

            // Sharpness is always created. Its value comes from source.Scan.Function.Sharpness,
            // which must be non-null.
            deviceInfo.ScanFunctionInformation.Sharpness = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.Sharpness();
            // Sharpness is sent as a single value, not as a list of supported choices.
            deviceInfo.ScanFunctionInformation.Sharpness.Value = source.Scan.Function.Sharpness.Value.ToString();


            // ScanSizeInfo gathers four parts: size categories, fixed form sizes, the custom size
            // range and photo sizes.
            deviceInfo.ScanFunctionInformation.ScanSizeInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanSizeInfo();

            deviceInfo.ScanFunctionInformation.ScanSizeInfo.ScanSizeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanSizeList();
            // The ScanSize category flags are read from ScanSize.ScanSize. The fixed sizes are
            // read from ScanSize.StandardSize, so the two lists are filled independently.
            if (source.Scan.Function.ScanSize.ScanSize.Auto)
            {
                // For example, a device that supports only Auto and CustomSize gives a two-entry
                // category list, Auto's code then CustomSize's. FixedFormSizeList can still be
                // filled from the StandardSize flags.
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.ScanSizeList.Add(((int)ScanSize.Auto).ToString());
            }
            if (source.Scan.Function.ScanSize.ScanSize.StandardSize)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.ScanSizeList.Add(((int)ScanSize.StandardSize).ToString());
            }
            if (source.Scan.Function.ScanSize.ScanSize.PhotoSize)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.ScanSizeList.Add(((int)ScanSize.PhotoSize).ToString());
            }
            if (source.Scan.Function.ScanSize.ScanSize.CustomSize)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.ScanSizeList.Add(((int)ScanSize.CustomSize).ToString());
            }

            // Thirty-eight fixed-size flags are checked. Each size and feed suffix is its own
            // flag, so one paper size can add two codes, for example A4Sef and A4Lef.
            deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FixedFormSizeList();
            if (source.Scan.Function.ScanSize.StandardSize.A3Sef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.A3Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.A4Sef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.A4Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.A4Lef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.A4Lef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.A5Sef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.A5Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.A5Lef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.A5Lef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.A6Sef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.A6Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.B4Sef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.B4Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.B5Sef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.B5Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.B5Lef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.B5Lef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.B6Sef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.B6Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.LedgerSef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.LedgerSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.LegalSef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.LegalSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.LetterSef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.LetterSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.LetterLef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.LetterLef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.ExecutiveSef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.ExecutiveSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.ExecutiveLef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.ExecutiveLef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.StatementSef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.StatementSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.StatementLef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.StatementLef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Prc8KSef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.Prc8KSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Prc16KSef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.Prc16KSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Prc16KLef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.Prc16KLef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.FoolscapSef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.FoolscapSef).ToString());
            }
            // The Sef forms of envelope, A6 card and postcard are checked before the group of
            // their Lef forms. When both forms are supported, the output therefore does not place
            // them next to each other.
            if (source.Scan.Function.ScanSize.StandardSize.EnvelopeSef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.EnvelopeSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.A6CardSef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.A6CardSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.PostCardSef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.PostCardSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.EnvelopeLef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.EnvelopeLef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.A6CardLef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.A6CardLef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.PostCardLef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.PostCardLef).ToString());
            }
            // LetterLegalMixed and the sizes after it follow the postcard group. B5_ISO is checked
            // last and closes the list when present.
            if (source.Scan.Function.ScanSize.StandardSize.LetterLegalMixed)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.LetterLegalMixed).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.SP_Folio)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.SP_Folio).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Size_8x10Half)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.Size_8x10Half).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Size_8Halfx13Half)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.Size_8Halfx13Half).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Size_8Halfx13)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.Size_8Halfx13).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Folio)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.Folio).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Size_8OneEighthx13Quarter)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.Size_8OneEighthx13Quarter).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Size_8x10)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.Size_8x10).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.DoublePostcard)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.DoublePostcard).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.B5_ISO)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)FixedFormSize.B5_ISO).ToString());
            }

            // CustomSize is always created with both Max and Min, even when the CustomSize
            // category flag is false, so the custom range is reported whatever that flag says.
            deviceInfo.ScanFunctionInformation.ScanSizeInfo.CustomSize = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CustomSize();

            deviceInfo.ScanFunctionInformation.ScanSizeInfo.CustomSize.Max = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CustomSizeMax();
            // Custom size bounds use the invariant culture for the same reason as the reading
            // size, keeping "." as the decimal separator.
            deviceInfo.ScanFunctionInformation.ScanSizeInfo.CustomSize.Max.X = source.Scan.Function.ScanSize.CustomSize.MaxHorizontal.ToString(System.Globalization.CultureInfo.InvariantCulture);
            deviceInfo.ScanFunctionInformation.ScanSizeInfo.CustomSize.Max.Y = source.Scan.Function.ScanSize.CustomSize.MaxVertical.ToString(System.Globalization.CultureInfo.InvariantCulture);

            deviceInfo.ScanFunctionInformation.ScanSizeInfo.CustomSize.Min = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CustomSizeMin();
            deviceInfo.ScanFunctionInformation.ScanSizeInfo.CustomSize.Min.X = source.Scan.Function.ScanSize.CustomSize.MinHorizontal.ToString(System.Globalization.CultureInfo.InvariantCulture);
            deviceInfo.ScanFunctionInformation.ScanSizeInfo.CustomSize.Min.Y = source.Scan.Function.ScanSize.CustomSize.MinVertical.ToString(System.Globalization.CultureInfo.InvariantCulture);

            // Fourteen photo size flags are checked. Unlike the envelope and card group, each
            // photo size's Sef and Lef forms are checked one after the other.
            deviceInfo.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PhotoSizeList();
            // The photo sizes are read from the source property PhoteSize, spelled as it stands.
            if (source.Scan.Function.ScanSize.PhoteSize.Lsef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)PhotoSize.Lsef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Llef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)PhotoSize.Llef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Esef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)PhotoSize.Esef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Elef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)PhotoSize.Elef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Size13x18Sef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)PhotoSize.Size13x18Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Size13x18Lef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)PhotoSize.Size13x18Lef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Size10x15Sef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)PhotoSize.Size10x15Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Size10x15Lef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)PhotoSize.Size10x15Lef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Size9x13Sef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)PhotoSize.Size9x13Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Size9x13Lef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)PhotoSize.Size9x13Lef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.StandardSef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)PhotoSize.StandardSef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.StandardLef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)PhotoSize.StandardLef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.R2Sef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)PhotoSize.R2Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.R2Lef)
            {
                deviceInfo.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)PhotoSize.R2Lef).ToString());
            }


            // Original direction checks Top, Bottom, Left and Right as independent flags read from
            // OriginalDirection, and writes them to DirectionList.
            deviceInfo.ScanFunctionInformation.DirectionList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.DirectionList();
            if (source.Scan.Function.OriginalDirection.Top)
            {
                deviceInfo.ScanFunctionInformation.DirectionList.Add(((int)Direction.Top).ToString());
            }
            if (source.Scan.Function.OriginalDirection.Bottom)
            {
                deviceInfo.ScanFunctionInformation.DirectionList.Add(((int)Direction.Bottom).ToString());
            }
            if (source.Scan.Function.OriginalDirection.Left)
            {
                deviceInfo.ScanFunctionInformation.DirectionList.Add(((int)Direction.Left).ToString());
            }
            if (source.Scan.Function.OriginalDirection.Right)
            {
                deviceInfo.ScanFunctionInformation.DirectionList.Add(((int)Direction.Right).ToString());
            }


            // The duplex flags come from source.Scan.Function.Duplex. The member named Duplex
            // inside it is one of three flags, with Simplex checked first and CoverAndDuplex last.
            deviceInfo.ScanFunctionInformation.DuplexModeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.DuplexModeList();
            if (source.Scan.Function.Duplex.Simplex)
            {
                deviceInfo.ScanFunctionInformation.DuplexModeList.Add(((int)DuplexMode.Simplex).ToString());
            }
            if (source.Scan.Function.Duplex.Duplex)
            {
                deviceInfo.ScanFunctionInformation.DuplexModeList.Add(((int)DuplexMode.Duplex).ToString());
            }
            if (source.Scan.Function.Duplex.CoverAndDuplex)
            {
                deviceInfo.ScanFunctionInformation.DuplexModeList.Add(((int)DuplexMode.CoverAndDuplex).ToString());
            }


            // Binding position checks Auto, Left and Top only, in that order.
            deviceInfo.ScanFunctionInformation.BindingPositionList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BindingPositionList();
            if (source.Scan.Function.BindingPosition.Auto)
            {
                deviceInfo.ScanFunctionInformation.BindingPositionList.Add(((int)BindingPosition.Auto).ToString());
            }
            if (source.Scan.Function.BindingPosition.Left)
            {
                deviceInfo.ScanFunctionInformation.BindingPositionList.Add(((int)BindingPosition.Left).ToString());
            }
            if (source.Scan.Function.BindingPosition.Top)
            {
                deviceInfo.ScanFunctionInformation.BindingPositionList.Add(((int)BindingPosition.Top).ToString());
            }


            // OriginalsSetting nests SettingDetails, which holds the mixed-original list and three
            // Enable/Disable lists. Each container is created before its children are attached.
            deviceInfo.ScanFunctionInformation.OriginalsSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.OriginalsSetting();
            deviceInfo.ScanFunctionInformation.OriginalsSetting.SettingDetails = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.SettingDetails();
            deviceInfo.ScanFunctionInformation.OriginalsSetting.SettingDetails.MixedOriginalList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.MixedOriginalList();
            // NotMixed, SameWidthMixed and DifferentWidthMixed are independent flags, so all three
            // can be listed together.
            if (source.Scan.Function.OriginalsSetting.MixedOriginal.NotMixed)
            {
                deviceInfo.ScanFunctionInformation.OriginalsSetting.SettingDetails.MixedOriginalList.Add(((int)MixedOriginal.NotMixed).ToString());
            }
            if (source.Scan.Function.OriginalsSetting.MixedOriginal.SameWidthMixed)
            {
                deviceInfo.ScanFunctionInformation.OriginalsSetting.SettingDetails.MixedOriginalList.Add(((int)MixedOriginal.SameWidthMixed).ToString());
            }
            if (source.Scan.Function.OriginalsSetting.MixedOriginal.DifferentWidthMixed)
            {
                deviceInfo.ScanFunctionInformation.OriginalsSetting.SettingDetails.MixedOriginalList.Add(((int)MixedOriginal.DifferentWidthMixed).ToString());
            }

            // Thin paper, Z-folded and long originals each follow the Enable/Disable pattern,
            // reading from their own OriginalsSetting flags.
            deviceInfo.ScanFunctionInformation.OriginalsSetting.SettingDetails.ThinPaperOriginalList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ThinPaperOriginalList();
            if (source.Scan.Function.OriginalsSetting.ThinPaperOriginal.Enable)
            {
                deviceInfo.ScanFunctionInformation.OriginalsSetting.SettingDetails.ThinPaperOriginalList.Add(OAPConvert.ONOFF(source.Scan.Function.OriginalsSetting.ThinPaperOriginal.Enable));
            }
            if (source.Scan.Function.OriginalsSetting.ThinPaperOriginal.Disable)
            {
                deviceInfo.ScanFunctionInformation.OriginalsSetting.SettingDetails.ThinPaperOriginalList.Add(OAPConvert.OFFON(source.Scan.Function.OriginalsSetting.ThinPaperOriginal.Disable));
            }

            deviceInfo.ScanFunctionInformation.OriginalsSetting.SettingDetails.ZFoldedOriginalList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ZFoldedOriginalList();
            if (source.Scan.Function.OriginalsSetting.ZFoldedOriginal.Enable)
            {
                deviceInfo.ScanFunctionInformation.OriginalsSetting.SettingDetails.ZFoldedOriginalList.Add(OAPConvert.ONOFF(source.Scan.Function.OriginalsSetting.ZFoldedOriginal.Enable));
            }
            if (source.Scan.Function.OriginalsSetting.ZFoldedOriginal.Disable)
            {
                deviceInfo.ScanFunctionInformation.OriginalsSetting.SettingDetails.ZFoldedOriginalList.Add(OAPConvert.OFFON(source.Scan.Function.OriginalsSetting.ZFoldedOriginal.Disable));
            }

            deviceInfo.ScanFunctionInformation.OriginalsSetting.SettingDetails.LongOriginalList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.LongOriginalList();
            if (source.Scan.Function.OriginalsSetting.LongOriginal.Enable)
            {
                deviceInfo.ScanFunctionInformation.OriginalsSetting.SettingDetails.LongOriginalList.Add(OAPConvert.ONOFF(source.Scan.Function.OriginalsSetting.LongOriginal.Enable));
            }
            if (source.Scan.Function.OriginalsSetting.LongOriginal.Disable)
            {
                deviceInfo.ScanFunctionInformation.OriginalsSetting.SettingDetails.LongOriginalList.Add(OAPConvert.OFFON(source.Scan.Function.OriginalsSetting.LongOriginal.Disable));
            }


            // Despeckle and blank page removal are flat Enable/Disable lists at the top level of
            // ScanFunctionInformation.
            deviceInfo.ScanFunctionInformation.DespeckleList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.DespeckleList();
            if (source.Scan.Function.Despeckle.Enable)
            {
                deviceInfo.ScanFunctionInformation.DespeckleList.Add(OAPConvert.ONOFF(source.Scan.Function.Despeckle.Enable));
            }
            if (source.Scan.Function.Despeckle.Disable)
            {
                deviceInfo.ScanFunctionInformation.DespeckleList.Add(OAPConvert.OFFON(source.Scan.Function.Despeckle.Disable));
            }


            deviceInfo.ScanFunctionInformation.BlankPageRemovalList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BlankPageRemovalList();
            if (source.Scan.Function.BlankPageRemoval.Enable)
            {
                deviceInfo.ScanFunctionInformation.BlankPageRemovalList.Add(OAPConvert.ONOFF(source.Scan.Function.BlankPageRemoval.Enable));
            }
            if (source.Scan.Function.BlankPageRemoval.Disable)
            {
                deviceInfo.ScanFunctionInformation.BlankPageRemovalList.Add(OAPConvert.OFFON(source.Scan.Function.BlankPageRemoval.Disable));
            }


            // BookOriginal groups five parts: an Enable/Disable list, output methods, opening
            // methods, frame erase and centre erase. All of them are created whether or not book
            // scanning is supported.
            deviceInfo.ScanFunctionInformation.BookOriginal = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BookOriginal();

            deviceInfo.ScanFunctionInformation.BookOriginal.BookOriginalValueList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BookOriginalValueList();
            if (source.Scan.Function.BookOriginal.BookOriginalValue.Enable)
            {
                deviceInfo.ScanFunctionInformation.BookOriginal.BookOriginalValueList.Add(OAPConvert.ONOFF(source.Scan.Function.BookOriginal.BookOriginalValue.Enable));
            }
            if (source.Scan.Function.BookOriginal.BookOriginalValue.Disable)
            {
                deviceInfo.ScanFunctionInformation.BookOriginal.BookOriginalValueList.Add(OAPConvert.OFFON(source.Scan.Function.BookOriginal.BookOriginalValue.Disable));
            }

            deviceInfo.ScanFunctionInformation.BookOriginal.OutputMethodList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BookOriginalOutputMethodList();
            // For example, a device that offers BookSpread and Separate gives two BookOutputMethod
            // codes in that order.
            if (source.Scan.Function.BookOriginal.OutputMethod.BookSpread)
            {
                deviceInfo.ScanFunctionInformation.BookOriginal.OutputMethodList.Add(((int)BookOutputMethod.BookSpread).ToString());
            }
            if (source.Scan.Function.BookOriginal.OutputMethod.Separate)
            {
                deviceInfo.ScanFunctionInformation.BookOriginal.OutputMethodList.Add(((int)BookOutputMethod.Separate).ToString());
            }
            if (source.Scan.Function.BookOriginal.OutputMethod.FrontCover)
            {
                deviceInfo.ScanFunctionInformation.BookOriginal.OutputMethodList.Add(((int)BookOutputMethod.FrontCover).ToString());
            }
            if (source.Scan.Function.BookOriginal.OutputMethod.FrontAndBackCover)
            {
                deviceInfo.ScanFunctionInformation.BookOriginal.OutputMethodList.Add(((int)BookOutputMethod.FrontAndBackCover).ToString());
            }

            deviceInfo.ScanFunctionInformation.BookOriginal.OpeningMethodList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.OpeningMethodList();
            // Opening method is Left or Right, each an independent flag.
            if (source.Scan.Function.BookOriginal.OpeningMethod.Left)
            {
                deviceInfo.ScanFunctionInformation.BookOriginal.OpeningMethodList.Add(((int)OpeningMethod.Left).ToString());
            }
            if (source.Scan.Function.BookOriginal.OpeningMethod.Right)
            {
                deviceInfo.ScanFunctionInformation.BookOriginal.OpeningMethodList.Add(((int)OpeningMethod.Right).ToString());
            }

            // FrameEraseSetting carries its own EnableList, an erase type list and the erase
            // amount ranges.
            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FrameEraseSetting();

            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EnableList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EnableList();
            if (source.Scan.Function.BookOriginal.FrameErase.Enable.ON)
            {
                deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EnableList.Add(OAPConvert.ONOFF(source.Scan.Function.BookOriginal.FrameErase.Enable.ON));
            }
            if (source.Scan.Function.BookOriginal.FrameErase.Enable.OFF)
            {
                deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EnableList.Add(OAPConvert.OFFON(source.Scan.Function.BookOriginal.FrameErase.Enable.OFF));
            }

            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseTypeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EraseTypeList();
            // EntireFrame and Separate map to EraseType codes. This Separate is
            // EraseType.Separate, which is a different enum from BookOutputMethod.Separate above.
            if (source.Scan.Function.BookOriginal.FrameErase.EraseType.EntireFrame)
            {
                deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseTypeList.Add(((int)EraseType.EntireFrame).ToString());
            }
            if (source.Scan.Function.BookOriginal.FrameErase.EraseType.Separate)
            {
                deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseTypeList.Add(((int)EraseType.Separate).ToString());
            }

            // EraseAmount and its SettingRange are created before the FrameAll and FrameSeparate
            // ranges are attached to them.
            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FrameEraseAmount();
            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FrameEraseSettingRange();

            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameAll = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FrameAll();
            // Frame erase limits are written as MIN/MAX strings in the invariant culture. FrameAll
            // gives one range for all edges, and FrameSeparate below gives one range per edge.
            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameAll.MIN = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameAll.Min.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // For example, a minimum of 0.5 is written as "0.5" on every system locale.
            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameAll.MAX = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameAll.Max.ToString(System.Globalization.CultureInfo.InvariantCulture);

            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FrameSeparate();
            // Each edge gets its own object with MIN and MAX, read from the matching pair of
            // source properties, such as TopMin and TopMax.
            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Top = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.Top();
            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Top.MIN = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.TopMin.ToString(System.Globalization.CultureInfo.InvariantCulture);
            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Top.MAX = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.TopMax.ToString(System.Globalization.CultureInfo.InvariantCulture);

            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Bottom = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.Bottom();
            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Bottom.MIN = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.BottomMin.ToString(System.Globalization.CultureInfo.InvariantCulture);
            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Bottom.MAX = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.BottomMax.ToString(System.Globalization.CultureInfo.InvariantCulture);

            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Left = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.Left();
            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Left.MIN = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.LeftMin.ToString(System.Globalization.CultureInfo.InvariantCulture);
            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Left.MAX = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.LeftMax.ToString(System.Globalization.CultureInfo.InvariantCulture);

            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Right = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.Right();
            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Right.MIN = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.RightMin.ToString(System.Globalization.CultureInfo.InvariantCulture);
            deviceInfo.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Right.MAX = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.RightMax.ToString(System.Globalization.CultureInfo.InvariantCulture);


            // CenterErase follows the same Enable/Disable pattern as the other book options and
            // holds a single erase range.
            deviceInfo.ScanFunctionInformation.BookOriginal.CenterErase = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CenterErase();
            deviceInfo.ScanFunctionInformation.BookOriginal.CenterErase.CenterEraseList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CenterEraseList();
            if (source.Scan.Function.BookOriginal.CenterErase.CenterErase.Enable)
            {
                deviceInfo.ScanFunctionInformation.BookOriginal.CenterErase.CenterEraseList.Add(OAPConvert.ONOFF(source.Scan.Function.BookOriginal.CenterErase.CenterErase.Enable));
            }
            if (source.Scan.Function.BookOriginal.CenterErase.CenterErase.Disable)
            {
                deviceInfo.ScanFunctionInformation.BookOriginal.CenterErase.CenterEraseList.Add(OAPConvert.OFFON(source.Scan.Function.BookOriginal.CenterErase.CenterErase.Disable));
            }

            deviceInfo.ScanFunctionInformation.BookOriginal.CenterErase.EraseAmount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CenterEraseAmount();
            deviceInfo.ScanFunctionInformation.BookOriginal.CenterErase.EraseAmount.SettingRange = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CenterEraseSettingRange();
            // The centre erase range is copied from SettingRangeMin and SettingRangeMax into one
            // MIN/MAX pair.
            deviceInfo.ScanFunctionInformation.BookOriginal.CenterErase.EraseAmount.SettingRange.MIN = source.Scan.Function.BookOriginal.CenterErase.EraseAmount.SettingRangeMin.ToString(System.Globalization.CultureInfo.InvariantCulture);
            deviceInfo.ScanFunctionInformation.BookOriginal.CenterErase.EraseAmount.SettingRange.MAX = source.Scan.Function.BookOriginal.CenterErase.EraseAmount.SettingRangeMax.ToString(System.Globalization.CultureInfo.InvariantCulture);


            // Five resolutions are checked, from 200x100 up to 600x600. A device with 200x200 and
            // 600x600 gives those two codes in that order.
            deviceInfo.ScanFunctionInformation.ResolutionList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ResolutionList();
            if (source.Scan.Function.Resolution.Dpi200x100)
            {
                deviceInfo.ScanFunctionInformation.ResolutionList.Add(((int)Resolution.Dpi200x100).ToString());
            }
            if (source.Scan.Function.Resolution.Dpi200x200)
            {
                deviceInfo.ScanFunctionInformation.ResolutionList.Add(((int)Resolution.Dpi200x200).ToString());
            }
            if (source.Scan.Function.Resolution.Dpi300x300)
            {
                deviceInfo.ScanFunctionInformation.ResolutionList.Add(((int)Resolution.Dpi300x300).ToString());
            }
            if (source.Scan.Function.Resolution.Dpi400x400)
            {
                deviceInfo.ScanFunctionInformation.ResolutionList.Add(((int)Resolution.Dpi400x400).ToString());
            }
            if (source.Scan.Function.Resolution.Dpi600x600)
            {
                deviceInfo.ScanFunctionInformation.ResolutionList.Add(((int)Resolution.Dpi600x600).ToString());
            }



            // Ftp and WebDav map to TransferProtocol codes, with Ftp checked first.
            deviceInfo.ScanFunctionInformation.TransferProtocolList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.TransferProtocolList();
            if (source.Scan.Function.TransferProtocol.Ftp)
            {
                deviceInfo.ScanFunctionInformation.TransferProtocolList.Add(((int)TransferProtocol.Ftp).ToString());
            }
            if (source.Scan.Function.TransferProtocol.WebDav)
            {
                deviceInfo.ScanFunctionInformation.TransferProtocolList.Add(((int)TransferProtocol.WebDav).ToString());
            }


            // PageSettingList holds both string codes and PageSeparation objects in one list, and
            // its Add accepts both kinds.
            deviceInfo.ScanFunctionInformation.PageSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSettingList();
            if (source.Scan.Function.PageSetting.PageBatch)
            {
                // These entries are cast from the PageSettingList enum, which shares its name with
                // the target list type.
                deviceInfo.ScanFunctionInformation.PageSettingList.Add(((int)PageSettingList.PageBatch).ToString());
            }
            if (source.Scan.Function.PageSetting.PageDivision)
            {
                deviceInfo.ScanFunctionInformation.PageSettingList.Add(((int)PageSettingList.PageDivision).ToString());
            }
            // PageSeparation may be null, so the loop is guarded. When it is null, PageSettingList
            // holds only the PageBatch and PageDivision entries, if those flags are set.
            if (source.Scan.Function.PageSetting.PageSeparation != null)
            {
                // Min and Max use the current-culture ToString(), unlike the size ranges above
                // that use the invariant culture.
                foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.ScanPageSeparationSupportable range in (source.Scan.Function.PageSetting.PageSeparation))
                {
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation pageSeparation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation();
                    // For example, a range with Min 1 and Max 100 gives a PageSeparation entry
                    // with MIN "1" and MAX "100".
                    pageSeparation.MIN = range.Min.ToString();
                    pageSeparation.MAX = range.Max.ToString();
                    // Each separation range becomes its own entry in the same PageSettingList that
                    // holds the PageBatch and PageDivision codes. Those codes are added first, so
                    // the ranges follow them.
                    deviceInfo.ScanFunctionInformation.PageSettingList.Add(pageSeparation);
                }
            }

            // OriginalTypeInfo holds two lists, original types and photo types, and both are
            // created unconditionally.
            deviceInfo.ScanFunctionInformation.OriginalTypeInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.OriginalTypeInfo();

            deviceInfo.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.OriginalTypeList();
            // Six original types are checked in order, from Text to TextCompressionPriority.
            if (source.Scan.Function.OriginalType.OriginalType.Text)
            {
                deviceInfo.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList.Add(((int)OriginalType.Text).ToString());
            }
            if (source.Scan.Function.OriginalType.OriginalType.TextAndPhoto)
            {
                deviceInfo.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList.Add(((int)OriginalType.TextAndPhoto).ToString());
            }
            if (source.Scan.Function.OriginalType.OriginalType.Photo)
            {
                deviceInfo.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList.Add(((int)OriginalType.Photo).ToString());
            }
            if (source.Scan.Function.OriginalType.OriginalType.DotMatrixOriginal)
            {
                deviceInfo.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList.Add(((int)OriginalType.DotMatrixOriginal).ToString());
            }
            if (source.Scan.Function.OriginalType.OriginalType.CopiedPaper)
            {
                deviceInfo.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList.Add(((int)OriginalType.CopiedPaper).ToString());
            }
            if (source.Scan.Function.OriginalType.OriginalType.TextCompressionPriority)
            {
                deviceInfo.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList.Add(((int)OriginalType.TextCompressionPriority).ToString());
            }

            deviceInfo.ScanFunctionInformation.OriginalTypeInfo.PhotoTypeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PhotoTypeList();
            // PhotoPaper and PrintedPhoto come from OriginalType.PhotoType, separately from the
            // six original-type flags.
            if (source.Scan.Function.OriginalType.PhotoType.PhotoPaper)
            {
                deviceInfo.ScanFunctionInformation.OriginalTypeInfo.PhotoTypeList.Add(((int)PhotoType.PhotoPaper).ToString());
            }
            if (source.Scan.Function.OriginalType.PhotoType.PrintedPhoto)
            {
                deviceInfo.ScanFunctionInformation.OriginalTypeInfo.PhotoTypeList.Add(((int)PhotoType.PrintedPhoto).ToString());
            }


            // BackgroundRemovalInfo holds an Auto/Manual mode list, a single level value and a
            // type list.
            deviceInfo.ScanFunctionInformation.BackgroundRemovalInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BackgroundRemovalInfo();

            deviceInfo.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BackgroundRemovalList();
            if (source.Scan.Function.BackgroundRemoval.Auto)
            {
                deviceInfo.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalList.Add(((int)BackgroundRemoval.Auto).ToString());
            }
            if (source.Scan.Function.BackgroundRemoval.Manual)
            {
                deviceInfo.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalList.Add(((int)BackgroundRemoval.Manual).ToString());
            }

            // The background removal level is the manual step count, sent as a single decimal
            // string.
            deviceInfo.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalLevel = source.Scan.Function.BackgroundRemoval.ManualLevelStepCount.ToString();

            deviceInfo.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalTypeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BackgroundRemovalTypeList();
            // BleedRemoval and DiscolorationAdjustment map to BackgroundRemovalType codes, with
            // BleedRemoval checked first.
            if (source.Scan.Function.BackgroundRemoval.BackgroundRemovalType.BleedRemoval)
            {
                deviceInfo.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalTypeList.Add(((int)BackgroundRemovalType.BleedRemoval).ToString());
            }
            if (source.Scan.Function.BackgroundRemoval.BackgroundRemovalType.DiscolorationAdjustment)
            {
                deviceInfo.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalTypeList.Add(((int)BackgroundRemovalType.DiscolorationAdjustment).ToString());
            }

            // Density mirrors background removal: an Auto/Manual list followed by a single level
            // value.
            deviceInfo.ScanFunctionInformation.DensityInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.DensityInfo();

            deviceInfo.ScanFunctionInformation.DensityInfo.DensityList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.DensityList();
            if (source.Scan.Function.Density.Auto)
            {
                deviceInfo.ScanFunctionInformation.DensityInfo.DensityList.Add(((int)Density.Auto).ToString());
            }
            if (source.Scan.Function.Density.Manual)
            {
                deviceInfo.ScanFunctionInformation.DensityInfo.DensityList.Add(((int)Density.Manual).ToString());
            }

            // The density level is the manual density count, sent as a single decimal string.
            deviceInfo.ScanFunctionInformation.DensityInfo.DensityLevel = source.Scan.Function.Density.ManualLevelDensityCount.ToString();

            deviceInfo.ScanFunctionInformation.SeparateScanModeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.SeparateScanModeList();
            // InValid and Valid are two independent flags, so the list can hold zero, one or both
            // codes.
            if (source.Scan.Function.SeparateScanMode.InValid)
            {
                deviceInfo.ScanFunctionInformation.SeparateScanModeList.Add(((int)SeparateScanMode.InValid).ToString());
            }
            if (source.Scan.Function.SeparateScanMode.Valid)
            {
                deviceInfo.ScanFunctionInformation.SeparateScanModeList.Add(((int)SeparateScanMode.Valid).ToString());
            }
            #endregion


            // UserContact is always created. Its fields are copied unchanged, so null values stay
            // null.
            deviceInfo.UserContact = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserContactNS.UserContact();
            deviceInfo.UserContact.Contact = source.UserContact.Contact;
            // The contact fields are read from source.UserContact.
            deviceInfo.UserContact.InternalNumber = source.UserContact.InternalPhoneNumber;
            deviceInfo.UserContact.Location = source.UserContact.Location;
            deviceInfo.UserContact.Name = source.UserContact.Name;

            // Each supported-function flag maps to one target field. Note that the source's
            // IPAddressFax feeds the target's IpAddressFax.
            deviceInfo.SupportFunction = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SupportFunctionNS.SupportFunction();
            // The supported functions all use OFFON, which converts each boolean the same way.
            deviceInfo.SupportFunction.Scan = OAPConvert.OFFON(source.SupportFunction.Scan);
            deviceInfo.SupportFunction.Print = OAPConvert.OFFON(source.SupportFunction.Print);
            deviceInfo.SupportFunction.Copy = OAPConvert.OFFON(source.SupportFunction.Copy);
            deviceInfo.SupportFunction.Fax = OAPConvert.OFFON(source.SupportFunction.Fax);
            deviceInfo.SupportFunction.Fax2 = OAPConvert.OFFON(source.SupportFunction.Fax2);
            deviceInfo.SupportFunction.Fax3 = OAPConvert.OFFON(source.SupportFunction.Fax3);
            deviceInfo.SupportFunction.Fax4 = OAPConvert.OFFON(source.SupportFunction.Fax4);
            deviceInfo.SupportFunction.SipFax = OAPConvert.OFFON(source.SupportFunction.SipFax);
            deviceInfo.SupportFunction.IFax = OAPConvert.OFFON(source.SupportFunction.IFax);
            deviceInfo.SupportFunction.IpAddressFax = OAPConvert.OFFON(source.SupportFunction.IPAddressFax);
            deviceInfo.SupportFunction.UsbHostBoard = OAPConvert.OFFON(source.SupportFunction.UsbHostBoard);

            deviceInfo.HDD = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HDDNS.HDD();
            // HDD installation uses OFFON, like the other installed flags in this method.
            deviceInfo.HDD.Installed = OAPConvert.OFFON(source.Hdd.Installed);

            // The device list is created before the loop, so it is present and empty when nothing
            // is installed. The source AuthenticationDevices collection must be non-null.
            deviceInfo.AuthenticationDeviceList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.AuthenticationDeviceList();
            foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.AuthenticationDeviceInfo auth in source.Authentication.AuthenticationDevices)
            {
                // Only devices reported as installed are copied. An empty list therefore means no
                // installed authentication device, not an absent report.
                if (auth.Installed)
                {
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice authDevice = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice();
                    // Inside this branch Installed is always true, so every entry carries the same
                    // Installed value.
                    authDevice.Installed = OAPConvert.OFFON(auth.Installed);
                    // Product, manufacturer, serial number and firmware version are copied
                    // unchanged. The source SerialNo feeds the target SerialNum, and
                    // FirmwareVersion feeds FwVersion.
                    authDevice.Product = auth.Product;
                    authDevice.Manufacturer = auth.Manufacturer;
                    authDevice.SerialNum = auth.SerialNo;
                    authDevice.FwVersion = auth.FirmwareVersion;

                    deviceInfo.AuthenticationDeviceList.Add(authDevice);
                }
            }

            // The capability colour field is the only boolean in this method written by an if/else
            // rather than by a single converter call.
            deviceInfo.Capability = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CapabilityNS.Capability();
            if (source.Capability.IsColor)
            {
                deviceInfo.Capability.Color = OAPConvert.ONOFF(source.Capability.IsColor);
            }
            else
            {
                // When the report has no colour capability, the field is written as the literal
                // "0" here rather than through an OAPConvert helper, so the two branches can emit
                // different text for the two states.
                deviceInfo.Capability.Color = "0";
            }

            // MediaInfoList is filled from source.Capability.Papers, which is enumerated without a
            // null check.
            deviceInfo.Capability.MediaInfoList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoListNS.MediaInfoList();

            // Each paper is converted by MediaInfoCollection.ToMediaInfo, one MediaInfo per reported
            // paper, in source order.
            foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.PaperType paper in source.Capability.Papers)
            {
                // Each paper is cast to the AccountMapSettingNS PaperType before conversion. A
                // paper reported twice gives two entries, because nothing checks for duplicates.
                deviceInfo.Capability.MediaInfoList.Add(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS.MediaInfoCollection.ToMediaInfo((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS.PaperType)paper));
            }

            // PrintFunctionInformation covers the interpreters and the three print protocols: raw,
            // LPR and IPP.
            deviceInfo.PrintFunctionInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation();
            deviceInfo.PrintFunctionInformation.InterpreterInfoList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfoList();
            // Interpreters is enumerated without a null check, and every entry is kept; none is
            // filtered out.
            foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.InterpreterInfo inter in source.Print.Function.Interpreters)
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo interpreterInfo
                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo();
                // The interpreter family is the integer value of FileFormat. Level, version and
                // description are copied as strings.
                interpreterInfo.LangFamily = ((int)inter.FileFormat).ToString();
                // Level, Version and Description are copied as they stand, with no conversion.
                interpreterInfo.LangLevel = inter.Level;
                interpreterInfo.LangVersion = inter.Version;
                interpreterInfo.LangDescription = inter.Description;

                deviceInfo.PrintFunctionInformation.InterpreterInfoList.Add(interpreterInfo);
            }

            deviceInfo.PrintFunctionInformation.PrintProtocol = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrintProtocol();
            // RawPortInfoList is always created, so a device with no enabled raw port gives an
            // empty list.
            deviceInfo.PrintFunctionInformation.PrintProtocol.RawPortInfoList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfoList();
            foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.RawInfo raw in source.Print.Function.Protocol.Raws)
            {
                // Disabled raw ports are dropped. Every entry in RawPortInfoList therefore has
                // Enable converted from true.
                if (raw.Enabled)
                {
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo rawPortInfo
                        = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo();
                    rawPortInfo.Enable = OAPConvert.ONOFF(raw.Enabled);
                    // For example, an enabled raw port with index 1 on port 5000 becomes Index "1"
                    // and PortNo "5000".
                    rawPortInfo.Index = raw.Index.ToString();
                    rawPortInfo.PortNo = raw.Port.ToString();
                    deviceInfo.PrintFunctionInformation.PrintProtocol.RawPortInfoList.Add(rawPortInfo);
                }
            }

            // LprInfo is always created, and its Enable is always set, whatever the LPR state.
            deviceInfo.PrintFunctionInformation.PrintProtocol.LprInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.LprInfo();
            deviceInfo.PrintFunctionInformation.PrintProtocol.LprInfo.Enable = OAPConvert.ONOFF(source.Print.Function.Protocol.Lpr.Enabled);
            // PortNo and QueueList are filled only when LPR is enabled. When it is disabled,
            // LprInfo carries only Enable and the rest stay at their defaults.
            if (source.Print.Function.Protocol.Lpr.Enabled)
            {
                deviceInfo.PrintFunctionInformation.PrintProtocol.LprInfo.PortNo = source.Print.Function.Protocol.Lpr.Port.ToString();
                // QueueList is created only inside this branch. When LPR is disabled it stays
                // unset rather than empty.
                deviceInfo.PrintFunctionInformation.PrintProtocol.LprInfo.QueueList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.QueueList();
                foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.LprQueueInfo queue in source.Print.Function.Protocol.Lpr.Queues)
                {
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue qu
                        = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue();
                    // Disabled queues are kept, with their Enable field converted from false.
                    qu.Enable = OAPConvert.ONOFF(queue.Enabled);
                    qu.Index = queue.Index.ToString();
                    // Queue names are copied unchanged, and queues keep the source order.
                    qu.Name = queue.Name;
                    deviceInfo.PrintFunctionInformation.PrintProtocol.LprInfo.QueueList.Add(qu);
                }
            }

            // IppInfo is always created, and its Enable is always set, as with LprInfo.
            deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.IppInfo();
            deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.Enable = OAPConvert.ONOFF(source.Print.Function.Protocol.Ipp.Enabled);
            // Everything below depends on IPP being enabled. When it is disabled, IppInfo holds
            // only Enable, with no URI or operation lists.
            if (source.Print.Function.Protocol.Ipp.Enabled)
            {
                // PrinterName, Location and Info are copied unchanged. Info is read from the
                // source property PrinterInfomation.
                deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.PrinterName = source.Print.Function.Protocol.Ipp.PrinterName;
                deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.Location = source.Print.Function.Protocol.Ipp.PrinterLocation;
                deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.Info = source.Print.Function.Protocol.Ipp.PrinterInfomation;
                // AcceptingJob uses ONOFF while UserAuthSync uses OFFON. These are the two
                // different converters, so they must not be swapped.
                deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.AcceptingJob = OAPConvert.ONOFF(source.Print.Function.Protocol.Ipp.AcceptingJob);
                deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.UserAuthSync = OAPConvert.OFFON(source.Print.Function.Protocol.Ipp.UserAuthSync);

                // IppAuthentication is created whenever IPP is enabled, and its Enable is set even
                // when authentication itself is off.
                deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.IppAuthentication();
                deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.Enable = OAPConvert.ONOFF(source.Print.Function.Protocol.Ipp.IppAuthentication.Enabled);
                // Authentication type, user name, password and realm are copied only when IPP
                // authentication is enabled. The password is copied into the message as it stands.
                if (source.Print.Function.Protocol.Ipp.IppAuthentication.Enabled)
                {
                    // AuthenticationType is the decimal integer value of the IPP authentication
                    // enum.
                    deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.AuthenticationType = ((int)source.Print.Function.Protocol.Ipp.IppAuthentication.AuthenticationType).ToString();
                    deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.UserName = source.Print.Function.Protocol.Ipp.IppAuthentication.UserName;
                    deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.Password = source.Print.Function.Protocol.Ipp.IppAuthentication.UserPassword;
                    deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.Realm = source.Print.Function.Protocol.Ipp.IppAuthentication.Realm;
                }

                // PrinterUriList and OperationList exist only when IPP is enabled. Both source
                // collections are enumerated without a null check.
                deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.PrinterUriList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUriList();
                foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.IppUriInfo item in source.Print.Function.Protocol.Ipp.Uris)
                {
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri ppuri = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri();
                    // For example, a URI entry with index 2 gives Index "2".
                    ppuri.Index = item.Index.ToString();
                    // A null Uri still yields a PrinterUri entry with its Index set and UriInfo
                    // left unset. The list length therefore always matches the number of reported
                    // URIs.
                    if (item.Uri != null)
                    {
                        // AbsoluteUri gives the full escaped form of the URI, not the string the
                        // device may originally have sent.
                        ppuri.UriInfo = item.Uri.AbsoluteUri;
                    }
                    deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.PrinterUriList.Add(ppuri);
                }

                deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.OperationList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.OperationList();
                foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.IppSupportOperationInfo operation in source.Print.Function.Protocol.Ipp.SupportOperations)
                {
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation op = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation();
                    op.Enable = OAPConvert.ONOFF(operation.Enabled);
                    op.Index = operation.Index.ToString();
                    // The operation type is the integer value of the operation enum. Disabled
                    // operations are kept, with Enable converted from false, unlike raw ports,
                    // which are filtered.
                    op.Type = ((int)operation.Operation).ToString();
                    deviceInfo.PrintFunctionInformation.PrintProtocol.IppInfo.OperationList.Add(op);
                }
            }

            // The input limitation is sent as the integer value of the enum, in the same way as
            // other enum-valued fields.
            deviceInfo.InputStringLimitation = ((int)source.Panel.LanguageInputLimitation).ToString();

            // JobLogInformation is always created. source.JobLog and its Version must be non-null.
            deviceInfo.JobLogInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.JobLogInformation();
            deviceInfo.JobLogInformation.LogVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LogVersionNS.LogVersion();
            // The job log version is copied part by part, in the same way as the OpenAPI protocol
            // version.
            deviceInfo.JobLogInformation.LogVersion.Major = source.JobLog.Version.Major.ToString();
            deviceInfo.JobLogInformation.LogVersion.Minor = source.JobLog.Version.Minor.ToString();

            // InputDeviceInformation and its browser container are both created unconditionally.
            deviceInfo.InputDeviceInformation = new InputDeviceInformation();
            deviceInfo.InputDeviceInformation.BrowserInputDeviceInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.BrowserInputDeviceInformation();
            // BrowserInputDeviceInformation is always created, so a null source list still
            // produces an empty container rather than a missing element.
            if (source.Input.BrowserInputDevices != null)
            {
                foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.InputDeviceInfo inputDevice in source.Input.BrowserInputDevices)
                {
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice inputDeviceInfo
                         = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice();
                    // The device type is the decimal integer value of the input device enum.
                    inputDeviceInfo.InputDeviceType = ((int)inputDevice.Type).ToString();
                    // Input devices are kept whether enabled or not. Enable records the state
                    // through OFFON.
                    inputDeviceInfo.Enable = OAPConvert.OFFON(inputDevice.Enabled);
                    deviceInfo.InputDeviceInformation.BrowserInputDeviceInformation.Add(inputDeviceInfo);
                }
            }

            // EquippedHardKey is always created. source.HardKeyInfo must be non-null, even though
            // its list may be null.
            deviceInfo.EquippedHardKey = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.EquippedHardKeyNS.EquippedHardKey();
            // A null PanelHardKeyList leaves EquippedHardKey empty but present.
            if (source.HardKeyInfo.PanelHardKeyList != null)
            {
                foreach (var key in source.HardKeyInfo.PanelHardKeyList)
                {
                    // The key's ToString() is used as is. For an enum this is its name, not its
                    // numeric value, unlike most codes in this method, which are cast to int
                    // first.
                    deviceInfo.EquippedHardKey.Add(key.ToString());
                }
            }
            
            // RemainingContentArea is always created. source.RemainingContentAreaInfo must be
            // non-null, even though its ApplicationGroup may be null.
            deviceInfo.RemainingContentArea = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.RemainingContentArea();
            // A null ApplicationGroup leaves RemainingContentArea empty but present.
            if (source.RemainingContentAreaInfo.ApplicationGroup != null)
            {
                foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.ApplicationGroupInfo group in source.RemainingContentAreaInfo.ApplicationGroup)
                {
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group groupInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group();
                    // The group number is sent as the integer value of GroupNoType. RemainingSize
                    // is copied without conversion.
                    groupInfo.No = ((int)group.GroupNoType).ToString();
                    groupInfo.RemainingSize = group.RemainingSize;
                    deviceInfo.RemainingContentArea.Add(groupInfo);
                }
            }

            // MFPConfigurationInformation is created only when the report has it. If the report
            // lacks it, the property stays at whatever DeviceInfo's constructor gives it.
            if (source.MFPConfigurationInformationInfo != null)
            {
                deviceInfo.MFPConfigurationInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.MFPConfigurationInformation();
                // Each of the three configuration parts is copied only when present. Absent parts
                // leave their target property unassigned.
                if (source.MFPConfigurationInformationInfo.ApplicationVersionInformation != null)
                {
                    deviceInfo.MFPConfigurationInformation.VersionInformationList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformationList();
                    foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.ApplicationVersionInformationInfo item in source.MFPConfigurationInformationInfo.ApplicationVersionInformation)
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation siv = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation();
                        // Each version entry keeps its VersionType as a decimal integer code and
                        // its text as it stands. A VersionType whose value is 2 becomes Type "2".
                        siv.Type = ((int)item.VersionType).ToString();
                        siv.VersionInfo = item.VersionInfo;
                        deviceInfo.MFPConfigurationInformation.VersionInformationList.Add(siv);
                    }
                }
                if (source.MFPConfigurationInformationInfo.ApplicationControllerInformation != null)
                {
                    // ControllerInformation is created only when the source has controller
                    // information. Otherwise it stays unassigned.
                    deviceInfo.MFPConfigurationInformation.ControllerInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.ControllerInformation();
                    // FierySetting is sent as its integer enum value.
                    deviceInfo.MFPConfigurationInformation.ControllerInformation.FierySetting = ((int)source.MFPConfigurationInformationInfo.ApplicationControllerInformation.FierySetting).ToString();
                }
                if (source.MFPConfigurationInformationInfo.ApplicationEnhancedFontInformation != null)
                {
                    deviceInfo.MFPConfigurationInformation.EnhancedFontInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation();
                    // FontTypeList is enumerated without a null check. Once
                    // ApplicationEnhancedFontInformation is present, this list must be non-null.
                    foreach (var item in source.MFPConfigurationInformationInfo.ApplicationEnhancedFontInformation.FontTypeList)
                    {
                        // Each font type becomes its integer code as a decimal string, added in
                        // source order with no duplicate check.
                        deviceInfo.MFPConfigurationInformation.EnhancedFontInformation.Add(((int)item).ToString());
                    }
                }
            }

            // The returned object is fully populated apart from the optional configuration part,
            // and the branches above fix which elements are present.
            return deviceInfo;
        }
    }
}

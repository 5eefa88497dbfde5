/*
 * Converts a scan function version, given as an application type plus Major and Minor strings, to
 * and from one flat enumeration, and says whether such a version is supported. ToEnumVersion holds
 * the text-to-enum table. Both IsSupportedFunctionVersion overloads and the Version property
 * reduce to it and treat Undefine as unsupported. ToFunctionVersion is the reverse table and
 * builds a new object on every call. An instance keeps only the FunctionVersion root taken from
 * the configuration setting and converts it each time Version is read; the static members need no
 * instance. Adding a version takes a new enum member and a matching branch in both tables, or the
 * two directions will disagree.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// FunctionVersionManager クラス
    /// </summary>
    internal class FunctionVersionManager
    {
        /// <summary>列挙体FunctionVersion</summary>
        /// <remarks>D2.0.0.9</remarks>
        public enum EnumVersion : int
        {
            /// <summary>
            /// Undefine is 0, so default(EnumVersion) and an unset field both read as unrecognised.
            /// Every later member takes the previous value plus one, so inserting a member in the
            /// middle renumbers all members after it, and any stored numeric value would then name
            /// a different version.
            /// </summary>
            Undefine = 0,
            /// <summary>
            /// The Scan members pair with ApplicationTypeValue.SCAN_TYPE_D. The gaps (no 3_2 to
            /// 3_4, no 4_1 to 4_4, no 4_7, no 4_11) match exactly what ToEnumVersion accepts, so a
            /// version in a gap maps to Undefine and is unsupported.
            /// </summary>
            Scan2_0,
            Scan2_1,
            Scan2_2,
            Scan3_0,
            Scan3_1,
            Scan3_5,
            Scan3_6,
            Scan3_7,
            Scan4_0,
            Scan4_5,
            Scan4_6,
            Scan4_8,
            Scan4_9,
            Scan4_10,
            Scan4_12,
            /// <summary>
            /// The ScanBrowser members pair with ApplicationTypeValue.SCAN_BROWSER. This family has
            /// 4_1 and 4_7, which Scan lacks, and has no 2.x, 3_0, 3_1 or 4_11, so the same Major
            /// and Minor pair is not supported in both families.
            /// </summary>
            ScanBrowser1_0,
            ScanBrowser1_1,
            ScanBrowser3_5,
            ScanBrowser3_6,
            ScanBrowser3_7,
            ScanBrowser4_0,
            ScanBrowser4_1,
            ScanBrowser4_5,
            ScanBrowser4_6,
            ScanBrowser4_7,
            ScanBrowser4_8,
            ScanBrowser4_9,
            ScanBrowser4_10,
            /// <summary>
            /// Declaration order groups members by family, not by version across families:
            /// ScanBrowser1_0 follows Scan4_12. Numeric ordering between members only matches
            /// version ordering within one family.
            /// </summary>
            ScanBrowser4_12
        };

        #region メンバー

        /// <summary>
        /// Set only by the public constructor, and left null when the setting passed there is null;
        /// Version then yields Undefine.
        /// </summary>
        private FunctionVersion m_FunctionVersion; //!< 定義ファイル[OpenAPIConfig.xml]に記載した、FunctionVersionのRoot要素

        #endregion

        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        /// <remarks>D2.0.0.9</remarks>
        private FunctionVersionManager() { }

        /// <summary>コンストラクタ</summary>
        /// <param name="functionVersionSetting">定義ファイル[OpenAPIConfig.xml]に記載した、FunctionVersionのRoot要素</param>
        /// <param name="receiveFunctionVersionType">定義ファイル[OpenAPIConfig.xml]に記載した、機器情報取得にて取得する情報内のアプリケーション種別情報</param>
        /// <param name="receiveFunctionVersionList">機器情報取得にて取得する情報内のアプリケーション一覧情報</param>
        /// <remarks>D2.0.0.9</remarks>
        public FunctionVersionManager(FunctionVersionSetting functionVersionSetting, ReceiveFunctionVersionType receiveFunctionVersionType, ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            // 定義ファイル[OpenAPIConfig.xml]に記載した、FunctionVersionのRoot要素のインスタンスを保持
            if (functionVersionSetting != null)
            {
                // A null setting skips this assignment instead of throwing, so Version later
                // reports Undefine instead of failing.
                m_FunctionVersion = functionVersionSetting.FunctionVersion;
            }
        }

        #endregion
        
        #region 内部処理

        /// <summary>サポートしている機能バージョンか判断</summary>
        /// <param name="version">機能バージョン</param>
        /// <returns>true:サポートしている, false:サポートしていない</returns>
        public static bool IsSupportedFunctionVersion(FunctionVersion version)
        {
            // Short-circuits null. ToEnumVersion would also map null to Undefine and give the same
            // false.
            if (version == null)
            {
                return false;
            }
            // Support means exact membership in the ToEnumVersion table. For example, SCAN_TYPE_D
            // with Major "4" and Minor "7" gives false because Scan has no 4_7, while SCAN_BROWSER
            // with the same numbers gives true.
            if (EnumVersion.Undefine != ToEnumVersion(version))
            {
                return true;
            }
            return false;
        }

        /// <summary>サポートしている機能バージョンか判断</summary>
        /// <param name="info">機能情報</param>
        /// <returns>true:サポートしている, false:サポートしていない</returns>
        public static bool IsSupportedFunctionVersion(FunctionInfo info)
        {
            // A null info is unsupported; this guard only checks info itself before its members
            // are read below.
            if (info == null)
            {
                return false;
            }
            // A temporary FunctionVersion is built so that FunctionInfo values are judged by the
            // same string table used for configuration values.
            FunctionVersion version = new FunctionVersion();
            // Type is turned into text with ToString, so the match succeeds only when that text
            // equals the ApplicationTypeValue constant exactly, case included.
            version.ApplicationType = info.Type.ToString();
            // Major and Minor are compared as strings after ToString. If they are integers, 4 and
            // 12 become "4" and "12" and match Scan4_12 or ScanBrowser4_12, and no leading zero
            // can appear. Special is left unset, and ToEnumVersion does not read it.
            version.Major = info.FunctionVersion.Major.ToString();
            version.Minor = info.FunctionVersion.Minor.ToString();
            // 渡された情報から、列挙体FunctionVersionに変更。
            if (EnumVersion.Undefine != ToEnumVersion(version))
            {
                return true;
            }
            return false;
        }

        /// <summary>機能バージョンを、列挙体FunctionVersionに変更する</summary>
        /// <param name="version">機能バージョン</param>
        /// <returns>列挙体FunctionVersion</returns>
        public static EnumVersion ToEnumVersion(FunctionVersion version)
        {
            // A null input counts as unrecognised rather than as an error.
            if (version == null)
            {
                return EnumVersion.Undefine;
            }

            // Each branch compares type, Major and Minor as exact strings, and the first match
            // wins. Special is never read, so two versions that differ only in Special map to the
            // same member. A null field just fails its comparison, and text such as "04" or " 4"
            // does not match "4".
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_TYPE_D) &&
                (version.Major == "2") &&
                (version.Minor == "0"))
            {
                return EnumVersion.Scan2_0;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_TYPE_D) &&
                (version.Major == "2") &&
                (version.Minor == "1"))
            {
                return EnumVersion.Scan2_1;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_TYPE_D) &&
                (version.Major == "2") &&
                (version.Minor == "2"))
            {
                return EnumVersion.Scan2_2;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_TYPE_D) &&
                (version.Major == "3") &&
                (version.Minor == "0"))
            {
                return EnumVersion.Scan3_0;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_TYPE_D) &&
                (version.Major == "3") &&
                (version.Minor == "1"))
            {
                return EnumVersion.Scan3_1;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_TYPE_D) &&
                (version.Major == "3") &&
                (version.Minor == "5"))
            {
                return EnumVersion.Scan3_5;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_TYPE_D) &&
                (version.Major == "3") &&
                (version.Minor == "6"))
            {
                return EnumVersion.Scan3_6;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_TYPE_D) &&
                (version.Major == "3") &&
                (version.Minor == "7"))
            {
                return EnumVersion.Scan3_7;
            }
            // Scan has no 4.1 to 4.4, so SCAN_TYPE_D 4.2, for example, passes every Scan branch
            // and every later SCAN_BROWSER branch, then returns Undefine.
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_TYPE_D) &&
                (version.Major == "4") &&
                (version.Minor == "0"))
            {
                return EnumVersion.Scan4_0;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_TYPE_D) &&
                (version.Major == "4") &&
                (version.Minor == "5"))
            {
                return EnumVersion.Scan4_5;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_TYPE_D) &&
                (version.Major == "4") &&
                (version.Minor == "6"))
            {
                return EnumVersion.Scan4_6;
            }
            // SCAN_TYPE_D 4.7 is not listed, so it falls past this 4_8 check and ends as Undefine.
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_TYPE_D) &&
                (version.Major == "4") &&
                (version.Minor == "8"))
            {
                return EnumVersion.Scan4_8;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_TYPE_D) &&
                (version.Major == "4") &&
                (version.Minor == "9"))
            {
                return EnumVersion.Scan4_9;
            }
            // "10" and "1" are different strings, so 4.10 matches here and can never be taken as
            // 4.1.
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_TYPE_D) &&
                (version.Major == "4") &&
                (version.Minor == "10"))
            {
                return EnumVersion.Scan4_10;
            }
            // 4.11 has no branch in either family and always reaches Undefine.
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_TYPE_D) &&
                (version.Major == "4") &&
                (version.Minor == "12"))
            {
                return EnumVersion.Scan4_12;
            }
            // From here on the type must be SCAN_BROWSER, so the same numbers give a different
            // result. For example, 2.0 is Scan2_0 under SCAN_TYPE_D but Undefine under
            // SCAN_BROWSER.
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_BROWSER) &&
                (version.Major == "1") &&
                (version.Minor == "0"))
            {
                return EnumVersion.ScanBrowser1_0;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_BROWSER) &&
                (version.Major == "1") &&
                (version.Minor == "1"))
            {
                return EnumVersion.ScanBrowser1_1;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_BROWSER) &&
                (version.Major == "3") &&
                (version.Minor == "5"))
            {
                return EnumVersion.ScanBrowser3_5;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_BROWSER) &&
                (version.Major == "3") &&
                (version.Minor == "6"))
            {
                return EnumVersion.ScanBrowser3_6;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_BROWSER) &&
                (version.Major == "3") &&
                (version.Minor == "7"))
            {
                return EnumVersion.ScanBrowser3_7;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_BROWSER) &&
                (version.Major == "4") &&
                (version.Minor == "0"))
            {
                return EnumVersion.ScanBrowser4_0;
            }
            // 4.1 is recognised only for SCAN_BROWSER; under SCAN_TYPE_D it returns Undefine.
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_BROWSER) &&
                (version.Major == "4") &&
                (version.Minor == "1"))
            {
                return EnumVersion.ScanBrowser4_1;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_BROWSER) &&
                (version.Major == "4") &&
                (version.Minor == "5"))
            {
                return EnumVersion.ScanBrowser4_5;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_BROWSER) &&
                (version.Major == "4") &&
                (version.Minor == "6"))
            {
                return EnumVersion.ScanBrowser4_6;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_BROWSER) &&
                (version.Major == "4") &&
                (version.Minor == "7"))
            {
                // 4.7 is likewise browser-only; the Scan branches above skip from 4.6 to 4.8.
                return EnumVersion.ScanBrowser4_7;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_BROWSER) &&
                (version.Major == "4") &&
                (version.Minor == "8"))
            {
                return EnumVersion.ScanBrowser4_8;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_BROWSER) &&
                (version.Major == "4") &&
                (version.Minor == "9"))
            {
                return EnumVersion.ScanBrowser4_9;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_BROWSER) &&
                (version.Major == "4") &&
                (version.Minor == "10"))
            {
                return EnumVersion.ScanBrowser4_10;
            }
            if ((version.ApplicationType == ApplicationTypeValue.SCAN_BROWSER) &&
                (version.Major == "4") &&
                (version.Minor == "12"))
            {
                return EnumVersion.ScanBrowser4_12;
            }
            // Reached by any combination not listed, including an unknown type or a Minor with
            // extra characters. The Version property and IsSupportedFunctionVersion treat this as
            // unsupported.
            return EnumVersion.Undefine;
        }

        /// <summary>列挙体FunctionVersionを、機能バージョンに変更する</summary>
        /// <param name="version">機能バージョン</param>
        /// <returns>機能バージョン</returns>
        public static FunctionVersion ToFunctionVersion(EnumVersion version)
        {
            // A fresh object on each call, so a caller that changes the returned fields changes no
            // other caller's result.
            FunctionVersion objfuncVersion = new FunctionVersion();

            // Each case writes the exact strings that ToEnumVersion tests. Checked case by case,
            // ToEnumVersion(ToFunctionVersion(v)) returns v for every member except Undefine.
            switch (version)
            {
                case EnumVersion.Scan2_0:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
                    objfuncVersion.Major = "2";
                    objfuncVersion.Minor = "0";
                    // Special is set in every case here, unlike the object built from
                    // FunctionInfo, even though ToEnumVersion never reads it.
                    objfuncVersion.Special = "";
                    break;
                    
                case EnumVersion.Scan2_1:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
                    objfuncVersion.Major = "2";
                    objfuncVersion.Minor = "1";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.Scan2_2:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
                    objfuncVersion.Major = "2";
                    objfuncVersion.Minor = "2";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.Scan3_0:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
                    objfuncVersion.Major = "3";
                    objfuncVersion.Minor = "0";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.Scan3_1:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
                    objfuncVersion.Major = "3";
                    objfuncVersion.Minor = "1";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.Scan3_5:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
                    objfuncVersion.Major = "3";
                    objfuncVersion.Minor = "5";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.Scan3_6:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
                    objfuncVersion.Major = "3";
                    objfuncVersion.Minor = "6";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.Scan3_7:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
                    objfuncVersion.Major = "3";
                    objfuncVersion.Minor = "7";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.Scan4_0:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "0";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.Scan4_5:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "5";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.Scan4_6:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "6";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.Scan4_8:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "8";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.Scan4_9:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "9";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.Scan4_10:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "10";
                    objfuncVersion.Special = "";
                    break;

                // The 4_12 pair matches the branch in ToEnumVersion that returns Scan4_12.
                case EnumVersion.Scan4_12:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "12";
                    objfuncVersion.Special = "";
                    break;

                // SCAN_BROWSER cases start here. They differ from the Scan cases only in the type
                // written, so choosing the wrong member gives a version that ToEnumVersion files
                // under the other family.
                case EnumVersion.ScanBrowser1_0:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_BROWSER;
                    objfuncVersion.Major = "1";
                    objfuncVersion.Minor = "0";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.ScanBrowser1_1:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_BROWSER;
                    objfuncVersion.Major = "1";
                    objfuncVersion.Minor = "1";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.ScanBrowser3_5:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_BROWSER;
                    objfuncVersion.Major = "3";
                    objfuncVersion.Minor = "5";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.ScanBrowser3_6:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_BROWSER;
                    objfuncVersion.Major = "3";
                    objfuncVersion.Minor = "6";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.ScanBrowser3_7:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_BROWSER;
                    objfuncVersion.Major = "3";
                    objfuncVersion.Minor = "7";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.ScanBrowser4_0:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_BROWSER;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "0";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.ScanBrowser4_1:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_BROWSER;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "1";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.ScanBrowser4_5:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_BROWSER;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "5";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.ScanBrowser4_6:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_BROWSER;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "6";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.ScanBrowser4_7:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_BROWSER;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "7";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.ScanBrowser4_8:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_BROWSER;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "8";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.ScanBrowser4_9:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_BROWSER;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "9";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.ScanBrowser4_10:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_BROWSER;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "10";
                    objfuncVersion.Special = "";
                    break;

                case EnumVersion.ScanBrowser4_12:
                    objfuncVersion.ApplicationType = ApplicationTypeValue.SCAN_BROWSER;
                    objfuncVersion.Major = "4";
                    objfuncVersion.Minor = "12";
                    objfuncVersion.Special = "";
                    break;

                default:
                    // Undefine, and any integer cast to EnumVersion that is not a declared member,
                    // returns null instead of an object, so callers must check for null before
                    // reading fields.
                    objfuncVersion = null;
                    break;
            }
            // Non-null for every declared member other than Undefine.
            return objfuncVersion;
        }

        /// <summary>機能バージョン</summary>
        /// <remarks>D2.0.0.9</remarks>
        public EnumVersion Version
        {
            get
            {
                // Recomputed on each read, not cached, so it reflects the held object's current
                // field values.
                return ToEnumVersion(m_FunctionVersion);
            }
        }

        #endregion
    }
}

/*
 * Converts a function version between three forms: application-type, major and minor text; the
 * EnumVersion ordinal; and a FunctionVersion object. It also answers whether a version is
 * supported. An instance keeps the strings taken from a FunctionVersionSetting and derives Version
 * from them. The static members work only on their arguments and share the SETUP code and one
 * fixed set of 30 major/minor pairs: 1.0–1.3, 2.0, 2.1, 2.5, 3.5–3.8, 4.0–4.2, 4.5–4.13 and
 * 5.0–5.6. Every match is exact text equality. Nothing is parsed as a number, and no ordering
 * between versions is computed here.
 */
using System;
using IF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// The only state is the four strings that the second constructor stores. The static methods
    /// need no instance and do not read those fields, so they can be called from anywhere in the
    /// library.
    /// </summary>
    internal class FunctionVersionManager
    {
        /// <summary>
        /// Application-type code that every static check requires before it looks at major and
        /// minor. It is compared as text, so " 6" or "06" never counts as a match.
        /// </summary>
        private const string SETUP = "6";

        /// <summary>
        /// Ordinals rise in the same order as the versions they name, from V1_0 = 1 to V5_6 = 30,
        /// and the numbering has no gaps even where the version sequence skips. For example, V2_1 =
        /// 6 is followed directly by V2_5 = 7. Ordinals are therefore sequence numbers and cannot
        /// be decoded back into major and minor by arithmetic.
        /// </summary>
        public enum EnumVersion
        {
            /// <summary>
            /// Result of Version and ToEnumVersion when nothing matches.
            /// ToFunctionVersion(EnumVersion) sends it to its default branch, which returns null.
            /// </summary>
            Undefine = 0,
            /// <summary>
            /// Lowest real ordinal. Any result of 1 or above means a recognised pair.
            /// </summary>
            V1_0 = 1,
            V1_1 = 2,
            V1_2 = 3,
            V1_3 = 4,
            /// <summary>
            /// Major 2 has three members. Minors "2" to "4" have none, so Major "2", Minor "3"
            /// yields Undefine everywhere in this class.
            /// </summary>
            V2_0 = 5,
            V2_1 = 6,
            /// <summary>
            /// The gap in the version sequence does not appear in the ordinal: V2_5 is one above
            /// V2_1.
            /// </summary>
            V2_5 = 7,
            /// <summary>
            /// Major 3 starts at minor 5, so there is no member for 3.0 to 3.4.
            /// </summary>
            V3_5 = 8,
            V3_6 = 9,
            V3_7 = 10,
            V3_8 = 11,
            /// <summary>
            /// Major 4 has the most members, twelve, with ordinals 12 to 23.
            /// </summary>
            V4_0 = 12,
            V4_1 = 13,
            V4_2 = 14,
            /// <summary>
            /// Minors 3 and 4 under major 4 have no member, so V4_2 = 14 is followed directly by
            /// V4_5 = 15.
            /// </summary>
            V4_5 = 15,
            V4_6 = 16,
            V4_7 = 17,
            V4_8 = 18,
            V4_9 = 19,
            /// <summary>
            /// Two-digit minors are matched as the strings "10" to "13", not as parsed numbers.
            /// </summary>
            V4_10 = 20,
            V4_11 = 21,
            V4_12 = 22,
            V4_13 = 23,
            /// <summary>
            /// Major 5 members run without gaps from V5_0 = 24 to V5_6 = 30, the highest ordinal.
            /// </summary>
            V5_0 = 24,
            V5_1 = 25,
            V5_2 = 26,
            V5_3 = 27,
            V5_4 = 28,
            V5_5 = 29,
            V5_6 = 30,
        }

        /// <summary>
        /// Application-type text from the setting. It is stored by the second constructor, but
        /// Version reads only m_Major and m_Minor.
        /// </summary>
        private string m_ApplicationType;
        /// <summary>
        /// Major part as text. It stays null when the constructor got no usable setting, and that
        /// makes Version return Undefine.
        /// </summary>
        private string m_Major;
        /// <summary>
        /// Minor part as text, matched against the exact strings listed under each major in
        /// Version.
        /// </summary>
        private string m_Minor;
        private string m_Special;

        /// <summary>
        /// Leaves all four strings null. An instance built this way therefore always reports
        /// Undefine from Version.
        /// </summary>
        public FunctionVersionManager()
        {

        }

        /// <summary>
        /// Stores the four strings from the setting's FunctionVersion. A null setting or a null
        /// FunctionVersion leaves them null, the same state the parameterless constructor produces,
        /// and nothing is thrown.
        /// </summary>
        public FunctionVersionManager(IF.DeviceCommunicationSettingNS.FunctionVersionSetting functionVersionSetting) :
            this()
        {
            // Both levels are tested before any member access, and && short-circuits, so a setting
            // without a FunctionVersion is accepted and simply yields Undefine.
            if (functionVersionSetting != null && functionVersionSetting.FunctionVersion != null)
            {
                this.m_ApplicationType = functionVersionSetting.FunctionVersion.ApplicationType;
                this.m_Major = functionVersionSetting.FunctionVersion.Major;
                this.m_Minor = functionVersionSetting.FunctionVersion.Minor;
                this.m_Special = functionVersionSetting.FunctionVersion.Special;
            }
        }

        /// <summary>
        /// Derives the ordinal from Major and Minor alone. The major chooses a branch, the minor
        /// chooses a member inside it, and a mismatch at either level falls through to Undefine.
        /// For example, Major "4" and Minor "12" reach the fourth branch and return V4_12 (22).
        /// Major "4" and Minor "3" enter the same branch, match no minor, and return Undefine. The
        /// value is recomputed on every get from the strings captured at construction.
        /// </summary>
        public FunctionVersionManager.EnumVersion Version
        {
            get
            {
                // String == compares ordinally and treats null as unequal to any literal. Null or
                // padded text such as "1 " therefore never enters a branch.
                if (this.m_Major == "1")
                {
                    if (this.m_Minor == "0")
                    {
                        return FunctionVersionManager.EnumVersion.V1_0;
                    }
                    else if (this.m_Minor == "1")
                    {
                        return FunctionVersionManager.EnumVersion.V1_1;
                    }
                    else if (this.m_Minor == "2")
                    {
                        return FunctionVersionManager.EnumVersion.V1_2;
                    }
                    else if (this.m_Minor == "3")
                    {
                        // Minor "3" is the last accepted under major 1. Minor "4" leaves the
                        // branch and ends at Undefine.
                        return FunctionVersionManager.EnumVersion.V1_3;
                    }
                }
                else if (this.m_Major == "2")
                {
                    // Major 2 accepts only minors "0", "1" and "5".
                    if (this.m_Minor == "0")
                    {
                        return FunctionVersionManager.EnumVersion.V2_0;
                    }
                    else if (this.m_Minor == "1")
                    {
                        return FunctionVersionManager.EnumVersion.V2_1;
                    }
                    else if (this.m_Minor == "5")
                    {
                        return FunctionVersionManager.EnumVersion.V2_5;
                    }
                }
                else if (this.m_Major == "3")
                {
                    // Major 3 has no minors below 5 here, so Major "3" with Minor "0" returns
                    // Undefine.
                    if (this.m_Minor == "5")
                    {
                        return FunctionVersionManager.EnumVersion.V3_5;
                    }
                    else if (this.m_Minor == "6")
                    {
                        return FunctionVersionManager.EnumVersion.V3_6;
                    }
                    else if (this.m_Minor == "7")
                    {
                        return FunctionVersionManager.EnumVersion.V3_7;
                    }
                    else if (this.m_Minor == "8")
                    {
                        return FunctionVersionManager.EnumVersion.V3_8;
                    }
                }
                else if (this.m_Major == "4")
                {
                    // Under major 4, minors "3" and "4" have no member. Every other minor from "0"
                    // to "13" has one.
                    if (this.m_Minor == "0")
                    {
                        return FunctionVersionManager.EnumVersion.V4_0;
                    }
                    else if (this.m_Minor == "1")
                    {
                        return FunctionVersionManager.EnumVersion.V4_1;
                    }
                    else if (this.m_Minor == "2")
                    {
                        return FunctionVersionManager.EnumVersion.V4_2;
                    }
                    else if (this.m_Minor == "5")
                    {
                        return FunctionVersionManager.EnumVersion.V4_5;
                    }
                    else if (this.m_Minor == "6")
                    {
                        return FunctionVersionManager.EnumVersion.V4_6;
                    }
                    else if (this.m_Minor == "7")
                    {
                        return FunctionVersionManager.EnumVersion.V4_7;
                    }
                    else if (this.m_Minor == "8")
                    {
                        return FunctionVersionManager.EnumVersion.V4_8;
                    }
                    else if (this.m_Minor == "9")
                    {
                        return FunctionVersionManager.EnumVersion.V4_9;
                    }
                    else if (this.m_Minor == "10")
                    {
                        // Matching is exact, so the earlier "1" test does not catch "10". The
                        // order of these minor tests has no effect on the result.
                        return FunctionVersionManager.EnumVersion.V4_10;
                    }
                    else if (this.m_Minor == "11")
                    {
                        return FunctionVersionManager.EnumVersion.V4_11;
                    }
                    else if (this.m_Minor == "12")
                    {
                        return FunctionVersionManager.EnumVersion.V4_12;
                    }
                    else if (this.m_Minor == "13")
                    {
                        return FunctionVersionManager.EnumVersion.V4_13;
                    }
                }
                else if (this.m_Major == "5")
                {
                    // Highest major handled. A Major of "6" or above reaches the final return.
                    if (this.m_Minor == "0")
                    {
                        return FunctionVersionManager.EnumVersion.V5_0;
                    }
                    else if (this.m_Minor == "1")
                    {
                        return FunctionVersionManager.EnumVersion.V5_1;
                    }
                    else if (this.m_Minor == "2")
                    {
                        return FunctionVersionManager.EnumVersion.V5_2;
                    }
                    else if (this.m_Minor == "3")
                    {
                        return FunctionVersionManager.EnumVersion.V5_3;
                    }
                    else if (this.m_Minor == "4")
                    {
                        return FunctionVersionManager.EnumVersion.V5_4;
                    }
                    else if (this.m_Minor == "5")
                    {
                        return FunctionVersionManager.EnumVersion.V5_5;
                    }
                    else if (this.m_Minor == "6")
                    {
                        return FunctionVersionManager.EnumVersion.V5_6;
                    }
                }
                // Reached for a null or unknown major, or for a known major with an unlisted
                // minor.
                return FunctionVersionManager.EnumVersion.Undefine;
            }
        }

        /// <summary>
        /// Returns true only for the SETUP application type together with one of the 30 pairs
        /// EnumVersion names. For non-null strings it accepts the same inputs that ToEnumVersion
        /// maps to a member other than Undefine. A null argument returns false. Equals is called
        /// directly on ApplicationType, Major and Minor, so this overload relies on those members
        /// being present.
        /// </summary>
        public static bool IsSupportedFunctionVersion(IF.Common.FunctionVersionNS.FunctionVersion version)
        {
            if (version != null)
            {
                // The application type is tested first. Any other code returns false without the
                // version numbers being looked at.
                if (version.ApplicationType.Equals(SETUP))
                {
                    // From here the structure mirrors Version: the major selects a group, and the
                    // minor must equal one listed value, otherwise control drops to the final
                    // false.
                    if (version.Major.Equals("1"))
                    {
                        // Each matching minor returns at once. An unmatched minor leaves the
                        // nested if with no else and ends at the shared false.
                        if (version.Minor.Equals("0"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("1"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("2"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("3"))
                        {
                            return true;
                        }
                    }
                    else if (version.Major.Equals("2"))
                    {
                        if (version.Minor.Equals("0"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("1"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("5"))
                        {
                            return true;
                        }
                    }
                    else if (version.Major.Equals("3"))
                    {
                        // For example, Major "3" with Minor "6" returns true below, while Minor
                        // "4" matches none of "5" to "8" and ends at false.
                        if (version.Minor.Equals("5"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("6"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("7"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("8"))
                        {
                            return true;
                        }
                    }
                    else if (version.Major.Equals("4"))
                    {
                        // Major 4 accepts twelve minors and skips "3" and "4", the same gap as in
                        // EnumVersion.
                        if (version.Minor.Equals("0"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("1"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("2"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("5"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("6"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("7"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("8"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("9"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("10"))
                        {
                            // String Equals is ordinal and exact, so "10" is matched here and was
                            // not caught by the "1" test above.
                            return true;
                        }
                        else if (version.Minor.Equals("11"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("12"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("13"))
                        {
                            return true;
                        }
                    }
                    else if (version.Major.Equals("5"))
                    {
                        // Major 5 accepts minors "0" through "6". Minor "7" falls through to
                        // false.
                        if (version.Minor.Equals("0"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("1"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("2"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("3"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("4"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("5"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("6"))
                        {
                            return true;
                        }
                    }

                }
            }

            // Reached for null input, another application type, an unknown major, or an unlisted
            // minor.
            return false;
        }

        /// <summary>
        /// Same decision as the FunctionVersion overload, taken from a FunctionInfo. The type,
        /// major and minor are turned into text with ToString before the exact comparisons, so the
        /// result depends on that text rather than on any numeric value.
        /// </summary>
        public static bool IsSupportedFunctionVersion(FunctionInfo info)
        {

            // Casting to object forces a plain reference null check and bypasses any == operator
            // the type may overload. Later checks on info.FunctionVersion use the same cast.
            if ((object)info != null)
            {
                // info.FunctionVersion is tested only after the type text matches. A null
                // FunctionVersion then gives false instead of an exception, because && stops
                // before any member access.
                if (info.Type.ToString().Equals(FunctionVersionManager.SETUP) == true && (object)info.FunctionVersion != null)
                {

                    // Major and Minor are converted to text again for every comparison. A version
                    // whose texts are "4" and "10" reaches the major 4 group and returns true at
                    // the "10" test.
                    if (info.FunctionVersion.Major.ToString().Equals("1"))
                    {
                        if (info.FunctionVersion.Minor.ToString().Equals("0"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("1"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("2"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("3"))
                        {
                            return true;
                        }
                    }
                    else if (info.FunctionVersion.Major.ToString().Equals("2"))
                    {
                        if (info.FunctionVersion.Minor.ToString().Equals("0"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("1"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("5"))
                        {
                            return true;
                        }
                    }
                    else if (info.FunctionVersion.Major.ToString().Equals("3"))
                    {
                        // Major 3 accepts minor text "5" to "8" only, the same set as the other
                        // overload.
                        if (info.FunctionVersion.Minor.ToString().Equals("5"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("6"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("7"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("8"))
                        {
                            return true;
                        }
                    }
                    else if (info.FunctionVersion.Major.ToString().Equals("4"))
                    {
                        // Major 4 group: the same twelve minors as the string overload, with "3"
                        // and "4" absent.
                        if (info.FunctionVersion.Minor.ToString().Equals("0"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("1"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("2"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("5"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("6"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("7"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("8"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("9"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("10"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("11"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("12"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("13"))
                        {
                            return true;
                        }
                    }
                    else if (info.FunctionVersion.Major.ToString().Equals("5"))
                    {
                        // Major 5 accepts minor text "0" through "6". Anything else reaches the
                        // final false.
                        if (info.FunctionVersion.Minor.ToString().Equals("0"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("1"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("2"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("3"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("4"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("5"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("6"))
                        {
                            return true;
                        }
                    }
                }
            }

            // Reached when info is null, the type text differs from SETUP, FunctionVersion is
            // null, or the pair is not listed.
            return false;
        }

        /// <summary>
        /// Builds a FunctionVersion from a SetupFunctionVersionType value. It covers the same 30
        /// pairs as EnumVersion, and every case passes ApplicationType.Setup with the major and
        /// minor as strings. A value without a case returns null, so callers must check the result.
        /// </summary>
        public static IF.Common.FunctionVersionNS.FunctionVersion ToFunctionVersion(SetupFunctionVersionType fvType)
        {
            // Starts as null so that any value with no case below, including an out-of-range cast,
            // is returned as null.
            IF.Common.FunctionVersionNS.FunctionVersion version = null;

            // Each matching case constructs a new object on every call. No instance is cached or
            // shared between calls.
            switch (fvType)
            {
                // For example, v1_0 yields major "1" and minor "0", the pair that Version and
                // ToEnumVersion map to V1_0.
                case SetupFunctionVersionType.v1_0:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "1", "0");
                    }
                    break;
                case SetupFunctionVersionType.v1_1:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "1", "1");
                    }
                    break;
                case SetupFunctionVersionType.v1_2:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "1", "2");
                    }
                    break;
                case SetupFunctionVersionType.v1_3:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "1", "3");
                    }
                    break;
                case SetupFunctionVersionType.v2_0:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "2", "0");
                    }
                    break;
                case SetupFunctionVersionType.v2_1:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "2", "1");
                    }
                    break;
                // v2_5 produces minor "5". No case exists for 2.2 to 2.4, consistent with the gap
                // in EnumVersion.
                case SetupFunctionVersionType.v2_5:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "2", "5");
                    }
                    break;
                case SetupFunctionVersionType.v3_5:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "3", "5");
                    }
                    break;
                case SetupFunctionVersionType.v3_6:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "3", "6");
                    }
                    break;
                case SetupFunctionVersionType.v3_7:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "3", "7");
                    }
                    break;
                case SetupFunctionVersionType.v3_8:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "3", "8");
                    }
                    break;
                case SetupFunctionVersionType.v4_0:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "0");
                    }
                    break;
                case SetupFunctionVersionType.v4_1:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "1");
                    }
                    break;
                case SetupFunctionVersionType.v4_2:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "2");
                    }
                    break;
                // First major 4 case after the gap. Minors "3" and "4" have no case.
                case SetupFunctionVersionType.v4_5:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "5");
                    }
                    break;
                case SetupFunctionVersionType.v4_6:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "6");
                    }
                    break;
                case SetupFunctionVersionType.v4_7:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "7");
                    }
                    break;
                case SetupFunctionVersionType.v4_8:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "8");
                    }
                    break;
                case SetupFunctionVersionType.v4_9:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "9");
                    }
                    break;
                // The minor is passed as the whole string "10", the exact text the support checks
                // and ToEnumVersion compare against.
                case SetupFunctionVersionType.v4_10:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "10");
                    }
                    break;
                case SetupFunctionVersionType.v4_11:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "11");
                    }
                    break;
                case SetupFunctionVersionType.v4_12:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "12");
                    }
                    break;
                case SetupFunctionVersionType.v4_13:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "13");
                    }
                    break;
                case SetupFunctionVersionType.v5_0:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "5", "0");
                    }
                    break;
                case SetupFunctionVersionType.v5_1:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "5", "1");
                    }
                    break;
                case SetupFunctionVersionType.v5_2:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "5", "2");
                    }
                    break;
                case SetupFunctionVersionType.v5_3:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "5", "3");
                    }
                    break;
                case SetupFunctionVersionType.v5_4:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "5", "4");
                    }
                    break;
                case SetupFunctionVersionType.v5_5:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "5", "5");
                    }
                    break;
                // Last case. Adding a pair here keeps the class consistent only if the same pair
                // is also added to EnumVersion, Version, both IsSupportedFunctionVersion
                // overloads, the EnumVersion switch below and ToEnumVersion.
                case SetupFunctionVersionType.v5_6:
                    {
                        version = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "5", "6");
                    }
                    break;
            }

            // Null when fvType matched no case.
            return version;
        }

        /// <summary>
        /// Works in the opposite direction to ToEnumVersion. Each EnumVersion member other than
        /// Undefine becomes a new FunctionVersion with ApplicationType.Setup and that member's
        /// major and minor as strings. Undefine, and any undeclared numeric value cast to
        /// EnumVersion, go to the default branch and return null.
        /// </summary>
        public static IF.Common.FunctionVersionNS.FunctionVersion ToFunctionVersion(FunctionVersionManager.EnumVersion version)
        {
            IF.Common.FunctionVersionNS.FunctionVersion retVersion = new IF.Common.FunctionVersionNS.FunctionVersion();

            switch (version)
            {
                // For example, V1_0 (ordinal 1) produces major "1" and minor "0".
                case FunctionVersionManager.EnumVersion.V1_0:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "1", "0");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V1_1:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "1", "1");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V1_2:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "1", "2");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V1_3:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "1", "3");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V2_0:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "2", "0");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V2_1:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "2", "1");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V2_5:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "2", "5");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V3_5:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "3", "5");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V3_6:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "3", "6");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V3_7:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "3", "7");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V3_8:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "3", "8");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V4_0:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "0");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V4_1:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "1");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V4_2:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "2");
                    }
                    break;
                // V4_5 is ordinal 15 but produces minor "5". The ordinal only fixes the position
                // in the switch, not the text.
                case FunctionVersionManager.EnumVersion.V4_5:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "5");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V4_6:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "6");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V4_7:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "7");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V4_8:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "8");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V4_9:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "9");
                    }
                    break;
                // V4_10 (ordinal 20) produces minor "10" as a single string.
                case FunctionVersionManager.EnumVersion.V4_10:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "10");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V4_11:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "11");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V4_12:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "12");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V4_13:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "4", "13");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V5_0:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "5", "0");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V5_1:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "5", "1");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V5_2:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "5", "2");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V5_3:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "5", "3");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V5_4:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "5", "4");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V5_5:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "5", "5");
                    }
                    break;
                case FunctionVersionManager.EnumVersion.V5_6:
                    {
                        retVersion = new IF.Common.FunctionVersionNS.FunctionVersion(IF.ApplicationSettingNS.ApplicationType.Setup, "5", "6");
                    }
                    break;
                // Catches Undefine (0) and any cast integer outside 1 to 30. Null is the only
                // result that signals an unmapped version.
                default:
                    {
                        retVersion = null;
                    }
                    break;
            }
            // Callers must test for null before using the result.
            return retVersion;
        }

        /// <summary>
        /// Maps a FunctionVersion to its ordinal by testing all 30 combinations of application
        /// type, major and minor; since the pairs are distinct, at most one can match. A null
        /// argument, an application type other than SETUP, or an unlisted pair returns Undefine.
        /// Because string == is used, null members just fail to match and nothing is thrown.
        /// </summary>
        public static FunctionVersionManager.EnumVersion ToEnumVersion(IF.Common.FunctionVersionNS.FunctionVersion version)
        {
            // Checked first so that the member accesses below never run on a null reference.
            if (version == null)
                return FunctionVersionManager.EnumVersion.Undefine;

            // Every test repeats the application-type check, so a version from another application
            // type never matches, even if its major and minor are listed.
            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "1" && version.Minor == "0")
                return FunctionVersionManager.EnumVersion.V1_0;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "1" && version.Minor == "1")
                return FunctionVersionManager.EnumVersion.V1_1;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "1" && version.Minor == "2")
                return FunctionVersionManager.EnumVersion.V1_2;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "1" && version.Minor == "3")
                return FunctionVersionManager.EnumVersion.V1_3;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "2" && version.Minor == "0")
                return FunctionVersionManager.EnumVersion.V2_0;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "2" && version.Minor == "1")
                return FunctionVersionManager.EnumVersion.V2_1;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "2" && version.Minor == "5")
                return FunctionVersionManager.EnumVersion.V2_5;

            // For example, major "3" with minor "5" fails the seven earlier tests and returns V3_5
            // (8) here.
            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "3" && version.Minor == "5")
                return FunctionVersionManager.EnumVersion.V3_5;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "3" && version.Minor == "6")
                return FunctionVersionManager.EnumVersion.V3_6;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "3" && version.Minor == "7")
                return FunctionVersionManager.EnumVersion.V3_7;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "3" && version.Minor == "8")
                return FunctionVersionManager.EnumVersion.V3_8;

            // Major 4 tests start here. Minors "3" and "4" have no test and end at Undefine.
            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "4" && version.Minor == "0")
                return FunctionVersionManager.EnumVersion.V4_0;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "4" && version.Minor == "1")
                return FunctionVersionManager.EnumVersion.V4_1;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "4" && version.Minor == "2")
                return FunctionVersionManager.EnumVersion.V4_2;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "4" && version.Minor == "5")
                return FunctionVersionManager.EnumVersion.V4_5;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "4" && version.Minor == "6")
                return FunctionVersionManager.EnumVersion.V4_6;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "4" && version.Minor == "7")
                return FunctionVersionManager.EnumVersion.V4_7;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "4" && version.Minor == "8")
                return FunctionVersionManager.EnumVersion.V4_8;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "4" && version.Minor == "9")
                return FunctionVersionManager.EnumVersion.V4_9;

            // Minor "10" is compared as a whole string, so it is never confused with the "1" test
            // under major 4.
            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "4" && version.Minor == "10")
                return FunctionVersionManager.EnumVersion.V4_10;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "4" && version.Minor == "11")
                return FunctionVersionManager.EnumVersion.V4_11;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "4" && version.Minor == "12")
                return FunctionVersionManager.EnumVersion.V4_12;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "4" && version.Minor == "13")
                return FunctionVersionManager.EnumVersion.V4_13;

            // Major 5 tests cover minors "0" through "6" and return ordinals 24 to 30.
            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "5" && version.Minor == "0")
                return FunctionVersionManager.EnumVersion.V5_0;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "5" && version.Minor == "1")
                return FunctionVersionManager.EnumVersion.V5_1;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "5" && version.Minor == "2")
                return FunctionVersionManager.EnumVersion.V5_2;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "5" && version.Minor == "3")
                return FunctionVersionManager.EnumVersion.V5_3;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "5" && version.Minor == "4")
                return FunctionVersionManager.EnumVersion.V5_4;

            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "5" && version.Minor == "5")
                return FunctionVersionManager.EnumVersion.V5_5;

            // Final test. V5_6 is the highest ordinal, 30.
            if (version.ApplicationType == FunctionVersionManager.SETUP && version.Major == "5" && version.Minor == "6")
                return FunctionVersionManager.EnumVersion.V5_6;

            // Reached by every input that matched no test, including any major of "6" or higher.
            return FunctionVersionManager.EnumVersion.Undefine;
        }
    }
}

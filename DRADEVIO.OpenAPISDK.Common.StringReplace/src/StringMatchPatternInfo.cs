/*
 * Holds the description of one masking rule: the main regex and its replacement, an optional sub
 * regex and its replacement, a flag that turns the sub regex on, and the type that decides under
 * which mask modes the rule acts. StringPasswordRegex compiles Pattern and SubPattern and copies
 * both replacements when it is built, but keeps this object and reads HasSubPattern and
 * PatternType again on each Replace call.
 */
using System;

namespace DRADEVIO.OpenAPISDK.Common.StringReplace
{
    /// <summary>
    /// 文字列固定文抽出情報クラス
    /// </summary>
    public class StringMatchPatternInfo
    {
        #region private field
        /// <summary>
        /// 正規表現情報
        /// </summary>
        private string m_Pattern;

        /// <summary>
        /// 正規表現置換文字
        /// </summary>
        private string m_Replace;

        /// <summary>
        /// サブ正規表現情報
        /// </summary>
        private string m_SupPattern;

        /// <summary>
        /// サブ正規表現置換文字
        /// </summary>
        private string m_SubReplace;

        /// <summary>
        /// サブ正規表現有無
        /// </summary>
        private bool m_HasSubPattern;

        /// <summary>
        /// 正規表現タイプ
        /// </summary>
        private PatternType m_PatternType;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StringMatchPatternInfo()
        {
            // Empty strings make StringPasswordRegex compile no main regex, so a rule left at
            // these defaults returns every text unchanged.
            m_Pattern = string.Empty;
            m_Replace = string.Empty;
            m_SupPattern = string.Empty;
            m_SubReplace = string.Empty;
            m_HasSubPattern = false;
            // Password is the default, so a rule with no type set acts under both PasswordOnly and
            // PasswordAndCustomValue.
            m_PatternType = DRADEVIO.OpenAPISDK.Common.StringReplace.PatternType.Password;
        }

        /// <summary>
        /// 正規表現情報プロパティ
        /// </summary>
        public string Pattern
        {
            get
            {
                return m_Pattern;
            }
            set
            {
                // Setting this after the rule is built has no effect, as the regex was already
                // compiled.
                m_Pattern = value;
            }
        }

        /// <summary>
        ///  正規表現置換文字プロパティ
        /// </summary>
        public string Replace
        {
            get
            {
                return m_Replace;
            }
            set
            {
                m_Replace = value;
            }
        }
        /// <summary>
        /// サブ正規表現情報プロパティ
        /// </summary>
        public String SubPattern
        {
            get
            {
                return m_SupPattern;
            }
            set
            {
                m_SupPattern = value;
            }
        }
        /// <summary>
        /// サブ正規表現置換文字プロパティ
        /// </summary>
        public string SubReplace
        {
            get
            {
                return m_SubReplace;
            }
            set
            {
                m_SubReplace = value;
            }
        }
        /// <summary>
        /// サブ正規表現有無プロパティ
        /// </summary>
        public bool HasSubPattern
        {
            get
            {
                return m_HasSubPattern;
            }
            set
            {
                // Sub masking needs both this flag and a SubPattern that was non-empty when the
                // rule was built.
                m_HasSubPattern = value;
            }
        }
        /// <summary>
        /// 正規表現タイププロパティ
        /// </summary>
        public PatternType PatternType
        {
            get
            {
                return m_PatternType;
            }
            set
            {
                m_PatternType = value;
            }
        }

    }
}

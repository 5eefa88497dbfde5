using System;
using System.Text.RegularExpressions;
using DRADEVIO.OpenAPISDK.Common.StringReplace;

namespace DRADEVIO.OpenAPISDK.Common.StringReplace
{
    /// <summary>
    /// パスワード文字列マスククラス
    /// </summary>
    public class StringPasswordRegex : RegexAbstract
    {
        /// <summary>
        /// 正規表現
        /// </summary>
        private Regex m_Pattern;

        /// <summary>
        /// サブ正規表現
        /// </summary>
        private Regex m_SubPattern;

        /// <summary>
        /// 正規表現置換文字
        /// </summary>
        private string m_ReplaceString;

        /// <summary>
        /// サブ正規表現置換文字
        /// </summary>
        private string m_SubReplaceString;

        /// <summary>
        /// 文字列パターン情報
        /// </summary>
        private StringMatchPatternInfo m_StringMatchPatternInfo;

        /// <summary>
        /// 文字列固定文コンストラクタ
        /// </summary>
        /// <param name="stringMatchPatternInfo">文字列パターン情報</param>
        public StringPasswordRegex(StringMatchPatternInfo stringMatchPatternInfo)
        {
            m_StringMatchPatternInfo = stringMatchPatternInfo;
            if (m_StringMatchPatternInfo != null)
            {
                // With an empty pattern, m_Pattern stays null and Replace returns its input
                // untouched.
                if (!string.IsNullOrEmpty(m_StringMatchPatternInfo.Pattern))
                {
                    m_Pattern = new Regex(m_StringMatchPatternInfo.Pattern);
                }
                if (!string.IsNullOrEmpty(m_StringMatchPatternInfo.SubPattern))
                {
                    m_SubPattern = new Regex(m_StringMatchPatternInfo.SubPattern);
                }
                m_ReplaceString = m_StringMatchPatternInfo.Replace;
                // A null Replace value becomes "", so a match would be deleted from the text
                // rather than masked.
                if (string.IsNullOrEmpty(m_ReplaceString))
                {
                    m_ReplaceString = "";
                }
                m_SubReplaceString = m_StringMatchPatternInfo.SubReplace;
                if (string.IsNullOrEmpty(m_SubReplaceString))
                {
                    m_SubReplaceString = "";
                }
            }
        }

        /// <summary>
        ///  文字列マスク処理
        /// </summary>
        /// <param name="target">　ログ出力対象文字</param>
        /// <param name="replaceType">　マスク種別</param>
        /// <returns>マスクされた文字</returns>
        public override string Replace(string target, ReplaceType replaceType)
        {
            // This also covers a null pattern info passed to the constructor, since m_Pattern is
            // then never set.
            if (m_Pattern == null)
            {
                return target;
            }

            bool isMatch = false;

            // With PasswordOnly, CustomValue entries never match. With PasswordAndCustomValue,
            // both types do.
            switch (replaceType)
            {
                case ReplaceType.PasswordOnly:
                    if (m_StringMatchPatternInfo.PatternType == PatternType.Password)
                    {
                        isMatch = m_Pattern.IsMatch(target);
                    }
                    break;

                case ReplaceType.PasswordAndCustomValue:
                    if (m_StringMatchPatternInfo.PatternType == PatternType.Password
                      || m_StringMatchPatternInfo.PatternType == PatternType.CustomValue)
                    {
                        isMatch = m_Pattern.IsMatch(target);
                    }
                    break;

                default:
                    break;

            }


            // When isMatch is false here, the text came through no pattern or belongs to an
            // excluded type.
            if (isMatch)
            {
                // サブ正規表現があり、処理ある場合、サブ正規表現＋パスワードのマスク
                if (m_StringMatchPatternInfo.HasSubPattern && m_SubPattern != null)
                {
                    string matchString = string.Empty;
                    // パスワード取得
                    foreach (Match match in m_Pattern.Matches(target))
                    {
                        matchString = match.Value;
                        isMatch = m_SubPattern.IsMatch(matchString);
                        // The loop stops at the first block holding a Value element. If no block
                        // holds one, isMatch stays false and the text is returned without masking.
                        if (isMatch) break;
                    }

                    // パスワード存在場合、パスワード置換文字列の生成
                    if (isMatch)
                    {
                        // Value値を抜かしたパターンを置換する文字列を取得
                        m_SubPattern.Match(matchString);
                        // This becomes the first block holding a Value element, with only its
                        // Value contents masked. For example,
                        // "<CustomValue><Name>a</Name><Value>x</Value></CustomValue>" becomes
                        // "<CustomValue><Name>a</Name><Value>****</Value></CustomValue>". The
                        // result is stored in m_ReplaceString and stays in place for later calls
                        // on this instance.
                        m_ReplaceString = m_SubPattern.Replace(matchString, m_SubReplaceString);
                    }
                }

                // パスワードがあるばあい、置換処理。
                if (isMatch)
                {
                    // With a sub pattern, each match has its own Value contents masked; otherwise
                    // every match is replaced with the same replacement string.
                    m_Pattern.Match(target);
                    return (m_StringMatchPatternInfo.HasSubPattern && m_SubPattern != null)
                        ? m_Pattern.Replace(target, m => m_SubPattern.Replace(m.Value, m_SubReplaceString))
                        : m_Pattern.Replace(target, m_ReplaceString);
                }
            }
            return target;
        }
    }
}

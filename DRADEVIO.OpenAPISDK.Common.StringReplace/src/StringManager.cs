/*
 * Masks secret values in XML-style text before logging, using the rules held in m_PatternList. The
 * constructor fills that list with default rules for password-type elements and for blocks whose
 * Value children are masked, and InitializeStringPattern can later swap in another list. Replace
 * passes the text through each rule in list order, so each rule sees the previous rule's output,
 * and the mask type decides which rules act.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.Common.StringReplace
{
    /// <summary>
    ///  Message Control Utility class
    /// </summary>
    public class StringManager
    {
        /// <summary>
        /// Regex pattern list
        /// </summary>
        private List<RegexAbstract> m_PatternList = new List<RegexAbstract>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StringManager()
        {
            // Without this call the list would start empty and Replace would return every text
            // unchanged until InitializeStringPattern is called.
            InitializeDefaultPatterns();
        }

        /// <summary>
        /// Initialize  Regex pattern
        /// </summary>
        private void InitializeDefaultPatterns()
        {
            // Descriptions are gathered here and turned into compiled rules only at the end, so
            // the order of adding is the order in which Replace applies them.
            List<StringMatchPatternInfo> patternList = new List<StringMatchPatternInfo>();
            StringMatchPatternInfo pattern = new StringMatchPatternInfo();
            pattern.PatternType = PatternType.Password;
            // [^<>]* matches content without angle brackets, so "<Password>abc</Password>" becomes
            // "<Password>****</Password>", and the self-closing "<Password />" is also rewritten
            // to that full masked element.
            pattern.Pattern = "<Password>([^<>]*)</Password>|<Password />";
            pattern.Replace = "<Password>****</Password>";
            patternList.Add(pattern);
            pattern = new StringMatchPatternInfo();
            pattern.PatternType = PatternType.Password;
            pattern.Pattern = "<UserPassword>([^<>]*)</UserPassword>|<UserPassword />";
            pattern.Replace = "<UserPassword>****</UserPassword>";
            patternList.Add(pattern);
            pattern = new StringMatchPatternInfo();
            pattern.PatternType = PatternType.Password;
            pattern.Pattern = "<TrackPassword>([^<>]*)</TrackPassword>|<TrackPassword />";
            pattern.Replace = "<TrackPassword>****</TrackPassword>";
            patternList.Add(pattern);

            pattern = new StringMatchPatternInfo();
            pattern.PatternType = PatternType.CustomValue;
            // With the sub pattern set, StringPasswordRegex masks only the Value contents inside
            // each matched block and keeps the other children; being CustomValue type, this rule
            // acts only under PasswordAndCustomValue.
            pattern.HasSubPattern = true;
            // The greedy .* spans from the first opening tag to the last closing tag on one line,
            // since . does not match a newline by default.
            pattern.Pattern = "<CustomAuthValue>.*</CustomAuthValue>";
            pattern.Replace = "<CustomAuthValue>****</CustomAuthValue>";
            pattern.SubPattern = "<Value>([^<>]*)</Value>|<Value />";
            pattern.SubReplace = "<Value>****</Value>";
            patternList.Add(pattern);

            pattern = new StringMatchPatternInfo();
            pattern.PatternType = PatternType.CustomValue;
            pattern.HasSubPattern = true;
            pattern.Pattern = "<CustomValue>.*</CustomValue>";
            pattern.Replace = "<CustomValue>****</CustomValue>";
            pattern.SubPattern = "<Value>([^<>]*)</Value>|<Value />";
            pattern.SubReplace = "<Value>****</Value>";

            patternList.Add(pattern);
            pattern = new StringMatchPatternInfo();
            pattern.PatternType = PatternType.Password;
            pattern.Pattern = "<EncryptedPassword>([^<>]*)</EncryptedPassword>|<EncryptedPassword />";
            pattern.Replace = "<EncryptedPassword>****</EncryptedPassword>";
            patternList.Add(pattern);
            pattern = new StringMatchPatternInfo();
            pattern.PatternType = PatternType.Password;
            pattern.Pattern = "<DocumentPermissionPassword>([^<>]*)</DocumentPermissionPassword>|<DocumentPermissionPassword />";
            pattern.Replace = "<DocumentPermissionPassword>****</DocumentPermissionPassword>";
            patternList.Add(pattern);
            pattern = new StringMatchPatternInfo();
            pattern.PatternType = PatternType.Password;
            pattern.Pattern = "<PrintServerPassword>([^<>]*)</PrintServerPassword>|<PrintServerPassword />";
            pattern.Replace = "<PrintServerPassword>****</PrintServerPassword>";
            patternList.Add(pattern);
            pattern = new StringMatchPatternInfo();
            pattern.PatternType = PatternType.Password;
            // Password type with a sub pattern, so even under PasswordOnly only the Value contents
            // inside this block are masked.
            pattern.HasSubPattern = true;
            pattern.Pattern = "<InitPasswordSetting>.*</InitPasswordSetting>";
            pattern.Replace = "<InitPasswordSetting>****</InitPasswordSetting>";
            pattern.SubPattern = "<Value>([^<>]*)</Value>|<Value />";
            pattern.SubReplace = "<Value>****</Value>";

            patternList.Add(pattern);
            pattern = new StringMatchPatternInfo();
            pattern.PatternType = PatternType.Password;
            pattern.Pattern = "<FileuploadPassword>([^<>]*)</FileuploadPassword>|<FileuploadPassword />";
            pattern.Replace = "<FileuploadPassword>****</FileuploadPassword>";
            patternList.Add(pattern);
            this.InitializeStringPattern(patternList);
        }

        /// <summary>
        /// Initialize  Regex pattern
        /// </summary>
        public void InitializeStringPattern(List<StringMatchPatternInfo> listPattern)
        {
            // A null list keeps the current rules; any other list, even an empty one, replaces
            // them, and an empty one leaves Replace returning text unchanged.
            if (listPattern != null)
            {
                m_PatternList.Clear();
                foreach (StringMatchPatternInfo info in listPattern)
                {
                    // Each rule compiles its regexes once here and keeps the description to read
                    // its type and sub-pattern flag on every call.
                    StringPasswordRegex pass = new StringPasswordRegex(info);
                    m_PatternList.Add(pass);
                }
            }
        }
        /// <summary>
        /// Decide the mask for the specified character before log output.
        /// </summary>
        /// <param name="target">Target character</param>
        /// <param name="replaceType">Mask type</param>
        /// <returns>Masked character string</returns>
        public string Replace(string target, ReplaceType replaceType)
        {
            // The aliases share values with the three named members, so LogDebug (2) passes and is
            // handled as PasswordAndCustomValue; a cast number outside 0 to 2 returns the text
            // unmasked.
            if (!Enum.IsDefined(typeof(ReplaceType), replaceType) || replaceType == ReplaceType.None)
            {
                return target;
            }
            foreach (RegexAbstract reg in m_PatternList)
            {
                target = reg.Replace(target, replaceType);
            }
            return target;
        }

    }
}

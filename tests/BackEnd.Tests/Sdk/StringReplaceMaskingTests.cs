/*
 * Checks the log-masking levels of StringManager.Replace. Password contents are replaced with four
 * asterisks at both masking levels. CustomValue Value contents are replaced only at
 * PasswordAndCustomValue. None leaves the text unchanged.
 */
using DRADEVIO.OpenAPISDK.Common.StringReplace;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>Log masking (029 StringManager), on which the 026/027 loggers rely for every message body they write.</summary>
    public class StringReplaceMaskingTests
    {
        [Fact]
        public void Replace_MasksPasswordsAlways_AndCustomValuesOnlyAtTheStrictLevel()
        {
            const string body = "<Req><UserName>u</UserName><Password>secret</Password><CustomValue><Name>n</Name><Value>cv</Value></CustomValue></Req>";
            var manager = new StringManager();

            string passwordOnly = manager.Replace(body, ReplaceType.PasswordOnly);
            Assert.Equal("<Req><UserName>u</UserName><Password>****</Password><CustomValue><Name>n</Name><Value>cv</Value></CustomValue></Req>", passwordOnly);

            // At the stricter level, only the Value inside CustomValue is masked, while its Name
            // "n" is kept.
            string both = manager.Replace(body, ReplaceType.PasswordAndCustomValue);
            Assert.Equal("<Req><UserName>u</UserName><Password>****</Password><CustomValue><Name>n</Name><Value>****</Value></CustomValue></Req>", both);

            Assert.Equal(body, manager.Replace(body, ReplaceType.None));
        }

        [Fact]
        public void Replace_MasksEachBlockOnItsOwnLine_WhenTheFirstHoldsNoValue()
        {
            // The first InitPasswordSetting has no Value, so the Value masked here must be the one
            // inside the second block on the next line.
            string body = "<InitPasswordSetting><Name>a</Name></InitPasswordSetting>\n"
                + "<InitPasswordSetting><Name>b</Name><Value>secret</Value></InitPasswordSetting>";

            Assert.Equal("<InitPasswordSetting><Name>a</Name></InitPasswordSetting>\n"
                + "<InitPasswordSetting><Name>b</Name><Value>****</Value></InitPasswordSetting>",
                new StringManager().Replace(body, ReplaceType.PasswordOnly));
        }
    }
}

/*
 * Base for rules that StringManager applies in turn to rewrite text.
 */
namespace DRADEVIO.OpenAPISDK.Common.StringReplace
{
    public abstract class RegexAbstract
    {
        public abstract string Replace(string target, ReplaceType replaceType);
    }
}

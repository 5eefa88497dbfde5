/*
 * Holds thirty-one independent flags, one for each language choice, that say which languages can
 * be picked for a searchable PDF. ScanSearchablePDFInfo creates its own instance and exposes it as
 * LanguageSelection. Each flag is a private bool behind a public property with a plain getter and
 * setter, and the constructor sets all of them to false. Nothing links the flags, so any number
 * may be true, including none.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、Language selection(LanguageSelection)Information
    /// </summary>
    public class ScanLanguageSelectionSupportable
    {
        /// <summary>
        /// The fields match the properties below one to one and keep the same order. Adding a
        /// language takes a field, a line in the constructor and a property. Keeping all three
        /// lists in the same order makes them easy to compare.
        /// </summary>
        private bool m_Japanese;
        private bool m_English;
        private bool m_French;
        private bool m_Italian;
        private bool m_German;
        private bool m_Spanish;
        /// <summary>
        /// Names with underscores, such as China_Simplified and Guangdong_Traditional, are kept as
        /// they are. Renaming them would change the public property names that callers use.
        /// </summary>
        private bool m_China_Simplified;
        private bool m_Guangdong_Traditional;
        private bool m_Korea;
        private bool m_Dutch;
        private bool m_Danish;
        private bool m_Norway;
        private bool m_Sweden;
        private bool m_Finland;
        private bool m_Portugal;
        private bool m_Turkey;
        private bool m_Greece;
        private bool m_Czech;
        private bool m_Poland;
        private bool m_Hungary;
        private bool m_Slovak;
        private bool m_Russia;
        private bool m_Catalan;
        private bool m_Lithuanian;
        private bool m_Estonian;
        private bool m_LatvianOrLettish;
        private bool m_Slovenia;
        private bool m_Romania;
        private bool m_Ukraine;
        private bool m_Bulgarian;
        private bool m_Croatia;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanLanguageSelectionSupportable()
        {
            // Every flag is set to false, the same value C# gives a bool field by default. A new
            // object therefore shows no language as available until a caller sets at least one.
            m_Japanese = false;
            m_English = false;
            m_French = false;
            m_Italian = false;
            m_German = false;
            // These resets follow the order of the field list, so it is easy to check that none of
            // the thirty-one is skipped.
            m_Spanish = false;
            m_China_Simplified = false;
            m_Guangdong_Traditional = false;
            m_Korea = false;
            m_Dutch = false;
            m_Danish = false;
            m_Norway = false;
            m_Sweden = false;
            m_Finland = false;
            m_Portugal = false;
            m_Turkey = false;
            m_Greece = false;
            m_Czech = false;
            m_Poland = false;
            m_Hungary = false;
            m_Slovak = false;
            m_Russia = false;
            m_Catalan = false;
            m_Lithuanian = false;
            m_Estonian = false;
            m_LatvianOrLettish = false;
            m_Slovenia = false;
            m_Romania = false;
            m_Ukraine = false;
            m_Bulgarian = false;
            // Croatia is the last flag reset here. Any field added after it should also be reset
            // here so the all-false starting state stays explicit.
            m_Croatia = false;
        }


        /// <summary>
        /// Supported Japanese.
        /// </summary>
        public Boolean Japanese
        {
            // Each getter returns its stored field directly, with no lookup or caching, so a read
            // always shows the last value set.
            get { return m_Japanese; }
            // Each setter stores the value as given, with no validation. Setting Japanese to true
            // does not affect any other language flag.
            set { m_Japanese = value; }
        }

        /// <summary>
        /// Supported English.
        /// </summary>
        public Boolean English
        {
            get { return m_English; }
            // English is independent of Japanese. A caller marking both as available sets both
            // flags to true.
            set { m_English = value; }
        }

        /// <summary>
        /// Supported French.
        /// </summary>
        public Boolean French
        {
            // The class has no collection or count of the true flags. To list the available
            // languages, a caller must read each of the thirty-one properties in turn.
            get { return m_French; }
            set { m_French = value; }
        }

        /// <summary>
        /// Supported Italian.
        /// </summary>
        public Boolean Italian
        {
            get { return m_Italian; }
            set { m_Italian = value; }
        }

        /// <summary>
        /// Supported German.
        /// </summary>
        public Boolean German
        {
            get { return m_German; }
            set { m_German = value; }
        }

        /// <summary>
        /// Supported Spanish.
        /// </summary>
        public Boolean Spanish
        {
            // Setting a flag back to false after true simply overwrites it. No history is kept and
            // no change notification is raised.
            get { return m_Spanish; }
            set { m_Spanish = value; }
        }

        /// <summary>
        /// Supported Simplified Chinese.
        /// </summary>
        public Boolean China_Simplified
        {
            // The public name keeps the underscore from the field, so callers write
            // China_Simplified exactly.
            get { return m_China_Simplified; }
            set { m_China_Simplified = value; }
        }

        /// <summary>
        /// Supported Traditional Chinese.
        /// </summary>
        public Boolean Guangdong_Traditional
        {
            // Guangdong_Traditional is a separate flag from China_Simplified. The two can be true
            // together or apart.
            get { return m_Guangdong_Traditional; }
            set { m_Guangdong_Traditional = value; }
        }

        /// <summary>
        /// Supported Korean.
        /// </summary>
        public Boolean Korea
        {
            get { return m_Korea; }
            set { m_Korea = value; }
        }

        /// <summary>
        /// Supported Dutch.
        /// </summary>
        public Boolean Dutch
        {
            get { return m_Dutch; }
            set { m_Dutch = value; }
        }

        /// <summary>
        /// Supported Danish.
        /// </summary>
        public Boolean Danish
        {
            get { return m_Danish; }
            set { m_Danish = value; }
        }

        /// <summary>
        /// Supported Norwegian.
        /// </summary>
        public Boolean Norway
        {
            get { return m_Norway; }
            set { m_Norway = value; }
        }

        /// <summary>
        /// Supported Swedish.
        /// </summary>
        public Boolean Sweden
        {
            get { return m_Sweden; }
            set { m_Sweden = value; }
        }

        /// <summary>
        /// Supported Finnish.
        /// </summary>
        public Boolean Finland
        {
            get { return m_Finland; }
            set { m_Finland = value; }
        }

        /// <summary>
        /// Supported Portuguese.
        /// </summary>
        public Boolean Portugal
        {
            get { return m_Portugal; }
            set { m_Portugal = value; }
        }

        /// <summary>
        /// Supported Turkish.
        /// </summary>
        public Boolean Turkey
        {
            get { return m_Turkey; }
            set { m_Turkey = value; }
        }

        /// <summary>
        /// Supported Greek.
        /// </summary>
        public Boolean Greece
        {
            get { return m_Greece; }
            set { m_Greece = value; }
        }

        /// <summary>
        /// Supported Czech.
        /// </summary>
        public Boolean Czech
        {
            get { return m_Czech; }
            set { m_Czech = value; }
        }

        /// <summary>
        /// Supported Polish.
        /// </summary>
        public Boolean Poland
        {
            get { return m_Poland; }
            set { m_Poland = value; }
        }

        /// <summary>
        /// Supported Hungarian.
        /// </summary>
        public Boolean Hungary
        {
            get { return m_Hungary; }
            set { m_Hungary = value; }
        }

        /// <summary>
        /// Supported Slovakian.
        /// </summary>
        public Boolean Slovak
        {
            // Slovak and Slovenia are different properties backed by different fields. Mixing them
            // up when filling in values marks the wrong flag.
            get { return m_Slovak; }
            set { m_Slovak = value; }
        }

        /// <summary>
        /// Supported Russian.
        /// </summary>
        public Boolean Russia
        {
            get { return m_Russia; }
            set { m_Russia = value; }
        }

        /// <summary>
        /// Supported Catalan.
        /// </summary>
        public Boolean Catalan
        {
            get { return m_Catalan; }
            set { m_Catalan = value; }
        }

        /// <summary>
        /// Supported Lithuanian.
        /// </summary>
        public Boolean Lithuanian
        {
            get { return m_Lithuanian; }
            set { m_Lithuanian = value; }
        }

        /// <summary>
        /// Supported Estonish.
        /// </summary>
        public Boolean Estonian
        {
            get { return m_Estonian; }
            set { m_Estonian = value; }
        }

        /// <summary>
        /// Supported Latvian.
        /// </summary>
        public Boolean LatvianOrLettish
        {
            get { return m_LatvianOrLettish; }
            set { m_LatvianOrLettish = value; }
        }

        /// <summary>
        /// Supported Slovenian.
        /// </summary>
        public Boolean Slovenia
        {
            get { return m_Slovenia; }
            set { m_Slovenia = value; }
        }

        /// <summary>
        /// Supported Romanian.
        /// </summary>
        public Boolean Romania
        {
            get { return m_Romania; }
            set { m_Romania = value; }
        }

        /// <summary>
        /// Supported Ukrainian.
        /// </summary>
        public Boolean Ukraine
        {
            get { return m_Ukraine; }
            set { m_Ukraine = value; }
        }

        /// <summary>
        /// Supported Bulgarian.
        /// </summary>
        public Boolean Bulgarian
        {
            get { return m_Bulgarian; }
            set { m_Bulgarian = value; }
        }

        /// <summary>
        /// Supported Croatian.
        /// </summary>
        public Boolean Croatia
        {
            // Croatia is the last property. Counting it, the class exposes thirty-one language
            // flags, matching the thirty-one fields above.
            get { return m_Croatia; }
            set { m_Croatia = value; }
        }
    }
}

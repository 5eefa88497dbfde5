/*
 * Carries one boolean per OCR document language, 31 in all, each telling whether that language is
 * offered in the language list. ScanOcr creates one of these in its constructor and exposes it
 * through LanguageSelectable. Every flag starts true, so a fresh instance offers the whole list
 * and a caller narrows it by setting single flags to false. The properties are plain field
 * accessors with no cross-checks: all flags may be false at once, and nothing here ties a flag to
 * ScanOcr.LanguageSelection.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
        /// <summary>
        /// スキャン設定/OCRの、URL指定パスの、文書言語選択設定で表示されるリスト項目の選択仕様です。
        /// </summary>
    [Serializable()]
    public class ScanOcrLanguageSelectable
    {
        /// <summary>
        /// Each language needs its own field, constructor line and property, since no code here
        /// loops over the flags or keeps them in a collection.
        /// </summary>
        private bool m_Japanese;
        private bool m_English;
        private bool m_French;
        private bool m_Italian;
        private bool m_German;
        private bool m_Spanish;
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
        /// ScanOcrLanguageSelectable Constructor
        /// </summary>
        public ScanOcrLanguageSelectable()
        {
            // Every flag is set true explicitly. Without these lines a bool field would start
            // false and a new list would offer no language at all.
            this.m_Japanese = true;
            this.m_English = true;
            this.m_French = true;
            this.m_Italian = true;
            this.m_German = true;
            this.m_Spanish = true;
            this.m_China_Simplified = true;
            this.m_Guangdong_Traditional = true;
            this.m_Korea = true;
            this.m_Dutch = true;
            this.m_Danish = true;
            this.m_Norway = true;
            this.m_Sweden = true;
            this.m_Finland = true;
            this.m_Portugal = true;
            this.m_Turkey = true;
            this.m_Greece = true;
            this.m_Czech = true;
            this.m_Poland = true;
            this.m_Hungary = true;
            this.m_Slovak = true;
            this.m_Russia = true;
            this.m_Catalan = true;
            this.m_Lithuanian = true;
            this.m_Estonian = true;
            this.m_LatvianOrLettish = true;
            this.m_Slovenia = true;
            this.m_Romania = true;
            this.m_Ukraine = true;
            this.m_Bulgarian = true;
            // Croatia is the last of the 31 assignments. A new language field left out of this
            // constructor would start false, unlike every other one.
            this.m_Croatia = true;
        }

        /// <summary>
        /// 日本語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Japanese
        {
            // Each getter returns the stored field and each setter writes it without validation,
            // so changing one language has no effect on the others.
            get { return m_Japanese; }
            set { m_Japanese = value; }
        }

        /// <summary>
        /// 英語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool English
        {
            // English is also ScanOcr's default LanguageSelection. Setting this flag false leaves
            // that default untouched, because no code here links the two.
            get { return m_English; }
            set { m_English = value; }
        }

        /// <summary>
        /// フランス語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool French
        {
            get { return m_French; }
            set { m_French = value; }
        }

        /// <summary>
        /// イタリア語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Italian
        {
            get { return m_Italian; }
            set { m_Italian = value; }
        }

        /// <summary>
        /// ドイツ語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool German
        {
            get { return m_German; }
            set { m_German = value; }
        }

        /// <summary>
        /// スペイン語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Spanish
        {
            get { return m_Spanish; }
            set { m_Spanish = value; }
        }

        /// <summary>
        /// 中国語（簡体字）に対応するかどうかを取得または設定します。
        /// </summary>
        public bool China_Simplified
        {
            // China_Simplified and Guangdong_Traditional are separate flags, so either Chinese
            // entry can be offered without the other.
            get { return m_China_Simplified; }
            set { m_China_Simplified = value; }
        }

        /// <summary>
        /// 中国語（広東）（繁体字）に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Guangdong_Traditional
        {
            get { return m_Guangdong_Traditional; }
            set { m_Guangdong_Traditional = value; }
        }

        /// <summary>
        /// 韓国語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Korea
        {
            get { return m_Korea; }
            set { m_Korea = value; }
        }

        /// <summary>
        /// オランダ語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Dutch
        {
            get { return m_Dutch; }
            set { m_Dutch = value; }
        }

        /// <summary>
        /// デンマーク語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Danish
        {
            get { return m_Danish; }
            set { m_Danish = value; }
        }

        /// <summary>
        /// ノルウェー語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Norway
        {
            get { return m_Norway; }
            set { m_Norway = value; }
        }

        /// <summary>
        /// スウェーデン語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Sweden
        {
            get { return m_Sweden; }
            set { m_Sweden = value; }
        }

        /// <summary>
        /// フィンランド語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Finland
        {
            get { return m_Finland; }
            set { m_Finland = value; }
        }

        /// <summary>
        /// ポルトガル語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Portugal
        {
            get { return m_Portugal; }
            set { m_Portugal = value; }
        }

        /// <summary>
        /// トルコ語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Turkey
        {
            get { return m_Turkey; }
            set { m_Turkey = value; }
        }

        /// <summary>
        /// ギリシャ語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Greece
        {
            get { return m_Greece; }
            set { m_Greece = value; }
        }

        /// <summary>
        /// チェコ語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Czech
        {
            get { return m_Czech; }
            set { m_Czech = value; }
        }

        /// <summary>
        /// ポーランド語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Poland
        {
            get { return m_Poland; }
            set { m_Poland = value; }
        }

        /// <summary>
        /// ハンガリー語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Hungary
        {
            get { return m_Hungary; }
            set { m_Hungary = value; }
        }

        /// <summary>
        /// スロバキア語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Slovak
        {
            get { return m_Slovak; }
            set { m_Slovak = value; }
        }

        /// <summary>
        /// ロシア語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Russia
        {
            get { return m_Russia; }
            set { m_Russia = value; }
        }

        /// <summary>
        /// カタロニア語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Catalan
        {
            get { return m_Catalan; }
            set { m_Catalan = value; }
        }

        /// <summary>
        /// リトアニア語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Lithuanian
        {
            get { return m_Lithuanian; }
            set { m_Lithuanian = value; }
        }

        /// <summary>
        /// エストニア語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Estonian
        {
            get { return m_Estonian; }
            set { m_Estonian = value; }
        }

        /// <summary>
        /// ラトビア語（レット語）に対応するかどうかを取得または設定します。
        /// </summary>
        public bool LatvianOrLettish
        {
            get { return m_LatvianOrLettish; }
            set { m_LatvianOrLettish = value; }
        }

        /// <summary>
        /// スロベニア語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Slovenia
        {
            get { return m_Slovenia; }
            set { m_Slovenia = value; }
        }

        /// <summary>
        /// ルーマニア語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Romania
        {
            get { return m_Romania; }
            set { m_Romania = value; }
        }

        /// <summary>
        /// ウクライナ語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Ukraine
        {
            get { return m_Ukraine; }
            set { m_Ukraine = value; }
        }

        /// <summary>
        /// ブルガリア語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Bulgarian
        {
            get { return m_Bulgarian; }
            set { m_Bulgarian = value; }
        }

        /// <summary>
        /// クロアチア語に対応するかどうかを取得または設定します。
        /// </summary>
        public bool Croatia
        {
            // Like every other flag here, Croatia is part of the serialized form because the class
            // is Serializable.
            get { return m_Croatia; }
            set { m_Croatia = value; }
        }
    }
}

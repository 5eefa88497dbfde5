using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Text.RegularExpressions;


namespace DRADEVIO.OpenAPISDK.CommonLibrary.IF
{
    /// <summary>
    /// 各データモデルクラスの基底クラスを表す。
    /// </summary>
    public abstract class DataModelsBase
    {

        /// <summary>
        /// リクエスト部を文字列形式にシリアライズを行います。
        /// </summary>
        /// <returns>指定したリクエスト部を基に、シリアライズされた文字列形式を返します。</returns>
        protected string XmlSerialize()
        {
            //Create Xml Serializer
            XmlSerializer serializer = new XmlSerializer(this.GetType());
            if (serializer == null)
            {
                //Error termination
                return null;
            }

            MemoryStream memoryStream = new MemoryStream();
            if (memoryStream == null)
            {
                //Error termination
                return null;
            }

            //Create Xml Text Writer
            XmlTextWriter writer = new XmlTextWriter(memoryStream, Encoding.UTF8);
            if (writer == null)
            {
                //Error termination
                return null;
            }

            // The writer is never flushed before the stream is rewound, so the read sees only what
            // XmlTextWriter has already pushed to the stream.
            serializer.Serialize(writer, this);
            // Rewind so the reader starts at the first serialized byte rather than at the end of
            // the stream.
            memoryStream.Seek(0, SeekOrigin.Begin);
            StreamReader reader = new StreamReader(memoryStream, Encoding.UTF8);
            if (reader == null)
            {
                //Error termination
                return null;
            }
            string retValue = reader.ReadToEnd();
            // The declaration and namespace attributes are stripped so every data model yields
            // plain XML that XmlDeserialize can read back.
            return RemoveXMLNamespace(retValue);
        }

        /// <summary>
        /// ファイル、ストリーム等から読み込んだデータをデシャライズを行う。
        /// </summary>
        /// <param name="s">シリアライズされた文字列。</param>
        /// <returns>指定した文字列を基に、デシリアライズされたオブジェクトを返します。リクエストの場合はRequestのデシリアライズしたオブジェクトを返します。</returns>
        protected object XmlDeserialize(string s)
        {
            //Removing namespace strings
            string orgString = RemoveXMLNamespace(s);
            //Create Xml Serializer
            XmlSerializer serializer = new XmlSerializer(this.GetType());
            if (serializer == null)
            {
                //Error termination
                return null;
            }

            MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(orgString));
            if (memoryStream == null)
            {
                //Error termination
                return null;
            }

            object retValue = null;
            //Create Xml Text Reader
            using (XmlTextReader reader = new XmlTextReader(memoryStream))
            {
                // DTDs are ignored and no resolver is set, so external entities in the input are
                // never fetched.
                reader.DtdProcessing = DtdProcessing.Ignore;
                reader.XmlResolver = null;

                if (reader != null)
                {
                    retValue = serializer.Deserialize(reader);
                }
            }
            return retValue;
        }

        /// <summary>
        /// 文字列から領域名や名前空間の文字列を取り除いた文字列を返します。
        /// </summary>
        /// <returns>指定した値から、XMLの領域名や名前空間の文字列を取り除いた文字列を返します。</returns>
        private string RemoveXMLNamespace(string s)
        {
            string ret = s;
            // Drops the XML declaration, e.g. the "<?xml version=... encoding=...?>" line the
            // writer emits.
            Regex regex = new Regex("<\\?xml [^>]*>");
            if (regex.IsMatch(ret))
            {
                ret = regex.Replace(ret, "");
            }
            // Keeps only the element name of any start tag carrying xmlns, so all its other
            // attributes on that tag are dropped as well, e.g. "<Req xmlns:x=\"u\" a=\"1\">"
            // becomes "<Req>". A self-closing tag keeps its "/", e.g. "<Req xmlns:x=\"u\" />"
            // becomes "<Req/>".
            regex = new Regex(@"<([^\s>]*) xmlns[^>]*?(/?)>");
            if (regex.IsMatch(ret))
            {
                ret = regex.Replace(ret, "<$1$2>");
            }
            // Removes a prefix from start and end tags, e.g. "</ns:Body" becomes "</Body" and
            // "<ns:Body" becomes "<Body".
            regex = new Regex(@"<(/?)[^\s>:/]*:([^\s>]*)");
            if (regex.IsMatch(ret))
            {
                ret = regex.Replace(ret, "<$1$2");
            }

            return ret;
        }
    }
}

/*
 * Holds one response as an XML message plus an optional attachment stream, and lets the message be
 * read or replaced as raw text. The string property does not keep its own copy: reading it
 * serializes the XmlDocument field, and writing it parses the text into a new XmlDocument. Each
 * constructor first runs the parameterless one, which sets both fields to null, and then assigns
 * its arguments.
 */
using System;
using System.Xml;
using System.IO;

namespace DRADEVIO.OpenAPISDK.BaseLayer.AppRequest
{
    /// <summary>
    /// メッセージを格納するデータクラスです。
    /// <para>DBにApplication層からの要求により取得したメッセージを格納します。</para>
    /// </summary>
    public class AppResponse
    {
        /// <summary>
        /// OpenAPIMessage部分を格納する変数です。
        /// </summary>
        public XmlDocument OpenAPIMessage;

        /// <summary>
        /// Attachmentのバイナリ部を格納する変数です。
        /// <para>Attachmentが添付されていない場合はnullになります。</para>
        /// </summary>
        public Stream AttachStream;
                
        /// <summary>
        /// コンストラクタです。
        /// <para>作成内容は以下になります。</para>
        /// <para>・各public,internalメンバ変数の初期化</para>
        /// </summary>
        public AppResponse()
        {
            this.OpenAPIMessage = null;
            this.AttachStream = null;
        }

        /// <summary>
        /// Dbからアプリケーション層へ返す通信結果を格納する際に使用します。
        /// </summary>
        /// <param name="openAPIMessage">OpenAPIメッセージ</param>
        /// <param name="attachStream">添付ファイル</param>
        internal AppResponse(XmlDocument openAPIMessage, Stream attachStream) : this()
        {
            this.OpenAPIMessage = openAPIMessage;
            this.AttachStream = attachStream;
        }

        /// <summary>
        /// サンプルプログラム用のコンストラクタ
        /// </summary>
        /// <param name="openAPIMessageString">OpenAPIMessage内の文字列</param>
        /// <param name="attachStream">添付ファイル</param>
        internal AppResponse(String openAPIMessageString, Stream attachStream) : this()
        {
            // Goes through the property setter, so the text is parsed here and malformed XML makes
            // LoadXml throw an XmlException from this constructor.
            this.OpenAPIMessageString = openAPIMessageString;
            this.AttachStream = attachStream;
        }

        /// <summary>
        /// OpenAPIMessageを全て文字列として取得することが出来るパラメータです。
        /// このプロパティは以下の機能を含んでいます。
        /// 	getで呼んだとき：OpenAPIMessageを文字列として全て出力します。
        /// 	setで入れたとき：入力された文字列を、XMLとしてパースしOpenAPIMessageのXMLドキュメントとしてセットします。
        /// </summary>
        public String OpenAPIMessageString
        {
            get
            {
                // A null document gives null, not an empty string, matching how the setter treats
                // a null value.
                if (this.OpenAPIMessage == null) return null;
                return (String)this.OpenAPIMessage.OuterXml.Clone();
            }
            set
            {
                if (value == null)
                {
                    this.OpenAPIMessage = null;
                }
                else
                {
                    // Each set makes a new document, so callers holding the old XmlDocument keep
                    // the old content. If LoadXml then throws, the field is left holding this new,
                    // empty document.
                    this.OpenAPIMessage = new XmlDocument();
                    // With no resolver, external resources such as a referenced DTD are not
                    // fetched while loading.
                    this.OpenAPIMessage.XmlResolver = null;
                    // Whitespace between elements is kept, so the getter's OuterXml stays close to
                    // the text that was set.
                    this.OpenAPIMessage.PreserveWhitespace = true;
                    this.OpenAPIMessage.LoadXml(value);
                }
            }
        }
    }
}

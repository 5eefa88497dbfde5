/*
 * Wraps FtpWebRequest for listing, checking, creating, uploading and deleting on an FTP server.
 * Every public operation builds a fresh request through CreateRequest, which normalizes the path
 * and applies the stored credential and mode. Most operations finish through Execute, which only
 * waits for the reply and closes it. Listing parses raw LIST lines in either the UNIX or the DOS
 * layout, and CheckExist combines two listings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace DRADEVIO.CommonControl.Access
{
    /// <summary>
    /// FTPサーバーへのフォルダ一覧取得・存在確認・フォルダ作成・アップロード・削除を行う
    /// (仕分け先がFTPのとき、ScanMfpPanelManager と SortManager から使う)
    /// 指定するURIは "ftp://host:port/path" または "host:port/path" の形式
    /// </summary>
    public class FTPClient
    {
        #region 定数
        /// <summary>
        /// 匿名ログイン時のユーザー・パスワード
        /// </summary>
        private const string ANONYMOUS_USER = "anonymous";
        private const string ANONYMOUS_PASS = "anonymous@";
        private const string FTP_SCHEME = "ftp://";
        #endregion

        #region 列挙体
        /// <summary>
        /// 一覧取得種別
        /// </summary>
        public enum EnumGetListType
        {
            /// <summary>
            /// フォルダ一覧
            /// </summary>
            DIR,
            /// <summary>
            /// ファイル一覧
            /// </summary>
            FileList
        }
        #endregion

        #region プロパティ
        private NetworkCredential m_Credential;
        private bool m_IsPassive;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 匿名ログインで接続する
        /// </summary>
        /// <param name="isPassive">パッシブモード</param>
        public FTPClient(bool isPassive)
            : this(ANONYMOUS_USER, ANONYMOUS_PASS, isPassive)
        {
        }

        /// <summary>
        /// 指定ユーザーで接続する
        /// </summary>
        /// <param name="user">ユーザー名</param>
        /// <param name="pass">パスワード</param>
        /// <param name="isPassive">パッシブモード</param>
        public FTPClient(string user, string pass, bool isPassive)
        {
            // A null user or password becomes an empty string.
            m_Credential = new NetworkCredential(user ?? "", pass ?? "");
            m_IsPassive = isPassive;
        }
        #endregion

        #region Public Function
        /// <summary>
        /// URIに使えない文字(%、#)をエスケープする
        /// </summary>
        /// <param name="uri">パス</param>
        /// <returns>エスケープしたパス</returns>
        public static string ReplaceUri(string uri)
        {
            if (uri == null)
            {
                return null;
            }
            // The percent sign is escaped first, so the %23 made from # is not escaped again:
            // a#b%c becomes a%23b%25c, whereas doing # first would give a%2523b%25c.
            return uri.Replace("%", "%25").Replace("#", "%23");
        }

        /// <summary>
        /// 指定フォルダ直下のフォルダ名またはファイル名の一覧を取得する
        /// </summary>
        /// <param name="uri">フォルダのURI</param>
        /// <param name="type">一覧取得種別</param>
        /// <returns>名前の一覧</returns>
        public List<string> GetList(string uri, EnumGetListType type)
        {
            List<string> list = new List<string>();
            // The detailed listing is used rather than the name-only one, because only it shows
            // which entries are folders.
            FtpWebRequest request = CreateRequest(uri, WebRequestMethods.Ftp.ListDirectoryDetails);
            // The listing is read as text in the system default code page, one entry per line.
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.Default))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    bool isDir;
                    string name = ParseListLine(line, out isDir);
                    // Lines the parser cannot read, and the . and .. entries, are skipped.
                    if (string.IsNullOrEmpty(name) || name == "." || name == "..")
                    {
                        continue;
                    }
                    // DIR keeps folders and FileList keeps everything else, so a symbolic link (l
                    // in the UNIX layout) counts as a file.
                    if (isDir == (type == EnumGetListType.DIR))
                    {
                        list.Add(name);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 指定フォルダ直下に指定の名前(フォルダまたはファイル)が存在するかどうか
        /// </summary>
        /// <param name="uri">フォルダのURI</param>
        /// <param name="name">名前(ReplaceUri済みでも可)</param>
        /// <returns>存在すればtrue</returns>
        public bool CheckExist(string uri, string name)
        {
            // Unescaping and trimming slashes let an escaped or slash-ended name like a%23b/ match
            // the listed a#b; a null name becomes empty and never matches, since empty names are
            // skipped.
            string target = Uri.UnescapeDataString(name ?? "").Trim('/', '\\');
            // Two LIST requests are made, one per type, and the match is case-sensitive.
            List<string> names = GetList(uri, EnumGetListType.DIR);
            names.AddRange(GetList(uri, EnumGetListType.FileList));
            return names.Contains(target);
        }

        /// <summary>
        /// フォルダを作成する
        /// </summary>
        /// <param name="uri">作成するフォルダのURI</param>
        public void CreateDir(string uri)
        {
            Execute(CreateRequest(uri, WebRequestMethods.Ftp.MakeDirectory));
        }

        /// <summary>
        /// ファイルを削除する
        /// </summary>
        /// <param name="uri">削除するファイルのURI</param>
        public void DeleteFile(string uri)
        {
            Execute(CreateRequest(uri, WebRequestMethods.Ftp.DeleteFile));
        }

        /// <summary>
        /// ファイルをアップロードする
        /// </summary>
        /// <param name="uri">アップロード先ファイルのURI</param>
        /// <param name="localPath">アップロードするローカルファイル</param>
        public void Upload(string uri, string localPath)
        {
            FtpWebRequest request = CreateRequest(uri, WebRequestMethods.Ftp.UploadFile);
            // The whole file is read into memory so its length can be declared before the request
            // stream is opened.
            byte[] data = File.ReadAllBytes(localPath);
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            // The data must be written and the stream closed before Execute asks for the reply,
            // which completes the upload.
            Execute(request);
        }
        #endregion

        #region Private Function
        /// <summary>
        /// FTP要求を作成する
        /// </summary>
        private FtpWebRequest CreateRequest(string uri, string method)
        {
            string path = uri.Replace('\\', '/');
            if (!path.StartsWith(FTP_SCHEME, StringComparison.OrdinalIgnoreCase))
            {
                path = FTP_SCHEME + path;
            }
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(path));
            request.Method = method;
            request.Credentials = m_Credential;
            request.UsePassive = m_IsPassive;
            // Binary mode sends bytes unchanged, KeepAlive false closes the control connection
            // after each request, and a null Proxy means no proxy is used.
            request.UseBinary = true;
            request.KeepAlive = false;
            request.Proxy = null;
            return request;
        }

        /// <summary>
        /// 応答を受け取って閉じる
        /// </summary>
        private void Execute(FtpWebRequest request)
        {
            // GetResponse sends the command and throws WebException when the server reports
            // failure; the empty block only closes the response.
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            {
            }
        }

        /// <summary>
        /// LIST応答の１行から名前とフォルダかどうかを取り出す
        /// UNIX形式 "drwxr-xr-x 2 user group 0 Jan 01 00:00 name" と
        /// DOS形式 "01-01-24  00:00AM  &lt;DIR&gt;  name" に対応
        /// </summary>
        private static string ParseListLine(string line, out bool isDir)
        {
            isDir = false;
            string[] fields = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // A UNIX line has at least nine fields and starts with d, l or -. The field count is
            // checked first, so an empty line never has its first character read.
            if (fields.Length >= 9 && "dl-".IndexOf(line[0]) >= 0)
            {
                isDir = line[0] == 'd';
                return JoinFrom(line, 8);
            }
            if (fields.Length >= 4)
            {
                // In the DOS layout the third field is <DIR> for folders and the size otherwise,
                // and the name starts at the fourth field.
                isDir = fields[2] == "<DIR>";
                return JoinFrom(line, 3);
            }
            return null;
        }

        /// <summary>
        /// 空白区切りで index 番目の項目から行末までを返す(名前中の空白を残す)
        /// </summary>
        private static string JoinFrom(string line, int index)
        {
            // For index 8 on drwxr-xr-x 2 u g 0 Jan 01 00:00 my  file, eight fields and their
            // spaces are skipped, and my  file is returned with its inner spaces intact.
            int pos = 0;
            for (int i = 0; i < index; i++)
            {
                while (pos < line.Length && line[pos] == ' ') pos++;
                while (pos < line.Length && line[pos] != ' ') pos++;
            }
            while (pos < line.Length && line[pos] == ' ') pos++;
            return line.Substring(pos);
        }
        #endregion
    }
}

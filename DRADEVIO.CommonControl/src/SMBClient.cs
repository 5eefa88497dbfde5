using System;
using System.Text;
using System.Runtime.InteropServices;

namespace DRADEVIO.CommonControl.Access
{  
    /// <summary>
    /// ネットワークリソースの接続・切断を行う
    /// Imports mpr.dll
    /// </summary>
    public class SMBClient
    {
        //
        // APIs
        //
        #region APIs

        #region FormatMessage Win32API宣言
        private const uint FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;
        /// <summary>
        /// The ANSI entry point is chosen because no CharSet is set and the function name has no
        /// suffix.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern uint FormatMessage(
            uint dwFlags, IntPtr lpSource, uint dwMessageId, uint dwLanguageId, StringBuilder lpBuffer, int nSize, IntPtr Arguments);
        #endregion

        #region WNetAddConnection2A Win32API宣言（ネットワークリソースへの接続を行います。）
        /// <summary>
        /// ネットワークリソースを指定して、ネットワークへの接続を開始します。
        /// 資格情報、新しいメッセージ タイプを使用し、接続操作を CONNECT_REDIRECT として処理する場合は、WNetAddConnection3A 関数を使用します。
        /// </summary>
        /// <param name="lpNetResource">接続先のネットワークリソースを指定するNETRESOURCE構造体</param>
        /// <param name="lpPassword">接続先のリソースにログオンするときに使用するパスワード文字列</param>
        /// <param name="lpUsername">接続先のリソースにログオンするときに使用するユーザー名文字列</param>
        /// <param name="dwFlags">接続をどのように更新するか指定するフラグ</param>
        [DllImport("mpr.dll")]
        public static extern uint WNetAddConnection2A(
            [In] ref NETRESOURCE lpNetResource,
            [In] string lpPassword,
            [In] string lpUsername,
            [In] Int32 dwFlags);
        #endregion

        #region WNetCancelConnection2A Win32API宣言（ネットワーク リソースへの接続を切断します。）
        /// <summary>
        /// ネットワーク接続を終了します。
        /// 新しいメッセージ タイプを使用し、切断操作を CONNECT_UPDATE_PROFILE として処理する場合は、WNetCancelConnection3A 関数を使用します。
        /// </summary>
        /// <param name="lpName">システムがネットワーク接続を確立するときに使用したメッセージ文字列を指定します。</param>
        /// <param name="dwFlags">接続をどのように更新するか指定するフラグ</param>
        /// <param name="fForce">この値を指定すると、リモート リソースは、ローカル デバイスが既に関連付けられている場合でも切断されます。</param>
        [DllImport("mpr.dll")]
        public static extern uint WNetCancelConnection2A(
            [In]string lpName, 
            [In]Int32 dwFlags, 
            [In]bool fForce);
        #endregion

        #endregion


        public SMBClient()
		{
        }

        #region ネットワークリソースの構造体

        /// <summary>
        /// ネットワーク リソースの情報を格納するデータ型
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct NETRESOURCE
        {
            /// <summary>
            /// （uint型）特定のネットワーク列挙型を識別
            /// </summary>
            public uint dwScope;

            /// <summary>
            /// （uint型）ネットワーク リソースの種類
            /// メンバーが有効な値ED：列挙ハンドルを受け取る値に設定しなければなりません。
            /// </summary>
            public uint dwType;

            /// <summary>
            /// （uint型）オブジェクトのプレゼンテーションの種類
            /// メンバーが有効な値ED：列挙ハンドルを受け取る値に設定しなければなりません。
            /// </summary>
            public uint dwDisplayType;

            /// <summary>
            /// （uint型）特定のネットワーク接続の種類を識別するフラグ
            /// </summary>
            public uint dwUsage;

            /// <summary>
            /// （string型）ローカル デバイスの名前
            /// </summary>
            /// <remarks>
            /// 絶対パス（m:etc）
            /// デバイス名なしで接続がある場合は、NULLです（c:）
            /// </remarks>
            public String lpLocalName;

            /// <summary>
            /// （string型）ネットワーク リソースの名前
            /// </summary>
            public String lpRemoteName;

            /// <summary>
            /// （string型）ネットワーク リソースの説明
            /// </summary>
            public String lpComment;

            /// <summary>
            /// （string型）ネットワーク プロバイダー
            /// </summary>
            public String lpProvider;
        }
        #endregion

        #region ResourceScope, ResourceType, ResourceDisplayType, ResourceUsageフラグ列挙型
        /// <summary>
        /// 列挙するリソースの範囲を取る列挙体
        /// </summary>
        [Flags]
            public enum ResourceScope : uint
        {
            /// <summary>
            /// リソースのユーザーへの現在の接続列挙します（RESOURCE_REMEMBEREDまたはRESOURCE_GLOBALNET指定するフラグで）フラグ
            /// </summary>
            RESOURCE_CONNECTED = 0x00000001,
            /// <summary>
            /// また、ネットワーク（接続または未接続）で目に見えるすべてのリソース列挙
            /// </summary>
            RESOURCE_GLOBALNET = 0x00000002,
            /// <summary>
            /// すべてのリソースで構成されているネットワーク列挙
            /// </summary>
            RESOURCE_REMEMBERED = 0x00000003
        }



        /// <summary>
        ///   WNetAddConnection2 関数を使って接続する、共有可能リソースタイプを取る列挙体
        /// </summary>
        [Flags]
            public enum ResourceType : uint
        {
            /// <summary>
            /// すべてのリソースの列挙
            /// </summary>
            RESOURCETYPE_ANY = 0x00000000,
            /// <summary>
            /// ディスクリソースを列挙
            /// </summary>
            RESOURCETYPE_DISK = 0x00000001,
            /// <summary>
            /// プリンタリソースを列挙
            /// </summary>
            RESOURCETYPE_PRINT = 0x00000002,
            /// <summary>
            /// 未知のリソースの種類が、デバイス固有
            /// </summary>
            RESOURCETYPE_UNKNOWN = 0xFFFFFFFF,
            
        }



        /// <summary>
        ///リソースタイプを列挙しています。
        /// </summary>
        [Flags]
            public enum ResourceDisplayType : uint
        {
            /// <summary>
            /// 一般的なオブジェクトタイプを列挙
            /// </summary>
            RESOURCEDISPLAYTYPE_GENERIC = 0x00000000,
            /// <summary>
            /// 領域ドメインを示す列挙
            /// </summary>
            RESOURCEDISPLAYTYPE_DOMAIN = 0x00000001,
            /// <summary>
            /// サーバを示す列挙
            /// </summary>
            RESOURCEDISPLAYTYPE_SERVER = 0x00000002,
            /// <summary>
            /// 共有ポイントを示す列挙
            /// </summary>
            RESOURCEDISPLAYTYPE_SHARE = 0x00000003
        }



        /// <summary>
        /// 必要なリソースの特性を示します。
        /// </summary>
        [Flags]
            public enum ResourceUsage : uint
        {
            /// <summary>
            /// 接続、一般的な列挙
            /// </summary>
            RESOURCEUSAGE_CONNECTABLE = 0x00000001,
            /// <summary>
            /// ネットワーク内の子リソースを列挙
            /// </summary>
            RESOURCEUSAGE_CONTAINER = 0x00000002,
        }
        #endregion

        /// <summary>
        ///  使用するネットワーク リソースに対して接続します。
        /// </summary>
        /// <param name="remoteName">ネットワーク リソースの名前</param>
        /// <param name="user"> ユーザー名</param>
        /// <param name="pass">ユーザー名のパスワード</param>
        public void ConnectDisk(string remoteName, string user, string pass) {
	        int ret =0;
            try
            {
                // Forward slashes are accepted, so "srv/share/" becomes "\\srv\share". The leading
                // backslashes are added and one trailing backslash is removed.
                remoteName = remoteName.Replace('/','\\');
                // Substring(0, 2) throws on a name shorter than two characters, for example "a".
                // That exception becomes an SMBClientException with ErrCode 0.
                if( remoteName.Substring(0, 2) != "\\\\" ) {
                    remoteName = "\\\\" + remoteName;
                }
                // Only a single trailing backslash is removed. "\\srv\share\\" keeps one of them.
                if( remoteName.Substring(remoteName.Length-1) == "\\" ) {
                    remoteName = remoteName.Remove(remoteName.Length-1);
                }

                NETRESOURCE myNet = new NETRESOURCE();
                // Only disk resources are requested. dwScope, dwDisplayType and dwUsage stay 0
                // from the default constructor.
                myNet.dwType = (uint)ResourceType.RESOURCETYPE_DISK;
                myNet.lpRemoteName = remoteName;
                // No local device name is given, so no drive letter is mapped and the resource is
                // reached only by its UNC name.
                myNet.lpLocalName = "";
                myNet.lpProvider = null;

                if (pass == "") {
                    pass = null;
                }
                if (user == "" ) {
                    user = null;
                }

                // Empty user and password have already been turned into null here, so the call
                // falls back to the current logon credentials. Flags 0 gives a connection that is
                // not remembered in the user profile.
                ret =(int)WNetAddConnection2A(ref myNet, pass, user, 0);
            }
            catch(Exception err) {
                // ret is still 0 here unless the API call itself threw. A null remoteName or one
                // shorter than two characters fails in Substring before the call, so ErrCode is 0.
                throw new SMBClientException(err.Message) { ErrCode = ret };
            }

	        // 1219 and 1312 are treated as success, so an existing connection to the same server
	        // is tolerated. Any other nonzero code becomes an exception.
	        if ( ret != 0 && ret != 1219 && ret != 1312) {
                switch (ret) {
                    case 71:
                        throw new SMBClientException("コンピュータへの接続数が最大値に達しているため、これ以上このリモート コンピュータに接続できません。") { ErrCode = ret };
                    case 86:    // パスワードが一致しない（認証していない）
                        throw new SMBClientException("認証していない") { ErrCode = ret };
                    default:
                        StringBuilder sb = new StringBuilder(0xFF);
                        // FormatMessage fills at most 255 characters using language 0. Its return
                        // value is ignored, so if the code has no system text, the message carries
                        // only the status number.
                        FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, System.IntPtr.Zero, (uint)ret, 0, sb, sb.Capacity, System.IntPtr.Zero);
                        // The message starts with the numeric status on its own line, for example
                        // "(status=53) " followed by the system text.
                        throw new SMBClientException(String.Format("(status={0}) \r\n{1}", ret, sb.ToString())) { ErrCode = ret };
                }
            }
        }
        

        /// <summary>
        ///ネットワーク リソースの接続を解除する
        /// </summary>
        /// <param name="remoteName">切断するネットワーク リソースの名前</param>
		/// <param name="force">リソース使用できませんでごメッセージを永久に表示する場合はTrue。接続の解除の試みが失敗すれば、[再試行]、[リソース接続しませんでし回復する]ごメッセージを表示する方法失敗した場合はフォルス。</param>
		/// <returns>切断に成功した場合、<c>0</c>を返送。それ以外はエラーコード</returns>
		/// <remarks>\\servername の形式</remarks>
		public int DisConnectDisk(string remoteName, bool force) {
			int ret = 0;
			try {
				remoteName = remoteName.Replace('/', '\\');
				if( remoteName.Substring(0, 2) != "\\\\" ) {
					remoteName = "\\\\" + remoteName;
				}
				if( remoteName.Substring(remoteName.Length-1) == "\\" ) {
					remoteName = remoteName.Remove(remoteName.Length-1);
				}
				// The name passed to the cancel call must match the normalized name used by
				// ConnectDisk, or the connection will not be found. Flags 0 leaves the user
				// profile unchanged.
				ret = (int) WNetCancelConnection2A(remoteName, 0, force);
			}
			catch {
				// Any exception, including a short or null name, is reported as -1 and never
				// thrown. Callers must check the return value, where 0 means success.
				ret = -1;
			}
			return ret;
		}
    }

    /// <summary>
    /// Values are fixed at 0 and 1. Do not renumber them if they are stored or compared as
    /// integers.
    /// </summary>
    public enum EnumApplicationProduct
    {
        Basic = 0,
        Fax = 1,
        // The same two products under the names LicenseManagement (SortMaster: one basic key;
        // SortMasterExpress: basic key plus upgrade key) and SortManager use. LisenceCommon
        // stores the number, never the name.
        SortMaster = Basic,
        SortMasterExpress = Fax,
        SORTER = Basic,
        FAX = Fax
    }

    #region extend Exception
    /// <summary>
    /// SMBClientクラスのExceptionクラス
    /// </summary>
    public class SMBClientException : Exception
    {
        /// <summary>
        /// エラーコード
        /// </summary>
        private int m_ErrCode;

        /// <summary>
        /// WindowsネットワークのAPIの検出のエラーコード
        /// </summary>
        public int ErrCode
        {
            get { return m_ErrCode; }
            set { m_ErrCode = value; }
        }

        /// <summary>
        /// SMBClientExceptionクラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="message">エラーを説明するメッセージ</param>
        public SMBClientException(string message) : base(message) { }
    }
    #endregion
}

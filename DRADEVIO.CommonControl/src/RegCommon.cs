/*
 * Keeps the FTP, BoxConnector, LogManager and per-service error settings in the local machine
 * registry, under fixed subkeys of one vendor key. RegInitialize seeds default values, writing
 * only names that are absent, so that the getters later find values of the expected kind. Each
 * getter opens its subkey read-only, reads one value and falls back to a hard-coded result when
 * the key or value is missing or any exception occurs. Each setter opens its subkey writable and
 * reports success as a bool. User name and password go through RegSetStrCrypto and
 * RegGetStrCrypto, which wrap the Shift_JIS bytes in a checksum, XOR them with a derived key
 * stream and store them as hex text. No state is held between calls, so every method opens and
 * closes its own key.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using Microsoft.Win32;
using System.Web.UI;
using Microsoft.VisualBasic;
using System.Threading;

namespace DRADEVIO.CommonControl.Access
{
    /// <summary>
    /// Has no instance fields, so any instance behaves the same. Every setter and RegInitialize
    /// need write access to HKEY_LOCAL_MACHINE, and they return false or throw when that access is
    /// missing.
    /// </summary>
    public class RegCommon
    {
        #region 定数定義
        // 共通レジストリキー
        private const string m_conStrKey = @"SOFTWARE\SYVOZA JALNEVO\SortExpert\FTP";              //FTPサービスのレジストリサブキー
        private const string m_conStrKeyPanel = @"SOFTWARE\SYVOZA JALNEVO\SortExpert\PANEL";      //Panelサービスのレジストリサブキー
        private const string m_conStrKeySort = @"SOFTWARE\SYVOZA JALNEVO\SortExpert\SORT";          //SORTサービスのレジストリサブキー
        private const string m_conStrKeyBoxConnector = @"SOFTWARE\SYVOZA JALNEVO\SortExpert\BoxConnector";  //BoxConnectorサービスのレジストリキー
        private const string m_conStrKeyBoxConnectorSystem = @"SOFTWARE\SYVOZA JALNEVO\SortExpert\BoxConnector\SYSTEM";  //BoxConnectorサービスSYSTEMレジストリキー
        private const string m_conStrKeyBoxConnectorTcp = @"SOFTWARE\SYVOZA JALNEVO\SortExpert\BoxConnector\TCP";  //BoxConnectorサービスTCPレジストリキー
        private const string m_conStrKeyBoxConnectorFtp = @"SOFTWARE\SYVOZA JALNEVO\SortExpert\BoxConnector\FTP";  //BoxConnectorサービスFTPレジストリキー
        private const string m_conStrKeyLogManager = @"SOFTWARE\SYVOZA JALNEVO\SortExpert\LogManager";      //LogManagerサービスのレジストリサブキー


        //レジストリー変数
        private const string m_conStrAnonymousKeyName = "Anonymous";          //匿名ログインサブキー
        /// <summary>
        /// Value names 29 to 36 live directly under the FTP subkey in m_conStrKey; the names that
        /// follow mostly belong to the BoxConnector subkeys.
        /// </summary>
        private const string m_conStrControlPortKeyName = "ControlPort";      //LPポート番号サブキー
        private const string m_conStrUserKeyName = "User";                    //ログインユーザーID
        private const string m_conStrPassKeyName = "Pass";                    //ログインユーザーパスワード
        private const string m_conStrRootFolderKeyName = "RootFolder";        //容量監視フォルダパス
        private const string m_conFTPAddress = "FTPAddress";                  //FTPアドレス
        private const string m_conStrIsProx = "IsProx";                       //プロキシ認証Onパス
        private const string m_conStrLogOut = "LogOutPut";                    //ログ出力Onパス
        private const string m_conStrLogSaveDays = "LogSaveDays";             //ログ保存日数サブキー
        /// <summary>
        /// Written by RegInitialize as the initial RootFolder, and also returned by GetRootFolder
        /// whenever the stored path is empty or cannot be read.
        /// </summary>
        private const string m_strRootPath = @"C:\仕分け名人サンプルフォルダ\FTP";
        private const int m_nLogSaveDays = 30;
        /// <summary>
        /// Plain seed for both the default User and the default Pass values; it only reaches the
        /// registry after passing through RegSetStrCrypto.
        /// </summary>
        private const string m_strUserInfo = "sortexpert";
        private const string m_conStrPollingBox = "PollingBox";
        private const string m_conStrAcquireFileNumLimit = "AcquireFileNumLimit";
        private const string m_conStrHDDLimit = "HDDLimit";
        private const string m_conStrTempFileRootPath = "TempFileRootPath";
        private const string m_conStrIsMfpFileDelete = "IsMfpFileDelete";
        private const string m_conStrIsProtocolLogEnable = "IsProtocolLogEnable";
        private const string m_conStrMutexTimeout = "MutexTimeout";
        /// <summary>
        /// GetWaitTime and Port appear twice each because the same value name is used under both
        /// the BoxConnector FTP and TCP subkeys; the subkey passed alongside decides which one is
        /// meant.
        /// </summary>
        private const string m_conStrFTPGetWaitTime = "GetWaitTime";
        private const string m_conStrRecvBufSize = "RecvBufSize";
        private const string m_conStrWriteUnit = "WriteUnit";
        private const string m_conStrFTPPort = "Port";
        private const string m_conStrTCPGetWaitTime = "GetWaitTime";
        private const string m_conStrReqDataSize = "ReqDataSize";
        private const string m_conStrTCPPort = "Port";
        private const string m_conStrSSLPort = "SSLPort";
        private const string m_conStrLogManagerPort = "Port";

        /// <summary>
        /// Error code and message names are written under whichever service subkey SetErrorInfo
        /// picks, so each service keeps its own pair.
        /// </summary>
        private const string REGVALUE_ERRCODE = "eCode";
        private const string REGVALUE_ERRMSG = "eMessage";
        /// <summary>
        /// Stored as 2 for passive and any other number for active; GetPassive, IsPasv and
        /// SetPassive all follow this encoding.
        /// </summary>
        private const string REGVALUE_FTP_PASSIVE = "Passive";
        /// <summary>
        /// With 30 tries and a 10,000 ms sleep after each failed try, GetIPAddress can block for up
        /// to 300 seconds before it gives up.
        /// </summary>
        private const int m_conIntRetryCount = 30;          //IP取得リトライ回数
        private const int m_conIntRetryInterval = 1000 * 10;   //IP取得リトライ間隔 [ms]

        /// <summary>
        /// Selects the registry subkey that SetErrorInfo and GetErrorInfo use; BOX has no mapping
        /// there, so those methods return false for it.
        /// </summary>
        public enum EnumServiceType
        {
            FTP,        //FTPサービス
            PANEL,      //Panelサービス
            SORT,       //SORTサービス
            BOX,       //ボックス関連サービス
            /// <summary>
            /// Has the same underlying value as SORT, so passing it reaches the SORT subkey in
            /// every switch.
            /// </summary>
            SortManagerPortCheck = SORT,    //SORTサービスのポート使用チェック（SortManagerでの名称）
        };
        #endregion

        #region 初期化

        /// <summary>
        /// レジストリの初期化
        /// 注）他のレジストリを初期化したい場合は、関数を新規で作成する事
        /// </summary>
        /// <returns>成功：true 失敗：false</returns>
        public bool RegInitialize()
        {
            // Starts true and turns false only when the FTP key cannot be created or when any step
            // throws.
            bool blRet = true;
            try
            {
                //このRegCommonは各展開系から使われる（SetRegKey）ので強制的にレジストリWRITE権限を持つ
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, true);


                // The FTP key exists, so each value is added only if IsRegeditExist reports it
                // missing, and settings already present are kept.
                if (rk != null)
                {
                    //各レジストリ項目が無ければデフォルトを登録
                    if (IsRegeditExist(m_conStrAnonymousKeyName) == false)
                    {
                        rk.SetValue(m_conStrAnonymousKeyName, 0);
                    }
                    if (IsRegeditExist(m_conStrControlPortKeyName) == false)
                    {
                        // 21 is the standard FTP control port; GetPortNo also falls back to it
                        // when the value is missing.
                        rk.SetValue(m_conStrControlPortKeyName, 21);
                    }
                    if (IsRegeditExist(m_conStrUserKeyName) == false)
                    {
                        // User and password both start as the encoded form of the same seed
                        // string, written as uppercase hex text.
                        string strUserInfo = RegSetStrCrypto(m_strUserInfo);
                        rk.SetValue(m_conStrUserKeyName, strUserInfo);
                    }
                    if (IsRegeditExist(m_conStrPassKeyName) == false)
                    {
                        string strPassInfo = RegSetStrCrypto(m_strUserInfo);
                        rk.SetValue(m_conStrPassKeyName, strPassInfo);
                    }
                    if (IsRegeditExist(m_conStrRootFolderKeyName) == false)
                    {
                        rk.SetValue(m_conStrRootFolderKeyName, m_strRootPath);
                    }
                    if (IsRegeditExist(m_conStrIsProx) == false)
                    {
                        rk.SetValue(m_conStrIsProx, 0);
                    }
                    if (IsRegeditExist(m_conStrLogOut) == false)
                    {
                        rk.SetValue(m_conStrLogOut, 1);
                    }
                    if (IsRegeditExist(m_conStrLogSaveDays) == false)
                    {
                        rk.SetValue(m_conStrLogSaveDays, 30);       //30日
                    }
                    if (IsRegeditExist(REGVALUE_FTP_PASSIVE) == false)
                    {
                        rk.SetValue(REGVALUE_FTP_PASSIVE, 1);
                    }
                }
                else //テーブルが無ければ作成
                {
                    // Key absent: create it and write every default without checking, since a new
                    // key has no values yet.
                    rk = Registry.LocalMachine.CreateSubKey(m_conStrKey);
                    if (rk != null)
                    {
                        rk.SetValue(m_conStrAnonymousKeyName, 0);
                        rk.SetValue(m_conStrControlPortKeyName, 21);
                        //ユーザー
                        string strUserInfo = RegSetStrCrypto(m_strUserInfo);
                        rk.SetValue(m_conStrUserKeyName, strUserInfo);
                        //パスワード
                        string strPassInfo = RegSetStrCrypto(m_strUserInfo);
                        rk.SetValue(m_conStrPassKeyName, strPassInfo);
                        //仕分け名人ファイル配置フォルダ
                        rk.SetValue(m_conStrRootFolderKeyName, m_strRootPath);
                        //プロキシ認証オフ
                        rk.SetValue(m_conStrIsProx, 0);
                        //ログ出力オフ
                        rk.SetValue(m_conStrLogOut, 0);
                        //ログ保存日数
                        rk.SetValue(m_conStrLogSaveDays, 30);
                        //PASSIVEモード
                        rk.SetValue(REGVALUE_FTP_PASSIVE, 1);
                    }
                    else
                    {
                        // Creation failed. The rk.Close call after this branch then throws on the
                        // null key, and the catch block returns false.
                        blRet = false;
                    }
                }
                // The FTP key is closed before the BoxConnector sections run. An exception in any
                // section skips all later sections, so the initialization stops part way.
                rk.Close();

                //SYSTEMレジストリの初期化
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorSystem, true);
                // Unlike the FTP section, this one creates the SYSTEM key without branching, then
                // applies the same per-value existence check.
                if (rk == null)
                {
                    rk = Registry.LocalMachine.CreateSubKey(m_conStrKeyBoxConnectorSystem);
                }
                // The two-argument overload re-reads the value names of the given subkey on every
                // check, so each test sees the state left by the previous SetValue.
                if (IsRegeditExist(m_conStrKeyBoxConnectorSystem, m_conStrPollingBox) == false)
                {
                    rk.SetValue(m_conStrPollingBox, 10);
                }
                if (IsRegeditExist(m_conStrKeyBoxConnectorSystem, m_conStrAcquireFileNumLimit) == false)
                {
                    rk.SetValue(m_conStrAcquireFileNumLimit, 5);
                }
                if (IsRegeditExist(m_conStrKeyBoxConnectorSystem, m_conStrHDDLimit) == false)
                {
                    rk.SetValue(m_conStrHDDLimit, 150);
                }
                if (IsRegeditExist(m_conStrKeyBoxConnectorSystem, m_conStrTempFileRootPath) == false)
                {
                    rk.SetValue(m_conStrTempFileRootPath, "C:\\TEMP");
                }
                if (IsRegeditExist(m_conStrKeyBoxConnectorSystem, m_conStrIsMfpFileDelete) == false)
                {
                    // These two flags are stored as strings, not DWORDs. The matching getters
                    // compare their ToString() with "1", so either a string or a DWORD value of 1
                    // reads as true.
                    rk.SetValue(m_conStrIsMfpFileDelete, "1");
                }
                if (IsRegeditExist(m_conStrKeyBoxConnectorSystem, m_conStrIsProtocolLogEnable) == false)
                {
                    rk.SetValue(m_conStrIsProtocolLogEnable, "0");
                }
                if (IsRegeditExist(m_conStrKeyBoxConnectorSystem, m_conStrMutexTimeout) == false)
                {
                    // This and the numeric defaults below are written as boxed ints, which
                    // SetValue stores as DWORDs; the matching getters cast straight to int and
                    // depend on that kind.
                    rk.SetValue(m_conStrMutexTimeout, 60);
                }
                rk.Close();
                //FTPレジストリの初期化
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorFtp, true);
                if (rk == null)
                {
                    rk = Registry.LocalMachine.CreateSubKey(m_conStrKeyBoxConnectorFtp);
                }
                if (IsRegeditExist(m_conStrKeyBoxConnectorFtp, m_conStrFTPGetWaitTime) == false)
                {
                    rk.SetValue(m_conStrFTPGetWaitTime, 60);
                }
                if (IsRegeditExist(m_conStrKeyBoxConnectorFtp, m_conStrRecvBufSize) == false)
                {
                    // RecvBufSize and WriteUnit both start at 8. Their unit is not defined here;
                    // it is whatever the reading code uses.
                    rk.SetValue(m_conStrRecvBufSize, 8);
                }
                if (IsRegeditExist(m_conStrKeyBoxConnectorFtp, m_conStrWriteUnit) == false)
                {
                    rk.SetValue(m_conStrWriteUnit, 8);
                }
                if (IsRegeditExist(m_conStrKeyBoxConnectorFtp, m_conStrFTPPort) == false)
                {
                    rk.SetValue(m_conStrFTPPort, 21);
                }
                rk.Close();

                //TCPレジストリの初期化
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorTcp, true);
                if (rk == null)
                {
                    rk = Registry.LocalMachine.CreateSubKey(m_conStrKeyBoxConnectorTcp);
                }
                if (IsRegeditExist(m_conStrKeyBoxConnectorTcp, m_conStrTCPGetWaitTime) == false)
                {
                    rk.SetValue(m_conStrTCPGetWaitTime, 15);
                }
                if (IsRegeditExist(m_conStrKeyBoxConnectorTcp, m_conStrReqDataSize) == false)
                {
                    rk.SetValue(m_conStrReqDataSize, 8);
                }   
                if (IsRegeditExist(m_conStrKeyBoxConnectorTcp, m_conStrTCPPort) == false)
                {
                    // The plain TCP port is 59158 and the SSL port is the next number, 59159.
                    rk.SetValue(m_conStrTCPPort, 59158);
                }
                if (IsRegeditExist(m_conStrKeyBoxConnectorTcp, m_conStrSSLPort) == false)
                {
                    rk.SetValue(m_conStrSSLPort, 59159);
                }
                rk.Close();
            }
            catch
            {
                blRet = false;
            }
            return blRet;
        }

        #endregion

        #region プライベート

        /// <summary>
        /// レジストリ要素存在チェック
        /// </summary>
        /// <param name="name">要素名</param>
        /// <returns>存在する場合：ture 存在しない場合：false</returns>
        private bool IsRegeditExist(string name)
        {
            // Opens the FTP subkey read-only on every call. If the key is missing, rk is null,
            // GetValueNames throws, and the catch block reports false.
            bool blRet = false;

            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(m_conStrKey);
                string[] names = rk.GetValueNames();
                rk.Close();
                // The == comparison is ordinal, so only a name with exactly the same case counts
                // as present.
                foreach (string valuesName in names)
                {
                    if (valuesName == name)
                    {
                        blRet = true;
                        break;
                    }
                }
            }
            catch
            {
                blRet = false;
            }

            return blRet;
        }
        /// <summary>
        /// Same lookup as the one-argument version, but against any subkey path under
        /// HKEY_LOCAL_MACHINE; a missing subkey again gives false through the catch block.
        /// </summary>
        private bool IsRegeditExist(string key, string name)
        {
            bool blRet = false;

            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(key);
                string[] names = rk.GetValueNames();
                rk.Close();
                foreach (string valuesName in names)
                {
                    if (valuesName == name)
                    {
                        blRet = true;
                        break;
                    }
                }
            }
            catch
            {
                blRet = false;
            }

            return blRet;
        }
        /// <summary>
        /// 暗号化
        /// </summary>
        /// <param name="strValue">変換対象文字列</param>
        /// <returns>変換後文字列</returns>
        private string RegSetStrCrypto(string strValue)
        {
            // Builds the stored text: mfEncript yields the encoded bytes, and each byte becomes
            // two uppercase hex digits. For example, bytes 0x0A, 0xFF give "0AFF", and an n-byte
            // input gives 2 × (n + 2) characters.
            List<Byte> bList = new List<Byte>();
            string strHex = "";
            string retStr = "";

            //引数の値からデータ列作成
            mfEncript(ref bList, strValue);

            for (int i = 0; i < bList.Count; i++)
            {
                // "X2" pads to two digits, which RegGetStrCrypto needs because it reads the text
                // back in fixed pairs.
                strHex = bList[i].ToString("X2");
                retStr = retStr + strHex;
            }

            return retStr;
        }
        /// <summary>
        /// 指定された文字列から作成された最終データ列
        /// </summary>
        /// <param name="pDest">出力用配列</param>
        /// <param name="pStr">入力こ用配列</param>
        private static void mfEncript(ref List<Byte> pDest, string pStr)
        {
            List<Byte> bList = new List<Byte>();
            Byte bSum = 0;

            // Shift_JIS turns ASCII into one byte per character and most Japanese characters into
            // two, so the byte count can differ from the string length.
            Byte[] pByte = Encoding.GetEncoding("shift_jis").GetBytes(pStr);

            for (int i = 0; i < pByte.Length; i++)
            {
                // The cast keeps the sum modulo 256. For example, 0xF0 + 0x20 = 0x110 is stored as
                // 0x10.
                bSum = (byte)(bSum + pByte[i]);
            }

            // The checksum is placed before and after the payload. For "AB" (0x41, 0x42) the sum
            // is 0x83, giving [0x83, 0x41, 0x42, 0x83] before XOR.
            bList.Add(bSum);
            for (int i = 0; i < pByte.Length; i++)
            {
                bList.Add(pByte[i]);
            }
            bList.Add(bSum);

            // 暗号化
            mfEncriptBody(pDest, bList);
        }
        /// <summary>
        /// 指定された配列の値を暗号化して出力用配列に格納する。
        /// </summary>
        /// <param name="pDest">出力用配列</param>
        /// <param name="pSrc">入力用配列</param>
        private static void mfEncriptBody(List<Byte> pDest, List<Byte> pSrc)
        {
            // The key text is turned into a byte stream of the same length; only its characters
            // matter to the loop below.
            string strKey = "<ENCRYPTION_KEY>";
            List<Byte> cKey = new List<Byte>();
            int ioffset;

            for (int i = 0; i < strKey.Length; i++)
            {
                // Each character is shifted right by 0, 1, 2 or 3 bits in turn by position, then
                // cut to its low 8 bits. For example, a character with code 0x61 at index 1
                // becomes 0x30.
                Byte tmpChar = (Byte)(strKey[i] >> (i % 4));

                cKey.Add(tmpChar);
            }

            // 変換値を求める
            ioffset = 0;
            // The key stream repeats: when ioffset reaches the key length it goes back to 0, so
            // source byte i uses key byte i modulo the key length.
            for (int i = 0; i < pSrc.Count; i++)
            {
                if (ioffset >= cKey.Count)
                {
                    ioffset = 0;
                }

                // XOR undoes itself, (b ^ k) ^ k = b, and ioffset restarts at 0 on every call.
                // That is why mfDecript can reuse this same method to decode.
                Byte tmpChar = (Byte)(pSrc[i] ^ cKey[ioffset]);
                ioffset++;

                pDest.Add(tmpChar);
            }
        }

        /// <summary>
        /// 復号化
        /// </summary>
        /// <param name="strValue">指定レジストリ文字列</param>
        /// <returns>変換後文字列</returns>
        private string RegGetStrCrypto(string strValue)
        {
            string strRet = "";
            List<Byte> bList = new List<Byte>();

            // Each pass consumes two characters: the i++ inside the expression reads the first,
            // and the loop's own i++ moves past the second. "0AFF" yields 0x0A and then 0xFF. Text
            // of odd length makes the second read run past the end and throw.
            for (int i = 0; i < strValue.Length; i++)
            {
                Byte tmp = Byte.Parse(string.Concat("", strValue[i++].ToString(), strValue[i].ToString())
                    , System.Globalization.NumberStyles.AllowHexSpecifier);
                bList.Add(tmp);
            }

            // An empty string returns "" without decoding, because mfDecript needs at least the
            // two checksum bytes.
            if (bList.Count > 0)
            {
                strRet = mfDecript(bList);
            }

            return strRet;
        }
        /// <summary>
        /// 指定された配列の値から文字列を取得します。
        /// 検査結果が正しくない場合は空文字を返却する。
        /// </summary>
        /// <param name="pByte">対象の配列</param>
        /// <returns>取得した文字列</returns>
        private static string mfDecript(List<Byte> pByte)
        {
            List<Byte> bList = new List<Byte>();

            //暗号化
            mfEncriptBody(bList, pByte);

            // The payload is every byte except the first and last. A single decoded byte gives a
            // size of -1, and the allocation throws.
            Byte[] tmpChar = new Byte[bList.Count - 2];

            Byte bSum = 0;

            for (int i = 1; i <= bList.Count - 2; i++)
            {
                tmpChar[i - 1] = bList[i];
                // Recomputes the checksum over the payload with the same modulo-256 wrap that
                // mfEncript used.
                bSum = (byte)(bSum + bList[i]);
            }

            string strValue = Encoding.GetEncoding("shift_jis").GetString(tmpChar);

            // Both stored copies must match the recomputed sum. A wrong key stream or corrupted
            // hex fails this test, and the caller gets "" instead of garbled text.
            if (bSum != bList[0] || bSum != bList[bList.Count - 1])
            {
                return "";
            }
            else
            {
                return strValue;
            }
        }
        #endregion

        #region パブリック


        /// <summary>
        /// 匿名FTPの真偽取得
        /// </summary>
        /// <returns>匿名FTPの真偽</returns>
        public bool GetAnonymous()
        {
            // Only a stored value of exactly 1 gives true. A missing value counts as "0", and a
            // missing key or non-numeric text leaves false.
            RegistryKey rk = null;
            bool blRet = false;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, false);
                if (rk != null)
                {
                    if (int.Parse(rk.GetValue(m_conStrAnonymousKeyName, "0").ToString()) == 1)
                    {
                        blRet = true;
                    }
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return blRet;
        }

        /// <summary>
        /// プロキシ使用の真偽取得
        /// </summary>
        /// <returns>プロキシ使用の真偽</returns>
        public bool IsProxy()
        {
            RegistryKey rk = null;
            bool blRet = false;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, false);
                if (rk != null)
                {
                    // Unlike GetAnonymous, any non-zero number counts as enabled here, so 2 or -1
                    // also give true.
                    if (int.Parse(rk.GetValue(m_conStrIsProx, "0").ToString()) != 0)
                    {
                        blRet = true;
                    }
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return blRet;
        }

        /// <summary>
        /// 制御接続ポートを取得
        /// </summary>
        /// <returns>システムポート番号</returns>
        public int GetPortNo()
        {
            RegistryKey rk = null;
            int portNo = 0;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, false);
                if (rk != null)
                {
                    // A missing value falls back to "21", but a missing key or unparsable text
                    // leaves the initial 0.
                    portNo = int.Parse(rk.GetValue(m_conStrControlPortKeyName, "21").ToString());
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return portNo;
        }

        /// <summary>
        /// オープンユーザーネーム取得
        /// </summary>
        /// <returns>成功：匿名の場合はAnonymous、ログイン名を指定している場合はそのログイン名 失敗：「」</returns>
        public string GetUserName()
        {
            RegistryKey rk = null;
            string strRetUserName = "";

            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, false);

                if (rk != null)
                {
                    // Here a missing Anonymous value defaults to "1", so it counts as anonymous,
                    // whereas GetAnonymous treats the same case as false. Anonymous mode returns
                    // the literal value name "Anonymous" instead of a stored user.
                    if (int.Parse(rk.GetValue(m_conStrAnonymousKeyName, "1").ToString()) == 1)
                    {
                        //匿名ログイン
                        strRetUserName = m_conStrAnonymousKeyName;
                    }
                    else
                    {
                        //指定ｌユーザ名
                        string strValue = rk.GetValue(m_conStrUserKeyName, "A146736231617C61404AF0").ToString();
                        // Returns "" when the checksum test fails; hex that cannot be parsed
                        // throws and is absorbed by the catch below, which also leaves "".
                        strRetUserName = RegGetStrCrypto(strValue);
                    }
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return strRetUserName;
        }

        /// <summary>
        /// オープンユーザーパスワード取得
        /// </summary>
        /// <returns>成功：匿名の場合はAnonymous、パスワードを指定している場合はそのパスワード 失敗：「」</returns>
        public string GetPassword()
        {
            RegistryKey rk = null;
            string strRetPassword = "";
            string strValue = "";

            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, false);

                if (rk != null)
                {
                    // Mirrors GetUserName: anonymous mode, including a missing Anonymous value,
                    // returns "Anonymous" as the password.
                    if (int.Parse(rk.GetValue(m_conStrAnonymousKeyName, "1").ToString()) == 1)
                    {
                        //匿名ログイン
                        strRetPassword = m_conStrAnonymousKeyName;
                    }
                    else
                    {
                        //指定ユーザパスワード
                        strValue = rk.GetValue(m_conStrPassKeyName, "A146736231617C61404AF0").ToString();
                        // The decoded password, or "" when the stored hex fails the checksum test.
                        strRetPassword = RegGetStrCrypto(strValue);
                    }
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return strRetPassword;
        }

        /// <summary>
        /// 仕分け名人ファイル配置フォルダ取得
        /// </summary>
        /// <returns>仕分け名人ファイル配置フォルダ</returns>
        public string GetRootFolder()
        {
            RegistryKey rk = null;
            // Starting from the default means a missing key or a read failure still returns the
            // default path.
            string strRootPath = m_strRootPath;

            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, false);
                if (rk != null)
                {
                    strRootPath = rk.GetValue(m_conStrRootFolderKeyName, "").ToString();

                    // An empty stored value is treated as unset and replaced by the default path.
                    if (strRootPath == "")
                    {
                        strRootPath = m_strRootPath;
                    }
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return strRootPath;
        }

        /// <summary>
        /// ログ出力の真偽取得
        /// </summary>
        /// <returns>ログ出力の真偽</returns>
        public bool GetLogOutPut()
        {
            RegistryKey rk = null;
            bool blRet = false;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, false);
                if (rk != null)
                {
                    // Only exactly 1 enables logging. A missing value counts as "0", and parse
                    // failures leave false.
                    if (int.Parse(rk.GetValue(m_conStrLogOut, "0").ToString()) == 1)
                    {
                        blRet = true;
                    }
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return blRet;
        }

        /// <summary>
        ///ログ保存日数取得
        /// </summary>
        /// <returns>ログ保存日数</returns>
        public int GetLogSaveDays()
        {
            RegistryKey rk = null;
            int logSaveDays = 0;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, false);
                if (rk != null)
                {
                    // A missing value falls back to "30", but a missing key or unparsable text
                    // leaves 0, which callers may have to treat as unset.
                    logSaveDays = int.Parse(rk.GetValue(m_conStrLogSaveDays, "30").ToString());
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return logSaveDays;
        }
        /// <summary>
        /// Returns the FTPAddress from the registry when it is set and valid. When it is empty,
        /// returns the first non-loopback IPv4 address of this host, retrying while none exists.
        /// Returns null on a missing key, an invalid address or a timeout.
        /// </summary>
        public IPAddress GetIPAddress()
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, true);

            if (rk == null)
            {
                return null;
            }

            string value = "";

            // IPアドレスの取得
            string[] names = rk.GetValueNames();
            // Finds the value by scanning the names with an exact comparison, so only the name
            // spelled "FTPAddress" in this case is used.
            foreach (string vname in names)
            {
                //キー名：「 FTPAddress 」 半角全角区別なし
                if (vname == m_conFTPAddress)
                {
                    // 半角に変換して区別なくする
                    value = Microsoft.VisualBasic.Strings.StrConv(rk.GetValue(m_conFTPAddress).ToString(),
                          Microsoft.VisualBasic.VbStrConv.Narrow, 1041);
                    break;
                }
            }
            rk.Close();

            //valueの入力値チェック「指定無しの場合はEMPTYになる」
            if (value != "")
            {
                //1つのシステムですべてのように不変部品化しています。
                //呼出し側でIP取得失敗時はノーMessageでシステム「通常終了」させるのは怖い。
                if (CheckIPAddress(ref value))
                {
                    return IPAddress.Parse(value);
                }
                else
                {
                    return null;
                }
            }
            // IPアドレスの取得
            // レジストリに指定が無い場合はホストのIPアドレスから取得する
            for (int i = 0; i < m_conIntRetryCount; i++)
            {
                // Each try resolves the host's own name again, so an address that appears later,
                // for example once a network adapter comes up, is picked up on the next pass.
                IPAddress[] address = Dns.GetHostAddresses(Dns.GetHostName());
                foreach (IPAddress add in address)
                {
                    // localhostとIPv6を除外
                    if (!add.ToString().Contains(":") && !IPAddress.IsLoopback(add))
                    {
                        return add;
                    }
                }

                // The sleep also runs after the last failed try, so the full 300 seconds pass
                // before null is returned.
                Thread.Sleep(m_conIntRetryInterval);
            }
            // 接続済みのIPアドレスが取得できなかった場合はnullを返す
            return null;
        }

        /// <summary>
        /// パッシブモード取得
        /// </summary>
        /// <returns>
        ///     1：アクティブ
        ///     2：パッシブ
        /// </returns>
        public int GetPassive()
        {
            RegistryKey rk = null;
            // Starts as active (1), which is also the result when the key or value is missing.
            int intPassive = 1;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, false);
                if (rk != null)
                {
                    // The direct cast needs a stored DWORD. A missing value unboxes null and
                    // throws, and a string throws an invalid cast; both are absorbed, and the
                    // result stays 1.
                    intPassive = (int)rk.GetValue(REGVALUE_FTP_PASSIVE);

                    // Any number other than 2 is folded into 1, so callers only ever see 1 or 2.
                    if (intPassive != 2)
                    {
                        intPassive = 1;
                    }
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return intPassive;
        }

        /// <summary>
        /// Reads PollingBox from the BoxConnector SYSTEM subkey, where RegInitialize writes 10. It
        /// returns 1 whenever the key or value is missing or is not a DWORD.
        /// </summary>
        public int GetPollingBox()
        {
            RegistryKey rk = null;
            int pollingBox = 1;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorSystem, false);
                if (rk != null)
                {
                    pollingBox = (int)rk.GetValue(m_conStrPollingBox);
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return pollingBox;
        }

        /// <summary>
        /// Reads AcquireFileNumLimit, seeded as 5. It needs a DWORD value and returns 1 on any
        /// failure.
        /// </summary>
        public int GetAcquireFileNumLimit()
        {
            RegistryKey rk = null;
            int acquireFileNumLimit = 1;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorSystem, false);
                if (rk != null)
                {
                    acquireFileNumLimit = (int)rk.GetValue(m_conStrAcquireFileNumLimit);
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return acquireFileNumLimit;
        }

        /// <summary>
        /// Reads HDDLimit, seeded as 150. The same cast-or-fallback pattern returns 1 if the value
        /// is absent or of another kind.
        /// </summary>
        public int GetHDDLimit()
        {
            RegistryKey rk = null;
            int hddLimit = 1;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorSystem, false);
                if (rk != null)
                {
                    hddLimit = (int)rk.GetValue(m_conStrHDDLimit);
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return hddLimit;
        }

        /// <summary>
        /// Reads TempFileRootPath, seeded as "C:\\TEMP". If the key is missing it returns "". If
        /// the value is missing, the cast of null gives null rather than an exception.
        /// </summary>
        public string GetTempFileRootPath()
        {
            RegistryKey rk = null;
            string tempFileRootPath = "";
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorSystem, false);
                if (rk != null)
                {
                    // A value that is not a string, such as a DWORD, throws an invalid cast, and
                    // the catch block leaves "".
                    tempFileRootPath = (string)rk.GetValue(m_conStrTempFileRootPath);
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return tempFileRootPath;
        }

        /// <summary>
        /// True is the fallback, so a missing key or a missing value (whose null ToString throws)
        /// both report that deletion is on.
        /// </summary>
        public bool GetIsMfpFileDelete()
        {
            RegistryKey rk = null;
            bool isMfpFileDelete = true;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorSystem, false);
                if (rk != null)
                {
                    // Comparing ToString() with "1" accepts both the string "1" written by
                    // RegInitialize and the DWORD 1 written by SetIsMfpFileDelete.
                    if ("1".Equals(rk.GetValue(m_conStrIsMfpFileDelete).ToString()))
                    {
                        isMfpFileDelete = true;
                    }
                    else
                    {
                        isMfpFileDelete = false;
                    }
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return isMfpFileDelete;
        }

        /// <summary>
        /// False is the fallback here, so a missing value leaves protocol logging off.
        /// </summary>
        public bool GetIsProtocolLogEnable()
        {
            RegistryKey rk = null;
            bool isProtocolLogEnable = false;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorSystem, false);
                if (rk != null)
                {
                    // Uses the same string comparison as GetIsMfpFileDelete, so a REG_SZ "1" or a
                    // DWORD 1 both enable it.
                    if ("1".Equals(rk.GetValue(m_conStrIsProtocolLogEnable).ToString()))
                    {
                        isProtocolLogEnable = true;
                    }
                    else
                    {
                        isProtocolLogEnable = false;
                    }
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return isProtocolLogEnable;
        }

        /// <summary>
        /// Reads MutexTimeout, seeded as 60. A value that is missing or not a DWORD gives 1.
        /// </summary>
        public int GetMutexTimeout()
        {
            RegistryKey rk = null;
            int mutexTimeout = 1;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorSystem, false);
                if (rk != null)
                {
                    mutexTimeout = (int)rk.GetValue(m_conStrMutexTimeout);
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return mutexTimeout;
        }

        /// <summary>
        /// Reads GetWaitTime from the BoxConnector FTP subkey, seeded as 60, not from the TCP
        /// subkey that uses the same name.
        /// </summary>
        public int GetFTPGetWaitTime()
        {
            RegistryKey rk = null;
            int fTPGetWaitTime = 1;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorFtp, false);
                if (rk != null)
                {
                    fTPGetWaitTime = (int)rk.GetValue(m_conStrFTPGetWaitTime);
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return fTPGetWaitTime;
        }

        /// <summary>
        /// Reads RecvBufSize from the BoxConnector FTP subkey, seeded as 8, and returns 1 on any
        /// failure.
        /// </summary>
        public int GetRecvBufSize()
        {
            RegistryKey rk = null;
            int recvBufSize = 1;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorFtp, false);
                if (rk != null)
                {
                    recvBufSize = (int)rk.GetValue(m_conStrRecvBufSize);
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return recvBufSize;
        }

        /// <summary>
        /// Reads WriteUnit from the BoxConnector FTP subkey, seeded as 8, and returns 1 on any
        /// failure.
        /// </summary>
        public int GetWriteUnit()
        {
            RegistryKey rk = null;
            int writeUnit = 1;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorFtp, false);
                if (rk != null)
                {
                    writeUnit = (int)rk.GetValue(m_conStrWriteUnit);
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return writeUnit;
        }

        /// <summary>
        /// Reads Port from the BoxConnector FTP subkey, seeded as 21. It is separate from
        /// ControlPort under the main FTP key read by GetPortNo.
        /// </summary>
        public int GetFTPPort()
        {
            RegistryKey rk = null;
            int fTPPort = 1;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorFtp, false);
                if (rk != null)
                {
                    fTPPort = (int)rk.GetValue(m_conStrFTPPort);
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return fTPPort;
        }

        /// <summary>
        /// Reads GetWaitTime from the BoxConnector TCP subkey, seeded as 15.
        /// </summary>
        public int GetTCPGetWaitTime()
        {
            RegistryKey rk = null;
            int tCPGetWaitTime = 1;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorTcp, false);
                if (rk != null)
                {
                    tCPGetWaitTime = (int)rk.GetValue(m_conStrTCPGetWaitTime);
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return tCPGetWaitTime;
        }

        /// <summary>
        /// Reads ReqDataSize from the BoxConnector TCP subkey, seeded as 8, and returns 1 on any
        /// failure.
        /// </summary>
        public int GetReqDataSize()
        {
            RegistryKey rk = null;
            int reqDataSize = 1;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorTcp, false);
                if (rk != null)
                {
                    reqDataSize = (int)rk.GetValue(m_conStrReqDataSize);
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return reqDataSize;
        }

        /// <summary>
        /// Reads Port from the BoxConnector TCP subkey, seeded as 59158; SetTCPPort writes the same
        /// name.
        /// </summary>
        public int GetTCPPort()
        {
            RegistryKey rk = null;
            int tCPPort = 1;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorTcp, false);
                if (rk != null)
                {
                    tCPPort = (int)rk.GetValue(m_conStrTCPPort);
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return tCPPort;
        }

        /// <summary>
        /// Reads SSLPort from the BoxConnector TCP subkey, seeded as 59159; SetSSLPort writes it.
        /// </summary>
        public int GetSSLPort()
        {
            RegistryKey rk = null;
            int sSLPort = 1;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyBoxConnectorTcp, false);
                if (rk != null)
                {
                    sSLPort = (int)rk.GetValue(m_conStrSSLPort);
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return sSLPort;
        }

        public int GetLogManagerPort()
        {
            RegistryKey rk = null;
            // 9998 is returned when the LogManager key or its Port value is absent. RegInitialize
            // does not seed this key, so the fallback is what callers see until something writes
            // it.
            int logManagerPort = 9998;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKeyLogManager, false);
                if (rk != null)
                {
                    logManagerPort = (int)rk.GetValue(m_conStrLogManagerPort);
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return logManagerPort;
        }

        /// <summary>
        /// Reads any value from a subkey of the root the caller passes, returning the raw object,
        /// or null when the subkey or value is missing or reading throws.
        /// </summary>
        public Object GetRegistryData(RegistryKey key, string subKey, string name)
        {
            RegistryKey rk = null;
            Object dataObj = null;
            try
            {
                rk = key.OpenSubKey(subKey, false);
                if (rk != null)
                {
                    dataObj = rk.GetValue(name);
                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return dataObj;

        }

        //SetTempFileRootPath
        //レジストリ：キー：m_conStrKeyBoxConnectorSystem　名前：m_conStrTempFileRootPathへの書込み

        public bool SetTempFileRootPath(string data)
        {
            // Stores the path as a REG_SZ string, matching the (string) cast in
            // GetTempFileRootPath.
            return SetRegistryData(Registry.LocalMachine, m_conStrKeyBoxConnectorSystem, m_conStrTempFileRootPath, data, RegistryValueKind.String);

        }
        //SetFileDelate
        //レジストリ： 　キー：m_conStrKeyBoxConnectorSystem　名前：m_conStrIsMfpFileDelete　への書込み
        public bool SetIsMfpFileDelete(bool data)
        {
            // Goes through the bool overload, so the flag is written as a DWORD 1 or 0.
            // GetIsMfpFileDelete reads it through ToString, so it still works.
            return SetRegistryData(Registry.LocalMachine, m_conStrKeyBoxConnectorSystem, m_conStrIsMfpFileDelete, data);
        }
        //SetFTPPort
        //レジストリ： 　キー：m_conStrKeyBoxConnectorFtp　名前：Port　への書込み
        public bool SetFTPPort(int data)
        {
            // The literal "Port" is the same name GetFTPPort reads from this subkey.
            return SetRegistryData(Registry.LocalMachine, m_conStrKeyBoxConnectorFtp, "Port", data, RegistryValueKind.DWord);
        }
        //SetTCPPort
        //レジストリ： 　キー：m_conStrKeyBoxConnectorTcp　名前：Port　への書込み
        public bool SetTCPPort(int data)
        {
            // Written as a DWORD so that GetTCPPort's direct int cast succeeds.
            return SetRegistryData(Registry.LocalMachine, m_conStrKeyBoxConnectorTcp, "Port", data, RegistryValueKind.DWord);
        }
        //SetSSLPort
        //レジストリ： 　キー：m_conStrKeyBoxConnectorTcp　名前：m_conStrSSLPort　への書込み
        public bool SetSSLPort(int data)
        {
            return SetRegistryData(Registry.LocalMachine, m_conStrKeyBoxConnectorTcp, m_conStrSSLPort, data, RegistryValueKind.DWord);
        }
        /// <summary>
        /// Opens the subkey for writing but never creates it, so a missing subkey returns false.
        /// The finally block closes the key on both success and failure.
        /// </summary>
        public bool SetRegistryData(RegistryKey key, string conStrKey, string name, Object data, RegistryValueKind valueKind)
        {
            RegistryKey rk = null;
            bool result = false;
            try
            {
                rk = key.OpenSubKey(conStrKey, true);
                if (rk != null)
                {
                    rk.SetValue(name, data, valueKind);
                    result = true;
                }
            }
            catch
            {
                result = false;
            }
            finally
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return result;
        }
        /// <summary>
        /// Maps true and false to "1" and "0" and writes them as a DWORD through the five-argument
        /// overload.
        /// </summary>
        public bool SetRegistryData(RegistryKey key, string conStrKey, string name, bool data)
        {
            if (data == true)
            {
                return SetRegistryData(Registry.LocalMachine, conStrKey, name, "1", RegistryValueKind.DWord);
            }
            else
            {
                return SetRegistryData(Registry.LocalMachine, conStrKey, name, "0", RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// アクティブ・パッシブ切替スイッチ
        ///     パッシブの場合     ：[true]
        ///     アクティブの場合   ：[false]
        /// </summary>
        public bool IsPasv()
        {
            RegistryKey rk = null;
            bool blPasv = true;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, false);
                if (rk != null)
                {
                    // A missing value counts as "1" (active). Only a stored 2 leaves true; a
                    // missing key or a parse failure also leaves the initial true.
                    if (int.Parse(rk.GetValue(REGVALUE_FTP_PASSIVE, "1").ToString()) != 2)
                    {
                        blPasv = false;
                    }

                    rk.Close();
                }
            }
            catch
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return blPasv;
        }

        /// <summary>
        /// IPアドレス生成システム⇒取得後アドレスの確認検査
        /// </summary>        
        /// <param name="strFTPAddress">FTPAddress</param>        
        /// <returns>  true or false</returns>   
        public bool CheckIPAddress(ref string strFTPAddress)
        {
            char cDot = '.';

            string[] arryAddress = strFTPAddress.Split(cDot);

            if (strFTPAddress == "0.0.0.0")
            {
                return false;
            }

            // GetUpperBound(0) is the part count minus one, so 3 means exactly four parts. "1.2.3"
            // gives 2 and "1.2.3.4.5" gives 4.
            if (arryAddress.GetUpperBound(0) != 3)
            {
                return false;
            }

            int nTestAddress;
            string outStrFTPAddress = "";

            foreach (var strTest in arryAddress)
            {
                // An empty part, as in "1..2.3", or any non-numeric text fails TryParse and
                // rejects the whole address.
                if (!int.TryParse(strTest, out nTestAddress))
                {
                    return false;
                }

                if (nTestAddress < 0 || nTestAddress > 255)
                {
                    return false;
                }

                // Rebuilding from the parsed numbers drops leading zeros and adds a dot after
                // every part.
                outStrFTPAddress = outStrFTPAddress + nTestAddress.ToString() + ".";

            }
            // Removes the trailing dot left by the loop before handing the result back to the
            // caller.
            strFTPAddress = outStrFTPAddress.Remove(outStrFTPAddress.Length - 1);

            return true;
        }

        /// <summary>
        /// 匿名FTPの選択解除と選択
        /// </summary>
        /// <param name="chkAnonymous">チェックボックスの値</param>
        /// <returns>
        /// 成功の場合：true 
        /// 失敗の場合：false
        /// </returns>
        public bool SetAnonymous(bool chkAnonymous)
        {
            RegistryKey rk = null;
            bool blOpen = false;

            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, true);

                if (rk != null)
                {
                    if (chkAnonymous)
                    {
                        // The flag is written as a DWORD 1 or 0, which GetAnonymous, GetUserName
                        // and GetPassword all read back.
                        rk.SetValue(m_conStrAnonymousKeyName, "1", RegistryValueKind.DWord);
                    }
                    else
                    {
                        rk.SetValue(m_conStrAnonymousKeyName, "0", RegistryValueKind.DWord);
                    }
                    blOpen = true;
                }
            }
            catch
            {
                blOpen = false;
            }
            finally
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return blOpen;

        }

        /// <summary>
        /// 制御接続ポート保存
        /// </summary>
        /// <param name="PortNo">制御接続ポート番号</param>
        /// <returns>
        ///     成功の場合：true 
        ///     失敗の場合：false
        /// </returns>
        public bool SetPortNo(string PortNo)
        {
            RegistryKey rk = null;
            bool blOpen = false;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, true);

                //指定するレジストリサブキー無し
                if (rk != null)
                {
                    // The string is stored with DWord kind, so SetValue must convert it to a
                    // number. Non-numeric text makes it throw, and the method returns false.
                    rk.SetValue(m_conStrControlPortKeyName, PortNo, RegistryValueKind.DWord);
                    blOpen = true;
                }

            }
            catch
            {
                blOpen = false;
            }
            finally
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return blOpen;
        }

        /// <summary>
        /// 仕分け名人ファイル配置フォルダ保存
        /// </summary>
        /// <param name="RootFolder">仕分け名人ファイル配置フォルダパス</param>
        /// <returns>
        ///     成功の場合：true 
        ///     失敗の場合：false
        /// </returns>
        public bool SetRootFolder(string RootFolder)
        {
            RegistryKey rk = null;
            bool blOpen = false;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, true);

                //指定するレジストリサブキー無し
                if (rk != null)
                {
                    // Stored as given. An empty string later makes GetRootFolder return the
                    // default path instead.
                    rk.SetValue(m_conStrRootFolderKeyName, RootFolder, RegistryValueKind.String);
                    blOpen = true;
                }
            }
            catch
            {
                blOpen = false;
            }
            finally
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return blOpen;
        }

        /// <summary>
        /// ログインユーザーID保存
        /// </summary>
        /// <param name="UserName">ログインユーザーID</param>
        /// <returns>
        ///     成功の場合：true 
        ///     失敗の場合：false
        /// </returns>
        public bool SetUserName(string UserName)
        {
            RegistryKey rk = null;
            bool blOpen = false;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, true);
                //指定するレジストリサブキー無し
                if (rk != null)
                {
                    // Encoded the same way as the default written by RegInitialize, so GetUserName
                    // can decode it. GetUserName only returns it while Anonymous is 0.
                    string strValue = RegSetStrCrypto(UserName);
                    rk.SetValue(m_conStrUserKeyName, strValue, RegistryValueKind.String);
                    blOpen = true;

                }
            }
            catch
            {
                blOpen = false;
            }
            finally
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return blOpen;
        }

        /// <summary>
        /// ログインユーザーPassword保存
        /// </summary>
        /// <param name="Password">ログインユーザーPassword</param>
        /// <returns>
        ///     成功の場合：true 
        ///     失敗の場合：false
        /// </returns>
        public bool SetPassword(string Password)
        {
            RegistryKey rk = null;
            bool blOpen = false;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, true);
                //指定するレジストリサブキー無し
                if (rk != null)
                {
                    // Encoded with the same checksum and XOR scheme as the user name, and read
                    // back by GetPassword only in non-anonymous mode.
                    string strValue = RegSetStrCrypto(Password);
                    rk.SetValue(m_conStrPassKeyName, strValue, RegistryValueKind.String);
                    blOpen = true;
                }

            }
            catch
            {
                blOpen = false;
            }
            finally
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return blOpen;
        }

        /// <summary>
        /// プロキシアクセスの選択解除と選択
        /// </summary>
        public bool SetProxy(bool bOn)
        {
            RegistryKey rk = null;
            bool blOpen = false;

            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, true);

                //指定するレジストリサブキー無し
                if (rk != null)
                {
                    if (bOn)
                    {
                        // Written as a DWORD 1 or 0, and IsProxy treats any non-zero value as on.
                        rk.SetValue(m_conStrIsProx, "1", RegistryValueKind.DWord);
                    }
                    else
                    {
                        rk.SetValue(m_conStrIsProx, "0", RegistryValueKind.DWord);
                    }
                    blOpen = true;
                }
            }
            catch
            {
                blOpen = false;
            }
            finally
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return blOpen;
        }

        /// <summary>
        /// パッシブモード切替
        /// </summary>
        public bool SetPassive(bool bOn)
        {
            RegistryKey rk = null;
            bool blOpen = false;

            try
            {
                rk = Registry.LocalMachine.OpenSubKey(m_conStrKey, true);

                //指定するレジストリサブキー無し
                if (rk != null)
                {
                    if (bOn)
                    {
                        // On writes 2 and off writes 1, the same encoding GetPassive and IsPasv
                        // test for.
                        rk.SetValue(REGVALUE_FTP_PASSIVE, "2", RegistryValueKind.DWord);
                    }
                    else
                    {
                        rk.SetValue(REGVALUE_FTP_PASSIVE, "1", RegistryValueKind.DWord);
                    }
                    blOpen = true;
                }
            }
            catch
            {
                blOpen = false;
            }
            finally
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return blOpen;
        }


        /// <summary>
        /// サービス終了アプリエラー情報出力
        /// </summary>
        /// <remarks>（対象レジストリListは【１章】参照）</remarks>
        public bool SetErrorInfo(EnumServiceType type, Int32 errCode, string errMsg)
        {
            RegistryKey rk = null;
            bool blSetok = false;
            string key = "";
            // Maps the service type to its subkey. BOX, which has no case, returns false before
            // the registry is touched.
            switch (type)
            {
                case EnumServiceType.FTP:
                    key = m_conStrKey;
                    break;
                case EnumServiceType.PANEL:
                    key = m_conStrKeyPanel;
                    break;
                case EnumServiceType.SORT:
                    key = m_conStrKeySort;
                    break;
                default:
                    return false;
            }
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(key, true);
                if (rk == null)
                {
                    // Unlike the other setters, this one creates the service subkey when it is
                    // missing, so an error can be recorded even for a service that was never set
                    // up.
                    rk = Registry.LocalMachine.CreateSubKey(key);
                }
                // The code is written as a DWORD and the message as a string; GetErrorInfo casts
                // to exactly these two kinds.
                if (rk != null)
                {
                    //errCode
                    rk.SetValue(REGVALUE_ERRCODE, errCode, RegistryValueKind.DWord);
                    //errMessage
                    rk.SetValue(REGVALUE_ERRMSG, errMsg, RegistryValueKind.String);
                    blSetok = true;
                }
            }
            catch
            {
                blSetok = false;
            }
            finally
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return blSetok;
        }
        /// <summary>
        /// サービスアプリエラー情報取得内部登録
        /// </summary>
        public bool GetErrorInfo(EnumServiceType type, ref Int32 errCode, ref string errMsg)
        {
            RegistryKey rk = null;
            bool blGetok = false;
            string key = "";
            // Uses the same type-to-subkey mapping as SetErrorInfo, so a pair written for one type
            // is read back under the same key.
            switch (type)
            {
                case EnumServiceType.FTP:
                    key = m_conStrKey;
                    break;
                case EnumServiceType.PANEL:
                    key = m_conStrKeyPanel;
                    break;
                case EnumServiceType.SORT:
                    key = m_conStrKeySort;
                    break;
                default:
                    return false;
            }
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(key, true);

                if (rk != null)
                {
                    // A missing code unboxes null and throws, so the method returns false. A
                    // missing message only casts null to string, so the method returns true with
                    // errMsg set to null.
                    errCode = (Int32)rk.GetValue(REGVALUE_ERRCODE);
                    errMsg = (string)rk.GetValue(REGVALUE_ERRMSG);
                    blGetok = true;
                }
            }
            catch
            {
                blGetok = false;
            }
            finally
            {
                if (rk != null)
                {
                    rk.Close();
                }
            }
            return blGetok;
        }
        #endregion

    }
}

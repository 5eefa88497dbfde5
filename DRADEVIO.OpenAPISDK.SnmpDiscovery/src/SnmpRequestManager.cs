/*
 * Sends single SNMP Get and Set requests through SharpSnmpLib and turns the replies into
 * error-status codes, raw values or MAC address strings. The OpenAPIEnable methods take a
 * caller-given address, port, timeout and OID. Their V3 variants first run an engine Discovery,
 * optionally swap in a context name, and build security providers through GetProviderPair.
 * GetOidValue/GetOidRAW and GetMacAddress/GetMacAddressRAW take an SnmpReceiveStateObject and rely
 * on the private helpers GetOidISnmpData and GetMacAddressISnmpData, which swallow every failure
 * and return null. The class has no fields, and each call builds its own messages from the
 * library's ID counters.
 */
using Lextm.SharpSnmpLib;
using Lextm.SharpSnmpLib.Messaging;
using Lextm.SharpSnmpLib.Security;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SnmpDiscovery {
    public class SnmpRequestManager {
        #region oid定義

        /// <summary>
        /// GetMacAddressISnmpData reads this OID's value as the interface count that bounds its
        /// per-index loop.
        /// </summary>
        private const string KM_SYS_OPENAPI_ENABLE = "1.3.6.1.2.1.2.1.0";
        /// <summary>
        /// Prefix ending in a dot. GetMacAddressISnmpData appends an index from 1 up to the
        /// interface count, e.g. index 2 gives ...2.2.1.6.2, and reads each reply as a physical
        /// address.
        /// </summary>
        private const string KM_TEMP_OID = "1.3.6.1.2.1.2.2.1.6.";

        #endregion

        #region SNMP定数

        /// <summary>
        /// The three level strings are matched exactly by GetProviderPair's switch, so case
        /// matters. Any other securitylevel, null included, falls back to the NoAuth level.
        /// </summary>
        private const string SECURITYLEVEL_NOAUTH = "NoAuth";

        private const string SECURITYLEVEL_AUTHNOPRIV = "AuthNoPriv";

        private const string SECURITYLEVEL_AUTHPRIV = "AuthPriv";

        /// <summary>
        /// Compared against the upper-cased algorithm name, so "md5" and "Sha1" also match.
        /// </summary>
        private const string MD5AUTHPROVIDER = "MD5";

        private const string SHA1AUTHPROVIDER = "SHA1";

        /// <summary>
        /// Used both as the divisor applied to SessionTimeout and as the fallback when the derived
        /// timeout is not positive.
        /// </summary>
        private const int DEFAULT_SESSION_TIMEOUT = 1000;  //1000ms単位

        /// <summary>
        /// Maximum message size advertised in V3 discovery and requests; 65507 is the largest UDP
        /// payload over IPv4.
        /// </summary>
        private const int SNMP_Maximum_Message_Size = 65507;

        #endregion

        public SnmpRequestManager() { }

        /// <summary>
        /// OpenAPIの有効/閉鎖を設定するための処理
        /// </summary>
        /// <param name="ipaddress">ipadress(text)</param>
        /// <param name="port">port番号</param>
        /// <param name="timeoutmillisecond">タイムアウト時間(ミリ秒)</param>
        /// <param name="communityname">コミュニティ名</param>
        /// <param name="value">値の設定</param>
        /// <returns>応答のエラーステータスを返す</returns>
        public int SetOpenAPIEnable(string ipaddress, int port, int timeoutmillisecond, string communityname, string value, string oid, SNMPVersionCode version) {
            //Set Requestメッセージを作成する
            List<Variable> variables = new List<Variable>();
            // A null value sends the OID with no data, an SNMP Null. Otherwise value must parse as
            // a decimal int, or int.Parse throws FormatException before anything is sent.
            if (value != null)
                variables.Add(new Variable(new ObjectIdentifier(oid),
                    new Integer32(int.Parse(value))));
            else
                variables.Add(new Variable(new ObjectIdentifier(oid)));


            VersionCode ver;

            // Values outside the SDK enum, such as a cast 0, fall back to V1.
            switch (version) {
                case SNMPVersionCode.V1:
                    ver = VersionCode.V1;
                    break;
                case SNMPVersionCode.V2:
                    ver = VersionCode.V2;
                    break;
                case SNMPVersionCode.V3:
                    ver = VersionCode.V3;
                    break;
                default:
                    ver = VersionCode.V1;
                    break;
            }
            // IPAddress.Parse accepts only a literal address, not a host name, unlike the V3
            // methods, which resolve through DNS. There is no try block, so any exception from the
            // exchange reaches the caller. The result is the response PDU's error status, where 0
            // means noError.
            return Messenger.GetResponse(new SetRequestMessage(Messenger.NextRequestId, ver, new OctetString(communityname), variables), timeoutmillisecond, new IPEndPoint(IPAddress.Parse(ipaddress), port))
                .Pdu()
                .ErrorStatus.ToInt32();
        }

        /// <summary>
        /// OpenAPIの有効/閉鎖状態を取得するための処理
        /// </summary>
        /// <param name="ipaddress">ipadress(text)</param>
        /// <param name="port">port番号</param>
        /// <param name="timeoutmillisecond">タイムアウト時間(ミリ秒)</param>
        /// <param name="communityname">コミュニティ名</param>
        /// <param name="value">OpenAPIの有効/閉鎖状態が取得されている変数</param>
        /// <returns>応答のエラーステータスを返す</returns>
        public int GetOpenAPIEnable(string ipaddress, int port, int timeoutmillisecond, string communityname, string oid, ref int value, SNMPVersionCode version) {
            int num = -1;
            IPEndPoint receiver = new IPEndPoint(IPAddress.Parse(ipaddress), port);
            //Get Requestメッセージを作成する
            List<Variable> variables = new List<Variable>();
            variables.Add(new Variable(new ObjectIdentifier(oid)));
            VersionCode ver;

            switch (version) {
                case SNMPVersionCode.V1:
                    ver = VersionCode.V1;
                    break;
                case SNMPVersionCode.V2:
                    ver = VersionCode.V2;
                    break;
                case SNMPVersionCode.V3:
                    ver = VersionCode.V3;
                    break;
                default:
                    ver = VersionCode.V1;
                    break;
            }
            GetRequestMessage getRequestMsg = new GetRequestMessage(Messenger.NextRequestId, ver, new OctetString(communityname), variables);

            try {

                // The first round trip keeps only the response's error status in num.
                num = Messenger.GetResponse(getRequestMsg, timeoutmillisecond, new IPEndPoint(IPAddress.Parse(ipaddress), port))
                .Pdu()
                .ErrorStatus.ToInt32();

                //SNMPの返事がきたら、OpenAPIの有効/閉鎖状態を取得する。取得できたらvalueに値を入れる
                foreach (Variable v in Messenger.Get(ver, receiver, new OctetString(communityname), variables, timeoutmillisecond)) {
                    // The value comes from a second exchange through Messenger.Get with the same
                    // variables. A matching variable whose text is "Null" or blank throws. Any
                    // other text must parse with Convert.ToInt32, e.g. "1" sets value to 1.
                    if (v.Id == variables[0].Id) {
                        if (v.Data.ToString().Trim() != "Null" && v.Data.ToString().Trim().Length > 0)

                            value = Convert.ToInt32(v.Data.ToString());
                        else
                            throw new Exception("Invalid Parameter.");
                    }
                }
                //OpenAPIの有効/閉鎖状態を取得できなかったら例外を投げる
                if (num == 0 && value == 0)
                    throw new Exception("Invalid Parameter.");
            }
            catch (Exception e) {
                throw e;
            }
            // Reached only when nothing threw. A noError reply that leaves value at 0, including a
            // caller's initial 0 that was never overwritten, throws instead of returning.
            return num;
        }

        /// <summary>
        /// 指定したOIDの値を取得します。(Get Request)
        /// </summary>
        /// <param name="ipaddress">取得を行うipaddress。</param>
        /// <param name="state">ポート番号・タイムアウト時間・認証情報などの設定。</param>
        /// <param name="oid">OID文字列。(1.3.6.1.2.1.1.1.0)など。</param>
        /// <returns>取得した値。取得できない場合はnull。値の内容は文字列。</returns>
        public String GetOidValue(IPAddress ipaddress, SnmpReceiveStateObject state, String oid) {
            // A null result means the helper failed in some way, since GetOidISnmpData swallows
            // every exception.
            String val = null;
            var data = GetOidISnmpData(ipaddress, state, oid);
            if (data != null) {
                // Object-identifier values lose any leading dots. Every other type uses its
                // ToString text, e.g. an Integer32 of 5 gives "5".
                if (data.TypeCode == SnmpType.ObjectIdentifier) {
                    val = data.ToString().TrimStart('.');
                }
                else {
                    val = data.ToString();
                }
            }
            return val;
        }

        /// <summary>
        /// Shared by GetOidValue and GetOidRAW: one Get for a single OID, sent over V3 with the
        /// user name and the default no-auth/no-priv provider pair, or otherwise over V1 with the
        /// community name. Every exception, including the "Invalid Parameter" throws below, is
        /// caught and leaves the result null.
        /// </summary>
        private ISnmpData GetOidISnmpData(IPAddress ipaddress, SnmpReceiveStateObject state, String oid) {
            ISnmpData ret = null;

            //Get Requestメッセージを作成する
            List<Variable> variables = new List<Variable>();
            Variable v = new Variable(new ObjectIdentifier(oid));
            variables.Add(v);

            IPEndPoint endPoint = new IPEndPoint(ipaddress, state.PortNo);
            ReportMessage report = null;

            GetRequestMessage getRequestMsg = null;

            int timeoutMillSec = state.SessionTimeout;
            if (timeoutMillSec > 0)
                timeoutMillSec = timeoutMillSec / SnmpRequestManager.DEFAULT_SESSION_TIMEOUT;

            if (timeoutMillSec <= 0)
                timeoutMillSec = SnmpRequestManager.DEFAULT_SESSION_TIMEOUT;//デフォルトセッションタイムアウト時間

            try {


                if (state.IsVerison3) {
                    // V3 first needs the agent's engine ID, boots and time. The Discovery report
                    // supplies them and is passed into the request below.
                    report = new Discovery(1, Messenger.NextRequestId, SnmpRequestManager.SNMP_Maximum_Message_Size)
                        .GetResponse(timeoutMillSec, endPoint);

                    // A non-empty ContextName rebuilds the report with the same engine ID and PDU
                    // but that context name. An empty one keeps the discovered scope.
                    if (!string.IsNullOrEmpty(state.ContextName)) {
                        report = new ReportMessage(report.Version, report.Header, report.Parameters, new Scope(report.Scope.ContextEngineId, new OctetString(state.ContextName), report.Scope.Pdu), report.Privacy, report.ToBytes());
                    }

                    // The report's PDU is reset to carry only the requested variable before it
                    // seeds the request.
                    report.Pdu().Variables.Clear();
                    report.Pdu().Variables.Add(v);

                    getRequestMsg = new GetRequestMessage(VersionCode.V3, Messenger.NextMessageId, 0, new OctetString(state.UserName), variables, DefaultPrivacyProvider.DefaultPair, SnmpRequestManager.SNMP_Maximum_Message_Size, report);
                }
                else {
                    // Non-V3 settings are sent as V1 with CommunityName, taking the request ID
                    // from the message-ID counter.
                    getRequestMsg = new GetRequestMessage(Messenger.NextMessageId, VersionCode.V1, new OctetString(state.CommunityName), variables);
                }

                int errStatus = 0;
                var response = getRequestMsg.GetResponse(timeoutMillSec, endPoint);
                errStatus = response.Pdu().ErrorStatus.ToInt32();

                //SNMPの返事がきたら、OIDの値を取得する。取得できたらretに値を入れる
                foreach (Variable var in response.Pdu().Variables) {
                    // Only the variable whose OID matches the request counts. An SNMP Null type
                    // throws into the catch, so the method returns null. Other types are returned
                    // as data.
                    if (var.Id == variables[0].Id) {
                        if (var.Data.TypeCode != SnmpType.Null) {
                            ret = var.Data;
                        }
                        else
                            throw new Exception("Invalid Parameter.");
                    }
                }
                //OIDの値を取得できなかったら
                if (errStatus == 0 && ret == null)
                    throw new Exception("Invalid Parameter.");
            }
            catch {
            }

            return ret;
        }

        /// <summary>
        /// 指定したOIDの値をRAWで取得します。(Get Request)
        /// </summary>
        /// <param name="ipaddress">取得を行うipaddress。</param>
        /// <param name="state">ポート番号・タイムアウト時間・認証情報などの設定。</param>
        /// <param name="oid">OID文字列。(1.3.6.1.2.1.1.1.0)など。</param>
        /// <param name="valueType">取得した値の型。</param>
        /// <returns>取得した値。取得できない場合はnull。値の内容はbyte[]。</returns>
        public byte[] GetOidRAW(IPAddress ipaddress, SnmpReceiveStateObject state, String oid, ref byte valueType) {
            byte[] val = null;
            ISnmpData data = GetOidISnmpData(ipaddress, state, oid);
            if (data != null) {
                // When the type is Unknown, valueType keeps whatever the caller passed in.
                if (data.TypeCode != SnmpType.Unknown)
                    valueType = Convert.ToByte(data.TypeCode);

                // AppendBytesTo writes the full BER encoding: tag, then length, then content.
                using (MemoryStream s = new MemoryStream()) {
                    data.AppendBytesTo(s);

                    // Skips the tag and length bytes written by AppendBytesTo, including any
                    // long-form length bytes.
                    if (s.Length > 2) {
                        // Entered only for encodings longer than 2 bytes, so an empty value, which
                        // is just a tag and a zero length, returns null.
                        byte[] all = s.ToArray();
                        // The offset covers the tag, the length byte and any long-form length
                        // bytes. E.g. a 4-byte OctetString encodes as 04 04 plus its content,
                        // giving offset 2 and a 4-byte result. A 200-byte value encodes its length
                        // as 81 C8, and 0x81 & 0x7F = 1 gives offset 3.
                        int offset = 2 + ((all[1] & 0x80) != 0 ? (all[1] & 0x7F) : 0);
                        val = new byte[s.Length - offset];
                        s.Position = offset;
                        s.Read(val, 0, Convert.ToInt32(s.Length - offset));
                    }
                    s.Close();
                }
            }
            return val;
        }

        /// <summary>
        /// V3 Set of one Integer32 value. It resolves the host through DNS and uses the first
        /// address, parses value before any SNMP traffic, discovers the engine, builds providers
        /// from the string settings and returns the response error status.
        /// </summary>
        public int SetOpenAPIEnableV3(string ipaddress, int port, int timeoutmillisecond, string username, string contextname, string authenticationalgorithm, string authenticationpassword, string encryptionalgorithm, string privatepassword, string securitylevel, string value, string oid) {
            int num = -1;
            IPAddress[] adds = System.Net.Dns.GetHostAddresses(ipaddress);
            var ep = new IPEndPoint(adds[0], port);
            List<Variable> variables = new List<Variable>();

            ISnmpData snmpdata = new Integer32(int.Parse(value));
            Variable v = new Variable(new ObjectIdentifier(oid), snmpdata);
            variables.Add(v);

            // The Discovery report carries the engine details the secured Set needs. It runs
            // outside the try, so its failures propagate as thrown.
            ReportMessage report = new Discovery(1, Messenger.NextRequestId, Int32.MaxValue)
                .GetResponse(timeoutmillisecond, ep);

            // Same context-name substitution as in GetOidISnmpData.
            if (!string.IsNullOrEmpty(contextname)) {
                report = new ReportMessage(report.Version, report.Header, report.Parameters, new Scope(report.Scope.ContextEngineId, new OctetString(contextname), report.Scope.Pdu), report.Privacy, report.ToBytes());
            }
            report.Pdu().Variables.Clear();
            report.Pdu().Variables.Add(v);

            // The provider pair follows securitylevel; see GetProviderPair for the fallbacks.
            IPrivacyProvider providerPair = GetProviderPair(authenticationalgorithm, authenticationpassword, encryptionalgorithm, privatepassword, securitylevel);

            //Set Requestメッセージを作成する
            SetRequestMessage setRequestMsg = new SetRequestMessage(VersionCode.V3, Messenger.NextRequestId, 0, new OctetString(username), variables, providerPair, SNMP_Maximum_Message_Size, report);

            try {
                var message = setRequestMsg.GetResponse(timeoutmillisecond, ep);

                num = message.Pdu().ErrorStatus.ToInt32();
                //SNMPの返事がきたら、OpenAPIの有効/閉鎖状態を取得する。取得できたらvalueに値を入れる
                value = string.Empty;
                // value is reused to hold the text echoed back in the response. A Null or blank
                // echo throws. A noError reply with no matching variable leaves value empty and
                // also throws. The caller's string is untouched because it is passed by value.
                foreach (Variable var in message.Pdu().Variables) {
                    if (var.Id == variables[0].Id) {
                        if (var.Data.ToString().Trim() != "Null" && var.Data.ToString().Trim().Length > 0) {
                            value = var.Data.ToString();
                        }
                        else
                            throw new Exception("Invalid Parameter.");
                    }
                }
                //OpenAPIの有効/閉鎖状態を取得できなかったら例外を投げる
                if (num == 0 && value.Length <= 0)
                    throw new Exception("Invalid Parameter.");
            }
            catch (Exception e) {
                throw e;
            }
            return num;
        }

        /// <summary>
        /// V3 counterpart of GetOpenAPIEnable over a single exchange. It uses the same DNS,
        /// Discovery and provider setup as SetOpenAPIEnableV3, then one Get whose matching value is
        /// parsed into value.
        /// </summary>
        public int GetOpenAPIEnableV3(string ipaddress, int port, int timeoutmillisecond, string username, string contextname, string authenticationalgorithm, string authenticationpassword, string encryptionalgorithm, string privatepassword, string securitylevel, string oid, ref int value) {
            int num = -1;
            System.Net.IPAddress[] adds = System.Net.Dns.GetHostAddresses(ipaddress);
            IPEndPoint ep = new IPEndPoint(adds[0], port);
            //Get Requestメッセージを作成する
            List<Variable> variables = new List<Variable>();
            Variable v = new Variable(new ObjectIdentifier(oid));
            variables.Add(v);

            ReportMessage report = new Discovery(1, Messenger.NextRequestId, Int32.MaxValue)
                .GetResponse(timeoutmillisecond, ep);

            if (!string.IsNullOrEmpty(contextname)) {
                report = new ReportMessage(report.Version, report.Header, report.Parameters, new Scope(report.Scope.ContextEngineId, new OctetString(contextname), report.Scope.Pdu), report.Privacy, report.ToBytes());
            }
            report.Pdu().Variables.Clear();
            report.Pdu().Variables.Add(v);

            IPrivacyProvider providerPair = GetProviderPair(authenticationalgorithm, authenticationpassword, encryptionalgorithm, privatepassword, securitylevel);

            GetRequestMessage getRequestMsg = new GetRequestMessage(VersionCode.V3, Messenger.NextMessageId, 0, new OctetString(username), variables, providerPair, SNMP_Maximum_Message_Size, report);

            try {
                var message = getRequestMsg.GetResponse(timeoutmillisecond, ep);

                num = message.Pdu().ErrorStatus.ToInt32();
                //SNMPの返事がきたら、OpenAPIの有効/閉鎖状態を取得する。取得できたらvalueに値を入れる
                foreach (Variable var in message.Pdu().Variables) {
                    // A matching value must be non-blank text that Convert.ToInt32 accepts. As in
                    // GetOpenAPIEnable, a noError reply that leaves value at 0 throws.
                    if (var.Id == variables[0].Id) {
                        if (var.Data.ToString().Trim() != "Null" && var.Data.ToString().Trim().Length > 0) {
                            value = Convert.ToInt32(var.Data.ToString());
                        }
                        else
                            throw new Exception("Invalid Parameter.");
                    }
                }
                //OpenAPIの有効/閉鎖状態を取得できなかったら例外を投げる
                if (num == 0 && value == 0)
                    throw new Exception("Invalid Parameter.");
            }
            catch (Exception e) {
                throw e;
            }
            return num;
        }

        /// <summary>
        /// Turns the level string into SharpSnmpLib Levels, e.g. "AuthPriv" gives Authentication |
        /// Privacy, then layers a privacy provider over an authentication provider. An unknown or
        /// null level acts as "NoAuth", which ignores all algorithm and password arguments.
        /// </summary>
        private IPrivacyProvider GetProviderPair(string authenticationalgorithm, string authenticationpassword, string encryptionalgorithm, string privatepassword, string securitylevel) {
            Levels providerPairEnum = Levels.Reportable;
            switch (securitylevel) {
                case SECURITYLEVEL_NOAUTH:
                    providerPairEnum = Levels.Reportable;
                    break;
                case SECURITYLEVEL_AUTHNOPRIV:
                    providerPairEnum = Levels.Authentication;
                    break;
                case SECURITYLEVEL_AUTHPRIV:
                    providerPairEnum = Levels.Authentication | Levels.Privacy;
                    break;
            }

            IAuthenticationProvider authen;
            if ((providerPairEnum & Levels.Authentication) == Levels.Authentication) {
                authen = GetAuthenticationProviderByName(authenticationalgorithm, authenticationpassword);
            }
            else {
                authen = DefaultAuthenticationProvider.Instance;
            }

            IPrivacyProvider privacy;
            if ((providerPairEnum & Levels.Privacy) == Levels.Privacy) {
                // Only the exact string "DES" picks DES. Any other value, including null or "des",
                // picks AES.
                if (encryptionalgorithm == "DES") {
                    privacy = new DESPrivacyProvider(new OctetString(privatepassword), authen);
                }
                else {
                    privacy = new AESPrivacyProvider(new OctetString(privatepassword), authen);
                }
            }
            else {
                // Without privacy, the default provider still wraps authen, so AuthNoPriv messages
                // are authenticated.
                privacy = new DefaultPrivacyProvider(authen);
            }
            return privacy;
        }
        /// <summary>
        /// Case-insensitive match on MD5 or SHA1. Any other name throws ArgumentException, and a
        /// null name throws NullReferenceException from ToUpperInvariant.
        /// </summary>
        private IAuthenticationProvider GetAuthenticationProviderByName(string authentication, string phrase) {
            if (authentication.ToUpperInvariant() == MD5AUTHPROVIDER) {
                return new MD5AuthenticationProvider(new OctetString(phrase));
            }
            else if (authentication.ToUpperInvariant() == SHA1AUTHPROVIDER) {
                return new SHA1AuthenticationProvider(new OctetString(phrase));
            }
            throw new ArgumentException("Unknown Type", "Authentication provider");
        }

        /// <summary>
        /// Returns the first non-empty interface physical address as PhysicalAddress text,
        /// uppercase hex with no separators (e.g. 001122AABBCC), or an empty string when none is
        /// found. The value type the helper reports is discarded.
        /// </summary>
        public String GetMacAddress(IPAddress ipaddress, SnmpReceiveStateObject state) {
            String val = String.Empty;
            byte temp = 0;

            ISnmpData data = GetMacAddressISnmpData(ipaddress, state, ref temp);
            if (data != null) {
                val = ((OctetString)data).ToPhysicalAddress().ToString();
            }
            return val;
        }

        /// <summary>
        /// Reads the interface count, then tries the per-interface OIDs from index 1 up to that
        /// count. It returns the first value that renders as a non-empty physical address and sets
        /// valueType from its type. Any failure outside the loop leaves the result null.
        /// </summary>
        private ISnmpData GetMacAddressISnmpData(IPAddress ipaddress, SnmpReceiveStateObject state, ref byte valueType) {
            ISnmpData ret = null;

            //Get Requestメッセージを作成する
            List<Variable> variables = new List<Variable>();
            Variable v = new Variable(new ObjectIdentifier(KM_SYS_OPENAPI_ENABLE));
            variables.Add(v);

            IPEndPoint endPoint = new IPEndPoint(ipaddress, state.PortNo);
            ReportMessage report = null;

            GetRequestMessage getRequestMsg = null;

            int timeoutMillSec = state.SessionTimeout;
            if (timeoutMillSec > 0)
                timeoutMillSec = timeoutMillSec / SnmpRequestManager.DEFAULT_SESSION_TIMEOUT;

            if (timeoutMillSec <= 0)
                timeoutMillSec = SnmpRequestManager.DEFAULT_SESSION_TIMEOUT;//デフォルトセッションタイムアウト時間

            try {
                if (state.IsVerison3) {
                    report = new Discovery(1, Messenger.NextRequestId, SnmpRequestManager.SNMP_Maximum_Message_Size)
                        .GetResponse(timeoutMillSec, endPoint);

                    if (!string.IsNullOrEmpty(state.ContextName)) {
                        report = new ReportMessage(report.Version, report.Header, report.Parameters, new Scope(report.Scope.ContextEngineId, new OctetString(state.ContextName), report.Scope.Pdu), report.Privacy, report.ToBytes());
                    }

                    report.Pdu().Variables.Clear();
                    report.Pdu().Variables.Add(v);

                    getRequestMsg = new GetRequestMessage(VersionCode.V3, 100, 0, new OctetString(state.UserName), variables, DefaultPrivacyProvider.DefaultPair, SnmpRequestManager.SNMP_Maximum_Message_Size, report);
                }
                else {
                    getRequestMsg = new GetRequestMessage(100, VersionCode.V1, new OctetString(state.CommunityName), variables);
                }
                int errStatus = 0;
                int interfaceCount = 0;

                //SNMPの返事がきたら、インターフェース数を取得する
                var messageReceived = getRequestMsg.GetResponse(timeoutMillSec, endPoint);
                // A noError reply whose first variable matches gives the count, e.g. 3 queries
                // indexes 1, 2 and 3. An error status or a mismatched OID falls back to 2. A
                // non-numeric value throws into the outer catch and ends the lookup.
                if (messageReceived.Pdu().ErrorStatus.ToInt32() == 0 && messageReceived.Pdu().Variables[0].Id == variables[0].Id) {
                    if (messageReceived.Pdu().Variables[0].Data.TypeCode != SnmpType.NoSuchObject)
                        interfaceCount = Convert.ToInt32(messageReceived.Pdu().Variables[0].Data.ToString());
                    else {
                        interfaceCount = 2;//NoSuchObjectが返答された場合は機器自体はSNMPに対応していても、サポートされていないということなので念のためループ回数を2回にしておく
                    }
                }
                else {
                    interfaceCount = 2;
                }

                if (interfaceCount == 0) {
                    interfaceCount = 2;//Interface Countの値が0のプリンターが存在するため、機械的に2回ループするように対応している
                }

                for (int ifIndex = 1; ifIndex <= interfaceCount; ifIndex++) {
                    List<Variable> variablesIfPhysicalAddress = new List<Variable>();
                    variablesIfPhysicalAddress.Add(new Variable(new ObjectIdentifier(KM_TEMP_OID + ifIndex.ToString())));

                    // Each index gets a fresh request. The V3 ones reuse the single discovery
                    // report from above.
                    if (state.IsVerison3) {
                        getRequestMsg = new GetRequestMessage(VersionCode.V3, Messenger.NextMessageId, ifIndex, new OctetString(state.UserName), variablesIfPhysicalAddress, DefaultPrivacyProvider.DefaultPair, SnmpRequestManager.SNMP_Maximum_Message_Size, report);
                    }
                    else {
                        getRequestMsg = new GetRequestMessage(Messenger.NextRequestId, VersionCode.V1, new OctetString(state.CommunityName), variablesIfPhysicalAddress);
                    }

                    // Per-index failures are swallowed so the loop moves on to the next index.
                    // These include timeouts and an InvalidCastException when the value is not an
                    // OctetString.
                    try {
                        messageReceived = getRequestMsg.GetResponse(timeoutMillSec, endPoint);
                        if (messageReceived.Pdu().ErrorStatus.ToInt32() == 0 && messageReceived.Pdu().Variables[0].Id == variablesIfPhysicalAddress[0].Id) {
                            // A value counts only if it is not NoSuchObject and its
                            // PhysicalAddress text is non-empty, e.g. an empty OctetString on
                            // index 1 makes the loop try index 2.
                            if (messageReceived.Pdu().Variables[0].Data.TypeCode != SnmpType.NoSuchObject && !string.IsNullOrEmpty(((OctetString)(messageReceived.Pdu().Variables[0].Data)).ToPhysicalAddress().ToString().Trim())) {
                                ret = messageReceived.Pdu().Variables[0].Data;
                                if (messageReceived.Pdu().Variables[0].Data.TypeCode != SnmpType.Unknown) {
                                    valueType = Convert.ToByte(messageReceived.Pdu().Variables[0].Data.TypeCode);
                                }
                                // Stops at the first usable interface, so later indexes are never
                                // queried.
                                break;
                            }
                        }
                    }
                    catch {
                    }
                }
            }
            catch {
            }
            return ret;
        }

        /// <summary>
        /// Strips a two-byte tag and short-form length header from the MAC value.
        /// </summary>
        public byte[] GetMacAddressRAW(IPAddress ipaddress, SnmpReceiveStateObject state, ref byte valueType) {
            byte[] val = null;
            // The helper sets valueType only when it finds a usable address. Otherwise valueType
            // keeps the caller's value and null is returned.
            ISnmpData data = GetMacAddressISnmpData(ipaddress, state, ref valueType);
            if (data != null) {
                using (MemoryStream s = new MemoryStream()) {
                    data.AppendBytesTo(s);

                    if (s.Length > 2) {
                        // E.g. a 6-byte address encodes as 8 bytes (04 06 plus six), giving a
                        // 6-byte array.
                        val = new byte[s.Length - 2];
                        s.Position = 2;
                        s.Read(val, 0, Convert.ToInt32(s.Length - 2));
                    }
                    s.Close();
                }
            }
            return val;
        }
    }
}

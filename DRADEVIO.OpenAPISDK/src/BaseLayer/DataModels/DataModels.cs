/*
 * Plain data holders for a device SDK's base layer: device identity, a device's network address
 * and port table, discovery settings with nested UPnP and SNMP parameters, and a small version
 * hierarchy. Nearly every member is a property over a private field, with no validation or range
 * checks. Objects nest by reference: DiscoveryTargetSetting holds a SettingProtcolParameter, which
 * holds a UPnPSetting and an SNMPSetting, and DeviceConfiguration holds a DevSupportFunction.
 * Version is a major/minor pair of shorts. ExVersion adds an ImplementVersion of two strings, and
 * FunctionVersion adds an application type and a note string. The Dispose methods are empty
 * virtual hooks that release nothing.
 */
using System;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    /// <summary>
    /// Groups product identity strings, a ColorBW flag and one DevSupportFunction; the default
    /// constructor leaves every string and the DevSupportFunction null, and Color at its type's
    /// default value.
    /// </summary>
    class DeviceConfiguration
    {
        private string m_ProductID;
        private string m_ProductName;
        private string m_SysName;
        private string m_CompanyName;
        private ColorBW m_ColorFlag;
        private DevSupportFunction m_SupportFunctionList;

        public DeviceConfiguration()
        {
        }

        /// <summary>
        /// Empty and virtual; the class does not implement IDisposable, so only an explicit call or
        /// an override reaches it.
        /// </summary>
        public virtual void Dispose()
        {
        }

        public ColorBW Color
        {
            get
            {
                return m_ColorFlag;
            }
            set
            {
                m_ColorFlag = value;
            }
        }

        public string CompanyName
        {
            get
            {
                return m_CompanyName;
            }
            set
            {
                m_CompanyName = value;
            }
        }

        public string ProductID
        {
            get
            {
                return m_ProductID;
            }
            set
            {
                m_ProductID = value;
            }
        }

        public string ProductName
        {
            get
            {
                return m_ProductName;
            }
            set
            {
                m_ProductName = value;
            }
        }

        /// <summary>
        /// Holds a single DevSupportFunction, not a collection, and stores the reference as given,
        /// so every holder of that object sees the same changes.
        /// </summary>
        public DevSupportFunction SupportFunctionList
        {
            get
            {
                return (m_SupportFunctionList);
            }
            set
            {
                m_SupportFunctionList = value;
            }
        }

        public string SysName
        {
            get
            {
                return m_SysName;
            }
            set
            {
                m_SysName = value;
            }
        }
    }

    public class DeviceNetDescription
    {
        private string m_IPAddress;
        private string m_MacAddress;
        /// <summary>
        /// Public field rather than a property; the constructor fills it with an empty table, but
        /// callers can still assign null directly, which Clone and ToString both check for.
        /// </summary>
        public Hashtable m_Ports;

        public DeviceNetDescription()
        {
            m_Ports = new Hashtable();
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        public DeviceNetDescription Clone()
        {
            // The new object starts with its own empty Hashtable from the constructor, and the
            // steps below overwrite parts of it only when the source has them.
            DeviceNetDescription ret = new DeviceNetDescription();
            if (m_IPAddress != null)
            {
                // String.Clone returns the same instance, so the copy shares the string object;
                // strings cannot change, so neither side can alter the other's value.
                ret.IPAddress = (string)m_IPAddress.Clone();
            }

            if (m_MacAddress != null)
            {
                ret.MacAddress = (string)m_MacAddress.Clone();
            }

            // When the source's m_Ports is null, the clone keeps its empty table, so the clone
            // then has an empty port table where the source has none.
            if (m_Ports != null)
            {
                // Hashtable.Clone is shallow: the clone gets a new table holding the same key and
                // value objects, so a mutable value changed through one table shows in the other.
                ret.m_Ports = (System.Collections.Hashtable)m_Ports.Clone();
            }
            return ret;
        }

        /// <summary>
        /// 内容出力
        /// </summary>
        public override string  ToString()
        {
            string ret = "";
    
            // Null fields print as bare null and set ones in brackets; a fresh object gives
            // "IPAddress=null, MacAddress=null, m_Ports=" with nothing after the last equals sign.
            ret = ret + "IPAddress=" + (  ((m_IPAddress == null) ? "null" : "[" + m_IPAddress + "]")) + ", ";
            ret = ret + "MacAddress=" + (((m_MacAddress == null) ? "null" : "[" + m_MacAddress + "]")) + ", ";

            ret = ret + "m_Ports=";
            if (m_Ports == null)
            {
                ret = ret + "null";
            }
            else
            {
                // foreach casts each key to string, so a non-string key throws
                // InvalidCastException; entries come out in the Hashtable's own order, not
                // insertion order.
                foreach (string key in m_Ports.Keys)
                {
                    Object value = m_Ports[key];
                    // Each entry is written as "[key:value] " with a trailing space, for example a
                    // key http with value 80 gives "[http:80] ".
                    ret = ret + "[" + key.ToString() + ":" + ((value == null) ? "null" : value.ToString()) + "] ";
                }
            }
            return ret;

        }

        public string IPAddress
        {
            get
            {
                return m_IPAddress;
            }
            set
            {
                m_IPAddress = value;
            }
        }

        public string MacAddress
        {
            get
            {
                return m_MacAddress;
            }
            set
            {
                m_MacAddress = value;
            }
        }
    }

    /// <summary>
    /// Two int fields, both 0 by default; nothing here gives meaning to particular values.
    /// </summary>
    class DevSupportFunction
    {
        private int m_FunctionName;
        private int m_Enable;

        public DevSupportFunction()
        {
        }

        public int Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }

        public int FunctionName
        {
            get
            {
                return m_FunctionName;
            }
            set
            {
                m_FunctionName = value;
            }
        }
    }

    /// <summary>
    /// Combines a discovery type, a filtering flag, string and int, and a nested
    /// SettingProtcolParameter; SettingParameters stays null until assigned, so callers must set it
    /// before reaching the UPnP or SNMP settings through it.
    /// </summary>
    class DiscoveryTargetSetting
    {
        private uint m_DiscoveryType;
        private bool m_FilteringFlg;
        private string m_FilteringString;
        private int m_Filtering;
        private SettingProtcolParameter m_SettingParameters;

        public DiscoveryTargetSetting()
        {
        }

        public virtual void Dispose()
        {
        }

        public uint DiscoveryType
        {
            get
            {
                return m_DiscoveryType;
            }
            set
            {
                m_DiscoveryType = value;
            }
        }

        public int Filtering
        {
            get
            {
                return m_Filtering;
            }
            set
            {
                m_Filtering = value;
            }
        }

        public bool FilteringFlg
        {
            get
            {
                return m_FilteringFlg;
            }
            set
            {
                m_FilteringFlg = value;
            }
        }

        public string FilteringString
        {
            get
            {
                return m_FilteringString;
            }
            set
            {
                m_FilteringString = value;
            }
        }

        public SettingProtcolParameter SettingParameters
        {
            get
            {
                return m_SettingParameters;
            }
            set
            {
                m_SettingParameters = value;
            }
        }
    }

    /// <summary>
    /// Exバージョンクラス
    /// </summary>
    public class ExVersion : Version
    {
        /// <summary>
        /// 実装バージョン
        /// </summary>
        private ImplementVersion m_ImplementVersion;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ExVersion()
        {
            this.Major = 0;
            this.Minor = 0;
            // A null ImplementVersion makes ToString leave that part out entirely.
            m_ImplementVersion = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="version">バージョン</param>
        /// <param name="implementVersion">実装バージョン</param>
        public ExVersion(Version version, ImplementVersion implementVersion)
        {
            // The base Version constructor has already run and set 0-0, so a null version leaves
            // Major 0 and Minor 0; only the two numbers are copied, not the Version object.
            if (version != null)
            {
                this.Major = version.Major;
                this.Minor = version.Minor;
            }
            if (implementVersion != null)
            {
                // Stores the reference, so later changes to that ImplementVersion object show
                // through this ExVersion.
                m_ImplementVersion = implementVersion;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="major">メジャーバージョン</param>
        /// <param name="minor">マイナーバージョン</param>
        /// <param name="implementVersion">実装バージョン</param>
        public ExVersion(short major, short minor, ImplementVersion implementVersion)
        {
            // Any short is accepted, including negatives; nothing checks the range.
            this.Major = major;
            this.Minor = minor;
            if (implementVersion != null)
            {
                m_ImplementVersion = implementVersion;
            }
        }

        /// <summary>
        /// プロパティ：実装バージョン
        /// </summary>
        public ImplementVersion ImplementVersion
        {
            get
            {
                return m_ImplementVersion;
            }
            set
            {
                m_ImplementVersion = value;
            }
        }

        /// <summary>
        /// ToString関数
        /// </summary>
        /// <returns>内容を表す文字列</returns>
        public string ToString()
        {
            // With Major 1, Minor 0 and an ImplementVersion whose fields are both null, the result
            // is "Major=[1], Minor=[0], ImplementVersion=[Core=null, DeviceCustomize=null]".
            string text = "Major=[" + this.Major.ToString() + "]";
            text = text + ", Minor=[" + this.Minor.ToString() + "]";
            if (m_ImplementVersion != null)
            {
                // The field's declared type is ImplementVersion, so its own ToString runs and its
                // text appears nested inside the brackets.
                text = text + ", ImplementVersion=[" + m_ImplementVersion.ToString() + "]";
            }
            return text;

        }
    }

    /// <summary>
    /// 機能バージョンクラス
    /// </summary>
    public class FunctionVersion : Version
    {
        /// <summary>
        /// アプリケーションタイプ
        /// </summary>
        private int m_ApplicationType;

        /// <summary>
        /// 備考情報
        /// </summary>
        private string m_Special;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FunctionVersion()
        {
            // The base Version constructor has already set Major and Minor to 0.
            m_ApplicationType = 0;
            m_Special = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ApplicationType">アプリケーションタイプ</param>
        /// <param name="Major">メジャーバージョン</param>
        /// <param name="Minor">マイナーバージョン</param>
        /// <param name="Special">備考情報</param>
        public FunctionVersion(int ApplicationType, short Major, short Minor, string Special)
        {
            // The parameters share the property names, so this. is needed on Major and Minor;
            // without it each line would assign the parameter to itself and leave the version at
            // 0-0.
            m_ApplicationType = ApplicationType;
            this.Major = Major;
            this.Minor = Minor;
            m_Special = Special;
        }

        /// <summary>
        /// プロパティ：アプリケーションタイプ
        /// </summary>
        public int ApplicationType
        {
            get
            {
                return m_ApplicationType;
            }
            set
            {
                m_ApplicationType = value;
            }
        }

        /// <summary>
        /// プロパティ：備考情報
        /// </summary>
        public string Special
        {
            get
            {
                return m_Special;
            }
            set
            {
                m_Special = value;
            }
        }

        /// <summary>
        /// 引数のデータと、このオブジェクトの値を比較する。
        /// </summary>
        public bool Equals(FunctionVersion version)
        {
            // Checks application type first, then major and minor, then Special, and stops at the
            // first mismatch; a null argument throws NullReferenceException on the first field
            // read. An argument whose declared type is Version selects the base Equals instead,
            // which ignores ApplicationType and Special.
            bool isEqual = true;

            if (version.m_ApplicationType != this.m_ApplicationType)
            {
                isEqual = false;
            }
            else if ((version.Major != this.Major) || (version.Minor != this.Minor))
            {
                isEqual = false;
            }
            else if (version.m_Special != this.m_Special)
            {
                // Both operands are typed string, so != compares content ordinally: two separate
                // "a" strings match, two nulls match, and null against "" does not.
                isEqual = false;
            }

            return (isEqual);
        }

        /// <summary>
        /// ToStringFull関数
        /// </summary>
        /// <returns>内容を表す文字列</returns>
        public string ToStringFull()
        {
            // For ApplicationType 3, version 1.2 and no Special, the result is "ApplicationType=3,
            // Version=1-2, Special=null".
            string retStr = "";
            retStr = retStr + "ApplicationType=" + this.m_ApplicationType.ToString() + ", ";
            // base.ToString binds to Version.ToString, so the version is written as major-minor
            // with a hyphen.
            retStr = retStr + "Version=" + base.ToString() + ", ";
            retStr = retStr + "Special=" + (this.m_Special == null ? "null" : this.m_Special);
            return retStr;
        }
    };

    /// <summary>
    /// 実装バージョンデータモデル
    /// </summary>
    public class ImplementVersion
    {
        /// <summary>
        /// コアライブラリ実装バージョン
        /// </summary>
        private string m_Core;

        /// <summary>
        /// デバイスカスタマイズライブラリ実装バージョン
        /// </summary>
        private string m_DeviceCustomize;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImplementVersion()
        {
        }

        /// <summary>
        /// プロパティ：コアライブラリ実装バージョン
        /// </summary>
        public string Core
        {
            get
            {
                return m_Core;
            }
            set
            {
                m_Core = value;
            }
        }

        /// <summary>
        /// プロパティ：デバイスカスタマイズライブラリ実装バージョン
        /// </summary>
        public string DeviceCustomize
        {
            get
            {
                return m_DeviceCustomize;
            }
            set
            {
                m_DeviceCustomize = value;
            }
        }

        /// <summary>
        /// ToString関数
        /// </summary>
        /// <returns>内容を表す文字列</returns>
        public string ToString()
        {
            // Each field appears bracketed when set or as bare null, for example "Core=[x],
            // DeviceCustomize=null".
            string retStr = "";
            retStr = retStr + "Core=";
            if (m_Core != null)
            {
                retStr = retStr + "[" + m_Core + "]";
            }
            else
            {
                retStr = retStr + "null";
            }
            retStr = retStr + ", DeviceCustomize=";
            if (m_DeviceCustomize != null)
            {
                retStr = retStr + "[" + m_DeviceCustomize + "]";
            }
            else
            {
                retStr = retStr + "null";
            }
            return retStr;

        }
    };

    /// <summary>
    /// Holds a broadcast address, start and end addresses of a ping range, a retry count and the
    /// nested UPnP and SNMP settings; the nested objects start null and PingRetry starts at 0.
    /// </summary>
    class SettingProtcolParameter
    {
        private UPnPSetting m_UPnPSetting;
        private SNMPSetting m_SNMPSetting;
        private string m_BroadcastAddress;
        private string m_StartPingIPAddress;
        private string m_EndPingIPAddress;
        private short m_PingRetry;

        public SettingProtcolParameter()
        {
        }

        public virtual void Dispose()
        {
        }

        public string BroadcastAddress
        {
            get
            {
                return m_BroadcastAddress;
            }
            set
            {
                m_BroadcastAddress = value;
            }
        }

        public string EndPingIPAddress
        {
            get
            {
                return m_EndPingIPAddress;
            }
            set
            {
                m_EndPingIPAddress = value;
            }
        }

        public short PingRetry
        {
            get
            {
                return m_PingRetry;
            }
            set
            {
                m_PingRetry = value;
            }
        }

        public SNMPSetting SNMPSetting
        {
            get
            {
                return m_SNMPSetting;
            }
            set
            {
                m_SNMPSetting = value;
            }
        }

        public string StartPingIPAddress
        {
            get
            {
                return m_StartPingIPAddress;
            }
            set
            {
                m_StartPingIPAddress = value;
            }
        }

        public UPnPSetting UPnPSetting
        {
            get
            {
                return m_UPnPSetting;
            }
            set
            {
                m_UPnPSetting = value;
            }
        }
    }

    /// <summary>
    /// Unlike the other setting classes, the constructor fills in usable defaults rather than
    /// leaving fields empty.
    /// </summary>
    class SNMPSetting
    {
        private int m_Port;
        private string m_UserName;
        private string m_ContextName;
        private string m_Community;

        public SNMPSetting()
        {
            // 161 is the standard SNMP agent port; community and user name both default to
            // "public", and ContextName stays null.
            m_Port = 161;
            m_Community = "public";
            m_UserName = "public";
        }

        public virtual void Dispose()
        {
        }

        public string Community
        {
            get
            {
                return m_Community;
            }
            set
            {
                m_Community = value;
            }
        }

        public string ContextName
        {
            get
            {
                return m_ContextName;
            }
            set
            {
                m_ContextName = value;
            }
        }

        public int Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                m_Port = value;
            }
        }

        public string UserName
        {
            get
            {
                return m_UserName;
            }
            set
            {
                m_UserName = value;
            }
        }
    }

    /// <summary>
    /// Holds a short ttl and an int IPv6 discovery type, both 0 by default; the meanings of their
    /// values are not set here.
    /// </summary>
    class UPnPSetting
    {
        private short m_ttl;
        private int m_eIpv6DiscoveryType;

        public UPnPSetting()
        {
        }

        public virtual void Dispose()
        {
        }

        public int eIpv6DiscoveryType
        {
            get
            {
                return m_eIpv6DiscoveryType;
            }
            set
            {
                m_eIpv6DiscoveryType = value;
            }
        }

        public short ttl
        {
            get
            {
                return m_ttl;
            }
            set
            {
                m_ttl = value;
            }
        }
    }

    /// <summary>
    /// Major and minor version numbers as shorts, starting at 0-0; ExVersion and FunctionVersion
    /// build on it.
    /// </summary>
    public class Version
    {
        /// <summary>
        /// メジャーバージョン
        /// </summary>
        private short m_Major;

        /// <summary>
        /// マイナーバージョン
        /// </summary>
        private short m_Minor;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Version()
        {
            m_Major = 0;
            m_Minor = 0;
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="major">メジャーバージョン</param>
        /// <param name="minor">マイナーバージョン</param>
        public Version(short major, short minor)
        {
            m_Major = major;
            m_Minor = minor;
        }

        /// <summary>
        /// ToString関数
        /// </summary>
        /// <returns>内容を表す文字列</returns>
        public string ToString()
        {
            // Uses a hyphen, so major 3 and minor 1 give "3-1". It is declared without override,
            // so the method is chosen by the reference's declared type: a Version reference
            // reaches this text, while an object reference falls back to Object.ToString.
            return m_Major.ToString() + "-" + m_Minor.ToString();
        }
        /// <summary>
        /// 引数のデータと、このオブジェクトの値を比較する。
        /// </summary>
        public bool Equals(Version version)
        {
            // Starts false and becomes true only when both numbers match; a null argument throws
            // NullReferenceException, and a subclass's extra fields are ignored when this overload
            // is the one chosen.
            bool isEqual = false;

            if (version.m_Major == this.m_Major && version.m_Minor == this.m_Minor)
            {
                isEqual = true;
            }

            return (isEqual);
        }


        /// <summary>
        /// プロパティ：メジャーバージョン番号
        /// </summary>
        public short Major
        {
            get
            {
                return m_Major;
            }
            set
            {
                m_Major = value;
            }
        }

        /// <summary>
        /// プロパティ：マイナーバージョン番号
        /// </summary>
        public short Minor
        {
            get
            {
                return m_Minor;
            }
            set
            {
                m_Minor = value;
            }
        }

    };
    
}

/*
 * Describes the print protocols a device offers: a list of RAW ports, one LPR entry with its
 * queues, and one IPP entry with authentication, URIs and supported operations. PrintProtocolInfo
 * owns these. Its constructor starts with an empty RAW list plus LPR and IPP entries made disabled
 * through internal constructors, and the Lpr and Ipp setters replace an entry wholesale. Most
 * entry classes take their values at construction and expose getters only, so changing an IPP
 * printer name or an LPR port means building a new object. The collections and
 * IppAuthenticationInfo stay mutable.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 認証情報（IPP）
    /// </summary>
    public class IppAuthenticationInfo
    {
        private bool m_Enabled;
        private IppAuthenticationType m_AuthenticationType;
        private string m_UserName;
        private string m_UserPassword;
        private string m_Realm;

        /// <summary>
        /// Starts with authentication disabled, the Basic type, an empty realm and preset non-empty
        /// user name and password strings; each value can be overwritten through its setter.
        /// </summary>
        public IppAuthenticationInfo()
        {
            m_Enabled = false;
            m_AuthenticationType = IppAuthenticationType.Basic;
            m_UserName = "User";
            m_UserPassword = "Password";
            m_Realm = string.Empty;
        }

        /// <summary>
        /// 認証を行うか
        /// </summary>
        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        /// <summary>
        /// 認証方式
        /// </summary>
        public IppAuthenticationType AuthenticationType
        {
            get { return m_AuthenticationType; }
            set { m_AuthenticationType = value; }
        }

        /// <summary>
        /// ユーザー名
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        /// <summary>
        /// パスワード
        /// </summary>
        public string UserPassword
        {
            get { return m_UserPassword; }
            set { m_UserPassword = value; }
        }

        /// <summary>
        /// 認証対象とする領域情報
        /// </summary>
        public string Realm
        {
            get { return m_Realm; }
            set { m_Realm = value; }
        }
    }

    /// <summary>
    /// IPP情報
    /// </summary>
    public class IppInfo
    {
        private bool m_Enabled;
        private string m_PrinterName;
        private string m_PrinterLocation;
        private string m_PrinterInfomation;
        private bool m_AcceptingJob;
        private bool m_UserAuthSync;
        private IppAuthenticationInfo m_Authentication;
        private IppUriInfoCollection m_Uris;
        private IppSupportOperationInfoCollection m_SupportOperations;

        /// <summary>
        /// Internal, so only code in this assembly can build the disabled form: Enabled false,
        /// empty strings instead of null, both flags false, and new empty authentication, URI and
        /// operation objects. PrintProtocolInfo uses it for its initial Ipp.
        /// </summary>
        internal IppInfo()
        {
            m_Enabled = false;
            m_PrinterName = string.Empty;
            m_PrinterLocation = string.Empty;
            m_PrinterInfomation = string.Empty;
            m_AcceptingJob = false;
            m_UserAuthSync = false;
            m_Authentication = new IppAuthenticationInfo();
            m_Uris = new IppUriInfoCollection();
            m_SupportOperations = new IppSupportOperationInfoCollection();
        }
        /// <summary>
        /// Public constructors always mark the entry enabled; this one leaves UserAuthSync
        /// unassigned, so it keeps the default false, and the string arguments are stored
        /// unchecked, including null.
        /// </summary>
        public IppInfo(string printName, string printerLocation, string printerInfomation, bool acceptingJob)
        {
            m_Enabled = true;
            m_PrinterName = printName;
            m_PrinterLocation = printerLocation;
            m_PrinterInfomation = printerInfomation;
            m_AcceptingJob = acceptingJob;
            m_Authentication = new IppAuthenticationInfo();
            m_Uris = new IppUriInfoCollection();
            m_SupportOperations = new IppSupportOperationInfoCollection();
        }
        /// <summary>
        /// Same as the four-argument form but also sets UserAuthSync; each call creates its own
        /// authentication, URI and operation objects.
        /// </summary>
        public IppInfo(string printName, string printerLocation, string printerInfomation, bool acceptingJob, bool UserAuthSync)
        {
            m_Enabled = true;
            m_PrinterName = printName;
            m_PrinterLocation = printerLocation;
            m_PrinterInfomation = printerInfomation;
            m_AcceptingJob = acceptingJob;
            m_UserAuthSync = UserAuthSync;
            m_Authentication = new IppAuthenticationInfo();
            m_Uris = new IppUriInfoCollection();
            m_SupportOperations = new IppSupportOperationInfoCollection();
        }

        /// <summary>
        /// 使用可否
        /// </summary>
        public bool Enabled
        {
            // Every IppInfo property is a getter only; to change a value, build a new IppInfo and
            // assign it to PrintProtocolInfo.Ipp.
            get { return m_Enabled; }
        }

        /// <summary>
        /// プリンター名
        /// </summary>
        public string PrinterName
        {
            get { return m_PrinterName; }
        }

        /// <summary>
        /// 設定場所
        /// </summary>
        public string PrinterLocation
        {
            get { return m_PrinterLocation; }
        }

        /// <summary>
        /// プリンター情報
        /// </summary>
        public string PrinterInfomation
        {
            get { return m_PrinterInfomation; }
        }

        /// <summary>
        /// ジョブ受け付けを開始するか
        /// </summary>
        public bool AcceptingJob
        {
            get { return m_AcceptingJob; }
        }
        /// <summary>
        /// User name and password sharing setting
        /// </summary>
        public bool UserAuthSync
        {
            get { return m_UserAuthSync; }
        }

        /// <summary>
        /// 認証情報
        /// </summary>
        public IppAuthenticationInfo IppAuthentication
        {
            // Returns the live object held here, so setting its properties changes this entry's
            // authentication even though the property itself has no setter.
            get { return m_Authentication; }
        }

        /// <summary>
        /// URI情報
        /// </summary>
        public IppUriInfoCollection Uris
        {
            get { return m_Uris; }
        }

        /// <summary>
        /// 対応オペレーション情報
        /// </summary>
        public IppSupportOperationInfoCollection SupportOperations
        {
            // The returned collection is the live one; adding operations to it changes this entry.
            get { return m_SupportOperations; }
        }
    }

    /// <summary>
    /// 対応オペレーション情報（IPP）
    /// </summary>
    public class IppSupportOperationInfo
    {
        private int m_Index;
        private bool m_Enabled;
        private IppSupportOperationType m_Operation;

        /// <summary>
        /// Index, enabled flag and operation type are fixed at construction; nothing checks that
        /// the Index values in a collection are unique or consecutive.
        /// </summary>
        public IppSupportOperationInfo(int index, bool enabled, IppSupportOperationType operationType)
        {
            m_Index = index;
            m_Enabled = enabled;
            m_Operation = operationType;
        }

        /// <summary>
        /// 通番
        /// </summary>
        public int Index
        {
            get { return m_Index; }
        }

        /// <summary>
        /// 使用可否
        /// </summary>
        public bool Enabled
        {
            get { return m_Enabled; }
        }

        /// <summary>
        /// 種別
        /// </summary>
        public IppSupportOperationType Operation
        {
            get { return m_Operation; }
        }
    }

    /// <summary>
    /// 対応オペレーション情報（IPP）
    /// </summary>
    public class IppSupportOperationInfoCollection : System.Collections.CollectionBase
    {
        public IppSupportOperationInfoCollection()
        {
        }

        /// <summary>
        /// Add returns the new position starting at 0; CollectionBase rejects null with
        /// ArgumentNullException, and removing an item that is not present throws
        /// ArgumentException.
        /// </summary>
        public int Add(IppSupportOperationInfo value)
        {
            return List.Add(value);
        }

        public void Remove(IppSupportOperationInfo info)
        {
            List.Remove(info);
        }

        public IppSupportOperationInfo this[int index]
        {
            get { return (IppSupportOperationInfo)this.List[index]; }
        }
    }

    /// <summary>
    /// URI情報
    /// </summary>
    public class IppUriInfo
    {
        private int m_Index;
        private Uri m_Uri;

        /// <summary>
        /// System.Uri parses the string at once: null throws ArgumentNullException, and malformed
        /// or relative text throws UriFormatException. A bad URI therefore fails when the entry is
        /// built, not when it is used.
        /// </summary>
        public IppUriInfo(int index, string uriString)
        {
            m_Index = index;
            m_Uri = new Uri(uriString);
        }

        /// <summary>
        /// 通番
        /// </summary>
        public int Index
        {
            get { return m_Index; }
        }

        public Uri Uri
        {
            get { return m_Uri; }
        }
    }

    /// <summary>
    /// URI情報
    /// </summary>
    public class IppUriInfoCollection : System.Collections.CollectionBase
    {
        public IppUriInfoCollection()
        {
        }

        /// <summary>
        /// Add returns the position given to the new URI entry, which is separate from the Index
        /// stored inside it.
        /// </summary>
        public int Add(IppUriInfo value)
        {
            return List.Add(value);
        }

        public void Remove(InterpreterInfo info)
        {
            List.Remove(info);
        }

        public IppUriInfo this[int index]
        {
            get { return (IppUriInfo)this.List[index]; }
        }
    }

    /// <summary>
    /// LPR情報
    /// </summary>
    public class LprInfo
    {
        private bool m_Enabled;
        private int m_Port;
        private LprQueueInfoCollection m_Queues;

        /// <summary>
        /// Disabled form used by PrintProtocolInfo: Port is never assigned and stays 0, and the
        /// queue list starts empty.
        /// </summary>
        internal LprInfo()
        {
            m_Enabled = false;
            m_Queues = new LprQueueInfoCollection();
        }
        /// <summary>
        /// The public form always enables LPR and takes the port as given, with no range check;
        /// queues must be added afterwards through Queues.
        /// </summary>
        public LprInfo(int port)
        {
            m_Enabled = true;
            m_Port = port;
            m_Queues = new LprQueueInfoCollection();
        }

        /// <summary>
        /// 使用可否
        /// </summary>
        public bool Enabled
        {
            get { return m_Enabled; }
        }

        /// <summary>
        /// 待ち受けポート
        /// </summary>
        public int Port
        {
            get { return m_Port; }
        }

        /// <summary>
        /// キュー情報
        /// </summary>
        public LprQueueInfoCollection Queues
        {
            get { return m_Queues; }
        }
    }

    /// <summary>
    ///  キュー情報（LPR情報）
    /// </summary>
    public class LprQueueInfo
    {
        private int m_Index;
        private bool m_Enabled;
        private string m_Name;

        /// <summary>
        /// Every queue built here is enabled, because there is no parameter or setter for the flag;
        /// the name is kept as given.
        /// </summary>
        public LprQueueInfo(int index, string name)
        {
            m_Enabled = true;
            m_Index = index;
            m_Name = name;
        }

        /// <summary>
        /// 通番
        /// </summary>
        public int Index
        {
            get { return m_Index; }
        }

        /// <summary>
        /// 使用可否
        /// </summary>
        public bool Enabled
        {
            get { return m_Enabled; }
        }

        /// <summary>
        /// キュー名
        /// </summary>
        public string Name
        {
            get { return m_Name; }
        }
    }

    /// <summary>
    /// キュー情報（LPR情報）
    /// </summary>
    public class LprQueueInfoCollection : System.Collections.CollectionBase
    {
        public LprQueueInfoCollection()
        {
        }

        /// <summary>
        /// Add returns the queue's list position, which is independent of the Index passed to
        /// LprQueueInfo.
        /// </summary>
        public int Add(LprQueueInfo value)
        {
            return List.Add(value);
        }

        public void Remove(LprQueueInfo info)
        {
            List.Remove(info);
        }

        public LprQueueInfo this[int index]
        {
            get { return (LprQueueInfo)this.List[index]; }
        }
    }

    /// <summary>
    /// 印刷プロトコル情報
    /// </summary>
    public class PrintProtocolInfo
    {
        private RawInfoCollection m_Raws;
        private LprInfo m_Lpr;
        private IppInfo m_Ipp;

        /// <summary>
        /// The RAW list starts empty and LPR and IPP start in their internal disabled forms, so
        /// Lpr.Enabled and Ipp.Enabled read false until the setters install enabled entries.
        /// </summary>
        public PrintProtocolInfo()
        {
            m_Raws = new RawInfoCollection();
            m_Lpr = new LprInfo();
            m_Ipp = new IppInfo();
        }

        /// <summary>
        /// RAW情報プロパティ
        /// </summary>
        public RawInfoCollection Raws
        {
            // There is no setter: RAW ports are changed by adding to or removing from this
            // collection.
            get { return m_Raws; }
        }

        /// <summary>
        /// LPR情報プロパティ
        /// </summary>
        public LprInfo Lpr
        {
            get { return m_Lpr; }
            // Stores any reference, including null, so readers of Lpr and Ipp cannot assume
            // non-null once a caller has used these setters.
            set { m_Lpr = value; }
        }

        /// <summary>
        /// IPP情報プロパティ
        /// </summary>
        public IppInfo Ipp
        {
            get { return m_Ipp; }
            set { m_Ipp = value; }
        }
    }

    /// <summary>
    /// 印刷プロトコルRAW情報
    /// </summary>
    public class RawInfo
    {
        private int m_Index;
        private bool m_Enabled;
        private int m_Port;

        /// <summary>
        /// Values are taken as given: RawInfo(2, false, 5000) yields Index 2, Enabled false and
        /// Port 5000, with no check on the port range.
        /// </summary>
        public RawInfo(int index, bool enabled, int port)
        {
            m_Index = index;
            m_Enabled = enabled;
            m_Port = port;
        }

        /// <summary>
        /// 通番
        /// </summary>
        public int Index
        {
            get { return m_Index; }
        }

        /// <summary>
        /// 使用可否
        /// </summary>
        public bool Enabled
        {
            get { return m_Enabled; }
        }

        /// <summary>
        /// 待ち受けポート
        /// </summary>
        public int Port
        {
            get { return m_Port; }
        }
    }

    /// <summary>
    /// Add returns the list position, which need not match RawInfo.Index; the indexer looks entries
    /// up by position.
    /// </summary>
    public class RawInfoCollection : System.Collections.CollectionBase
    {
        public RawInfoCollection()
        {
        }

        public int Add(RawInfo value)
        {
            return List.Add(value);
        }

        public void Remove(RawInfo info)
        {
            List.Remove(info);
        }

        public RawInfo this[int index]
        {
            get { return (RawInfo)this.List[index]; }
        }
    }
}

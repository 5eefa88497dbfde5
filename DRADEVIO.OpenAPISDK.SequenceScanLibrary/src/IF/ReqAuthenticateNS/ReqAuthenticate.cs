/*
 * Builds the request data for user authentication: ReqAuthenticate gathers a Session, application,
 * device, user, custom-value, login and user-attribute objects, plus a few strings and a Stream.
 * The five small classes here each hold only strings. Every class pairs a Clone that copies member
 * by member with a typed Equals that walks the same members in the same order. A nested object is
 * copied by calling its own Clone, and compared by calling its own Equals. XML conversion is
 * handed to the DataModelsBase base type. The Stream property carries XmlIgnore, so XmlSerializer
 * neither writes nor reads it.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CustomValueNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS {
    /// <summary>
    /// Application Registration
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Backing field for Node; null until set, and both Clone and Equals treat null as a value
        /// in its own right.
        /// </summary>
        private string m_Node;
        /// <summary>
        /// Default constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public ApplicationRegistration Clone()
        {
            // The string reference is copied as is. Strings are immutable, so changing Node on
            // either copy later never shows up on the other.
            ApplicationRegistration cloneObj = new ApplicationRegistration();
            cloneObj.Node = m_Node;
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument always returns false at the end. A non-null one must match on Node,
            // null state included.
            if (obj != null) {
                // True when exactly one side is null. With this null and obj "App1" it reads true
                // == true, so the method returns false. With both null it reads true == false, so
                // the method goes on and two nulls count as equal.
                if ((m_Node == null) == (obj.Node != null)) {
                    return false;
                }
                // Reached only when both sides are null or both are set. string.Equals then
                // compares ordinally and case-sensitively, so "app" and "App" are different.
                if (((m_Node != null) 
                            && ((obj.Node != null) 
                            && (obj.Node.Equals(m_Node) == false)))) {
                    return false;
                }
                // Node matched, either as two equal strings or as two nulls.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Application Name
        /// </summary>
        public string Node {
            get {
                return m_Node;
            }
            set {
                m_Node = value;
            }
        }
    }

    /// <summary>
    /// Authentication Device
    /// </summary>
    public class AuthenticationDevice
    {
        /// <summary>
        /// These five strings are copied by Clone and compared by Equals, each in the same fixed
        /// order. A new field must be added to both methods, or copies will drop it and comparisons
        /// will ignore it.
        /// </summary>
        private string m_Product;
        private string m_Manufacturer;
        private string m_SerialNum;
        private string m_FwVersion;
        private string m_CardType;
        /// <summary>
        /// Default constructor
        /// </summary>
        public AuthenticationDevice()
        {
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public AuthenticationDevice Clone()
        {
            // Copies each string reference into a new instance; immutability of string makes this
            // a full independent copy.
            AuthenticationDevice cloneObj = new AuthenticationDevice();
            cloneObj.Product = m_Product;
            cloneObj.Manufacturer = m_Manufacturer;
            cloneObj.SerialNum = m_SerialNum;
            cloneObj.FwVersion = m_FwVersion;
            cloneObj.CardType = m_CardType;
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(AuthenticationDevice obj)
        {
            // Stops at the first member that differs, in the order Product, Manufacturer,
            // SerialNum, FwVersion, CardType. For example, equal Products but a null Manufacturer
            // on only one side returns false at the Manufacturer null check.
            if (obj != null) {
                // Same null-state test as elsewhere: a mismatch in whether Product is set fails at
                // once, and two nulls pass.
                if ((m_Product == null) == (obj.Product != null)) {
                    return false;
                }
                if (((m_Product != null) 
                            && ((obj.Product != null) 
                            && (obj.Product.Equals(m_Product) == false)))) {
                    return false;
                }
                if ((m_Manufacturer == null) == (obj.Manufacturer != null)) {
                    return false;
                }
                if (((m_Manufacturer != null) 
                            && ((obj.Manufacturer != null) 
                            && (obj.Manufacturer.Equals(m_Manufacturer) == false)))) {
                    return false;
                }
                if ((m_SerialNum == null) == (obj.SerialNum != null)) {
                    return false;
                }
                if (((m_SerialNum != null) 
                            && ((obj.SerialNum != null) 
                            && (obj.SerialNum.Equals(m_SerialNum) == false)))) {
                    return false;
                }
                if ((m_FwVersion == null) == (obj.FwVersion != null)) {
                    return false;
                }
                if (((m_FwVersion != null) 
                            && ((obj.FwVersion != null) 
                            && (obj.FwVersion.Equals(m_FwVersion) == false)))) {
                    return false;
                }
                if ((m_CardType == null) == (obj.CardType != null)) {
                    return false;
                }
                if (((m_CardType != null) 
                            && ((obj.CardType != null) 
                            && (obj.CardType.Equals(m_CardType) == false)))) {
                    return false;
                }
                // Every one of the five members matched, counting both-null as a match.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Device name
        /// </summary>
        public string Product {
            get {
                return m_Product;
            }
            set {
                m_Product = value;
            }
        }

        /// <summary>
        /// Manufacturer name
        /// </summary>
        public string Manufacturer {
            get {
                return m_Manufacturer;
            }
            set {
                m_Manufacturer = value;
            }
        }

        /// <summary>
        /// Serial number
        /// </summary>
        public string SerialNum {
            get {
                return m_SerialNum;
            }
            set {
                m_SerialNum = value;
            }
        }

        /// <summary>
        /// Firmware version
        /// </summary>
        public string FwVersion {
            get {
                return m_FwVersion;
            }
            set {
                m_FwVersion = value;
            }
        }

        /// <summary>
        /// Authentication device type
        /// </summary>
        public string CardType {
            get {
                return m_CardType;
            }
            set {
                m_CardType = value;
            }
        }
    }

    /// <summary>
    /// Device Information
    /// </summary>
    public class DeviceInformation
    {
        /// <summary>
        /// Sole member of DeviceInformation; null until set.
        /// </summary>
        private string m_DeviceID;
        /// <summary>
        /// Default constructor
        /// </summary>
        public DeviceInformation()
        {
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public DeviceInformation Clone()
        {
            // A new instance receives the same DeviceID string reference.
            DeviceInformation cloneObj = new DeviceInformation();
            cloneObj.DeviceID = m_DeviceID;
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(DeviceInformation obj)
        {
            if (obj != null) {
                // Returns false when only one side has a DeviceID. Two nulls fall through to true.
                if ((m_DeviceID == null) == (obj.DeviceID != null)) {
                    return false;
                }
                // Case-sensitive ordinal comparison, so "DEV01" and "dev01" are different devices
                // here.
                if (((m_DeviceID != null) 
                            && ((obj.DeviceID != null) 
                            && (obj.DeviceID.Equals(m_DeviceID) == false)))) {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Device ID
        /// </summary>
        public string DeviceID {
            get {
                return m_DeviceID;
            }
            set {
                m_DeviceID = value;
            }
        }
    }

    /// <summary>
    /// Plain holder of user attribute strings with no base type. Its Equals takes an
    /// ExtUserAttributeInfo, so it is an overload and not an override. A call made through an
    /// object reference still uses System.Object reference equality.
    /// </summary>
    public class ExtUserAttributeInfo
    {
        /// <summary>
        /// All six strings start as null. Clone and Equals both handle them in declaration order,
        /// and each new field needs adding to both.
        /// </summary>
        private string m_EmployeeId;
        private string m_UserName;
        private string m_DivisionName;
        private string m_CompanyName;
        private string m_MailAddress;
        private string m_PhoneNumber;
        /// <summary>
        /// Default constructor
        /// </summary>
        public ExtUserAttributeInfo()
        {
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public ExtUserAttributeInfo Clone()
        {
            // Member-by-member copy of the six strings into a new instance.
            ExtUserAttributeInfo cloneObj = new ExtUserAttributeInfo();
            cloneObj.EmployeeId = m_EmployeeId;
            cloneObj.UserName = m_UserName;
            cloneObj.DivisionName = m_DivisionName;
            cloneObj.CompanyName = m_CompanyName;
            cloneObj.MailAddress = m_MailAddress;
            cloneObj.PhoneNumber = m_PhoneNumber;
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(ExtUserAttributeInfo obj)
        {
            // Six null-state checks, each followed by a value check. The first difference returns
            // false, so a mismatch in PhoneNumber is only found after the other five have matched.
            if (obj != null) {
                // Exactly one side null, for example EmployeeId "E1" against null, gives false ==
                // false, which is true, so the method returns false.
                if ((m_EmployeeId == null) == (obj.EmployeeId != null)) {
                    return false;
                }
                if (((m_EmployeeId != null) 
                            && ((obj.EmployeeId != null) 
                            && (obj.EmployeeId.Equals(m_EmployeeId) == false)))) {
                    return false;
                }
                if ((m_UserName == null) == (obj.UserName != null)) {
                    return false;
                }
                if (((m_UserName != null) 
                            && ((obj.UserName != null) 
                            && (obj.UserName.Equals(m_UserName) == false)))) {
                    return false;
                }
                if ((m_DivisionName == null) == (obj.DivisionName != null)) {
                    return false;
                }
                if (((m_DivisionName != null) 
                            && ((obj.DivisionName != null) 
                            && (obj.DivisionName.Equals(m_DivisionName) == false)))) {
                    return false;
                }
                if ((m_CompanyName == null) == (obj.CompanyName != null)) {
                    return false;
                }
                if (((m_CompanyName != null) 
                            && ((obj.CompanyName != null) 
                            && (obj.CompanyName.Equals(m_CompanyName) == false)))) {
                    return false;
                }
                if ((m_MailAddress == null) == (obj.MailAddress != null)) {
                    return false;
                }
                if (((m_MailAddress != null) 
                            && ((obj.MailAddress != null) 
                            && (obj.MailAddress.Equals(m_MailAddress) == false)))) {
                    return false;
                }
                if ((m_PhoneNumber == null) == (obj.PhoneNumber != null)) {
                    return false;
                }
                if (((m_PhoneNumber != null) 
                            && ((obj.PhoneNumber != null) 
                            && (obj.PhoneNumber.Equals(m_PhoneNumber) == false)))) {
                    return false;
                }
                // All six members matched or were null on both sides.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Employee ID
        /// </summary>
        public string EmployeeId {
            get {
                return m_EmployeeId;
            }
            set {
                m_EmployeeId = value;
            }
        }

        /// <summary>
        /// User Name
        /// </summary>
        public string UserName {
            get {
                return m_UserName;
            }
            set {
                m_UserName = value;
            }
        }

        /// <summary>
        /// Division Name
        /// </summary>
        public string DivisionName {
            get {
                return m_DivisionName;
            }
            set {
                m_DivisionName = value;
            }
        }

        /// <summary>
        /// Company Name
        /// </summary>
        public string CompanyName {
            get {
                return m_CompanyName;
            }
            set {
                m_CompanyName = value;
            }
        }

        /// <summary>
        /// Email Address
        /// </summary>
        public string MailAddress {
            get {
                return m_MailAddress;
            }
            set {
                m_MailAddress = value;
            }
        }

        /// <summary>
        /// Telephone Number
        /// </summary>
        public string PhoneNumber {
            get {
                return m_PhoneNumber;
            }
            set {
                m_PhoneNumber = value;
            }
        }
    }

    /// <summary>
    /// Login user information
    /// </summary>
    public class LoginInfo
    {
        /// <summary>
        /// Login user ID; null until set.
        /// </summary>
        private string m_ID;
        /// <summary>
        /// Default constructor
        /// </summary>
        public LoginInfo()
        {
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public LoginInfo Clone()
        {
            // The copy gets the same ID string reference.
            LoginInfo cloneObj = new LoginInfo();
            cloneObj.ID = m_ID;
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(LoginInfo obj)
        {
            if (obj != null) {
                // Returns false when only one side has an ID. Matching IDs are then compared
                // case-sensitively.
                if ((m_ID == null) == (obj.ID != null)) {
                    return false;
                }
                if (((m_ID != null) 
                            && ((obj.ID != null) 
                            && (obj.ID.Equals(m_ID) == false)))) {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// User ID used for login
        /// </summary>
        public string ID {
            get {
                return m_ID;
            }
            set {
                m_ID = value;
            }
        }
    }

    /// <summary>
    /// Request data structure for user authentication.
    /// </summary>
    public class ReqAuthenticate : DataModelsBase
    {
        /// <summary>
        /// Nested objects below stay null until a caller sets them. Clone and Equals skip or
        /// compare each one by its own null state.
        /// </summary>
        private Session m_Session;
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private User m_User;
        private AuthenticationDevice m_AuthenticationDevice;
        /// <summary>
        /// Holds extra authentication values as a CustomValue; Clone copies it by calling
        /// CustomValue.Clone.
        /// </summary>
        private CustomValue m_CustomAuthValue;
        private string m_FileName;
        /// <summary>
        /// Member name kept exactly as the property theSignedForm; it is copied and compared like
        /// the other strings.
        /// </summary>
        private string m_theSignedForm;
        /// <summary>
        /// Never serialized because its property carries XmlIgnore; Clone shares this reference
        /// instead of copying the stream.
        /// </summary>
        private Stream m_FileStream;
        private LoginInfo m_LoginInfo;
        private ExtUserAttributeInfo m_ExtUserAttributeInfo;
        /// <summary>
        /// Plain string that Clone copies and Equals compares like FileName.
        /// </summary>
        private string m_AuthenticationType;
        /// <summary>
        /// Default constructor
        /// </summary>
        public ReqAuthenticate()
        {
            // Every field, including the strings and the stream left at their defaults, is null
            // after construction. So two freshly built requests compare equal through Equals.
            m_Session = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
            m_CustomAuthValue = null;
            m_LoginInfo = null;
            m_ExtUserAttributeInfo = null;
            m_AuthenticationDevice = null;
        }

        /// <summary>
        /// Serializes current object and returns the serialized output.
        /// </summary>
        /// <returns />
        public string XmlSerialize()
        {
            // Serialization is done entirely by DataModelsBase.XmlSerialize; no member is adjusted
            // first.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserializes specified text to this object.
        /// </summary>
        /// <param name="s" />
        /// <returns />
        public ReqAuthenticate XmlDeserialize(string s)
        {
            // The base result is cast through object to ReqAuthenticate. A null result passes
            // through as null, and any other type throws InvalidCastException.
            return ((ReqAuthenticate)((object)(base.XmlDeserialize(s))));
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public ReqAuthenticate Clone()
        {
            // Starts from an all-null instance. Each nested member is cloned only when set, so
            // null members stay null in the copy.
            ReqAuthenticate cloneObj = new ReqAuthenticate();
            if (m_Session != null) {
                // Session.Clone's result is cast back to Session. The cast throws
                // InvalidCastException if that method returns another type.
                cloneObj.Session = ((Session)(m_Session.Clone()));
            }
            if (m_ApplicationRegistration != null) {
                cloneObj.ApplicationRegistration = ((ApplicationRegistration)(m_ApplicationRegistration.Clone()));
            }
            if (m_DeviceInformation != null) {
                cloneObj.DeviceInformation = ((DeviceInformation)(m_DeviceInformation.Clone()));
            }
            if (m_User != null) {
                // User.Clone is called and cast to User, just as for Session.
                cloneObj.User = ((User)(m_User.Clone()));
            }
            if (m_CustomAuthValue != null) {
                cloneObj.CustomAuthValue = ((CustomValue)(m_CustomAuthValue.Clone()));
            }
            if (m_AuthenticationDevice != null) {
                cloneObj.AuthenticationDevice = ((AuthenticationDevice)(m_AuthenticationDevice.Clone()));
            }
            // String members are copied by reference, which is enough because strings cannot
            // change.
            cloneObj.FileName = m_FileName;
            cloneObj.theSignedForm = m_theSignedForm;
            // The stream is not duplicated, so the clone and the original hold one Stream object.
            // Reading, seeking or disposing through either one changes the state the other sees.
            cloneObj.FileStream = m_FileStream;
            if (m_LoginInfo != null) {
                cloneObj.LoginInfo = ((LoginInfo)(m_LoginInfo.Clone()));
            }
            if (m_ExtUserAttributeInfo != null) {
                cloneObj.ExtUserAttributeInfo = ((ExtUserAttributeInfo)(m_ExtUserAttributeInfo.Clone()));
            }
            // The last member is copied, so every field of the request has been handled.
            cloneObj.AuthenticationType = m_AuthenticationType;
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(ReqAuthenticate obj)
        {
            // The cast to object makes this a pure reference null check, whatever operators
            // ReqAuthenticate or its base might define.
            if (((object)(obj)) != null) {
                // Same pattern for all twelve members: a mismatch in null state fails first, then
                // set values are compared by each member's Equals.
                if ((m_Session == null) == (obj.Session != null)) {
                    return false;
                }
                if (((m_Session != null) 
                            && ((obj.Session != null) 
                            && (obj.Session.Equals(m_Session) == false)))) {
                    return false;
                }
                if ((m_ApplicationRegistration == null) 
                            == (obj.ApplicationRegistration != null)) {
                    return false;
                }
                if (((m_ApplicationRegistration != null) 
                            && ((obj.ApplicationRegistration != null) 
                            && (obj.ApplicationRegistration.Equals(m_ApplicationRegistration) == false)))) {
                    return false;
                }
                if ((m_DeviceInformation == null) 
                            == (obj.DeviceInformation != null)) {
                    return false;
                }
                if (((m_DeviceInformation != null) 
                            && ((obj.DeviceInformation != null) 
                            && (obj.DeviceInformation.Equals(m_DeviceInformation) == false)))) {
                    return false;
                }
                if ((m_User == null) == (obj.User != null)) {
                    return false;
                }
                if (((m_User != null) 
                            && ((obj.User != null) 
                            && (obj.User.Equals(m_User) == false)))) {
                    return false;
                }
                if ((m_CustomAuthValue == null) 
                            == (obj.CustomAuthValue != null)) {
                    return false;
                }
                if (((m_CustomAuthValue != null) 
                            && ((obj.CustomAuthValue != null) 
                            && (obj.CustomAuthValue.Equals(m_CustomAuthValue) == false)))) {
                    return false;
                }
                if ((m_AuthenticationDevice == null) 
                            == (obj.AuthenticationDevice != null)) {
                    return false;
                }
                if (((m_AuthenticationDevice != null) 
                            && ((obj.AuthenticationDevice != null) 
                            && (obj.AuthenticationDevice.Equals(m_AuthenticationDevice) == false)))) {
                    return false;
                }
                if ((m_FileName == null) == (obj.FileName != null)) {
                    return false;
                }
                if (((m_FileName != null) 
                            && ((obj.FileName != null) 
                            && (obj.FileName.Equals(m_FileName) == false)))) {
                    return false;
                }
                if ((m_theSignedForm == null) 
                            == (obj.theSignedForm != null)) {
                    return false;
                }
                if (((m_theSignedForm != null) 
                            && ((obj.theSignedForm != null) 
                            && (obj.theSignedForm.Equals(m_theSignedForm) == false)))) {
                    return false;
                }
                if ((m_FileStream == null) == (obj.FileStream != null)) {
                    return false;
                }
                // Stream does not override Equals, so unless the concrete stream type does, this
                // passes only when both requests hold the same instance. A request and its Clone
                // pass, because Clone shares the stream.
                if (((m_FileStream != null) 
                            && ((obj.FileStream != null) 
                            && (obj.FileStream.Equals(m_FileStream) == false)))) {
                    return false;
                }
                if ((m_LoginInfo == null) == (obj.LoginInfo != null)) {
                    return false;
                }
                if (((m_LoginInfo != null) 
                            && ((obj.LoginInfo != null) 
                            && (obj.LoginInfo.Equals(m_LoginInfo) == false)))) {
                    return false;
                }
                if ((m_ExtUserAttributeInfo == null) 
                            == (obj.ExtUserAttributeInfo != null)) {
                    return false;
                }
                if (((m_ExtUserAttributeInfo != null) 
                            && ((obj.ExtUserAttributeInfo != null) 
                            && (obj.ExtUserAttributeInfo.Equals(m_ExtUserAttributeInfo) == false)))) {
                    return false;
                }
                if ((m_AuthenticationType == null) 
                            == (obj.AuthenticationType != null)) {
                    return false;
                }
                if (((m_AuthenticationType != null) 
                            && ((obj.AuthenticationType != null) 
                            && (obj.AuthenticationType.Equals(m_AuthenticationType) == false)))) {
                    return false;
                }
                // All twelve members matched. Two requests with every member null also reach here.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Session Control
        /// </summary>
        public Session Session {
            get {
                return m_Session;
            }
            set {
                // The Session is stored as given with no copy, so the caller and this request
                // share one object until Clone is used.
                m_Session = value;
            }
        }

        /// <summary>
        /// Application Registration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration {
            get {
                return m_ApplicationRegistration;
            }
            set {
                m_ApplicationRegistration = value;
            }
        }

        /// <summary>
        /// Device Information
        /// </summary>
        public DeviceInformation DeviceInformation {
            get {
                return m_DeviceInformation;
            }
            set {
                m_DeviceInformation = value;
            }
        }

        /// <summary>
        /// User Information
        /// </summary>
        public User User {
            get {
                return m_User;
            }
            set {
                // The User reference is stored as given, so later changes made through the
                // caller's reference are seen by this request.
                m_User = value;
            }
        }

        /// <summary>
        /// Additional Authentication Properties
        /// </summary>
        public CustomValue CustomAuthValue {
            get {
                return m_CustomAuthValue;
            }
            set {
                // Stored by reference like the other nested objects.
                m_CustomAuthValue = value;
            }
        }

        /// <summary>
        /// Authentication Device
        /// </summary>
        public AuthenticationDevice AuthenticationDevice {
            get {
                return m_AuthenticationDevice;
            }
            set {
                // Stored by reference; Clone calls AuthenticationDevice.Clone to give a copy its
                // own instance.
                m_AuthenticationDevice = value;
            }
        }

        /// <summary>
        /// Not used in this version.
        /// </summary>
        public string FileName {
            get {
                return m_FileName;
            }
            set {
                // Stored as given, and still copied by Clone and compared by Equals.
                m_FileName = value;
            }
        }

        /// <summary>
        /// Not used in this version.
        /// </summary>
        public string theSignedForm {
            get {
                return m_theSignedForm;
            }
            set {
                // Stored as given; Clone copies the reference and Equals compares it
                // case-sensitively.
                m_theSignedForm = value;
            }
        }

        /// <summary>
        /// Login device user information
        /// </summary>
        public LoginInfo LoginInfo {
            get {
                return m_LoginInfo;
            }
            set {
                // Stored by reference; Clone gives the copy its own LoginInfo through
                // LoginInfo.Clone.
                m_LoginInfo = value;
            }
        }

        /// <summary>
        /// Login device user attribute information
        /// </summary>
        public ExtUserAttributeInfo ExtUserAttributeInfo {
            get {
                return m_ExtUserAttributeInfo;
            }
            set {
                // Stored by reference; Clone gives the copy its own ExtUserAttributeInfo.
                m_ExtUserAttributeInfo = value;
            }
        }

        /// <summary>
        /// Not used in this version.
        /// </summary>
        [XmlIgnore()]
        public Stream FileStream {
            get {
                // Because of XmlIgnore, a stream set here never appears in serialized text and is
                // never filled from it.
                return m_FileStream;
            }
            set {
                // The caller keeps ownership of the stream; nothing in this class opens, reads or
                // disposes it.
                m_FileStream = value;
            }
        }

        /// <summary>
        /// Not used in this version.
        /// </summary>
        public string AuthenticationType {
            get {
                return m_AuthenticationType;
            }
            set {
                // Stored as given; Clone and Equals still include this value even though the
                // summary marks it unused.
                m_AuthenticationType = value;
            }
        }
    }
}

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS
{
    /// <summary>
    /// Definition DevReqExtNotifyScreenData
    /// </summary>
    public  class DevReqExtNotifyScreenData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary> Description of member </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary> Description of member </summary>
        private DeviceInformation m_DeviceInformation;
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS.Session m_Session;
        /// <summary> Description of member </summary>
        private User m_User;
        /// <summary> Description of member </summary>
        private Screen m_Screen;
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueListList m_ControlValueList;
        /// <summary>
        /// Constructor of DevReqExtNotifyScreenData
        /// </summary>
        public  DevReqExtNotifyScreenData()
        {
            // All seven members start as null, and each is included in Clone and Equals.
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_Session = null;
            m_User = null;
            m_Screen = null;
            m_ControlValueList = null;
        }
        
        /// <summary>
        /// Convert to XML string.
        /// </summary>
        public  System.String XmlSerialize()
        {
            // Serialization is delegated to DataModelsBase.
            return base.XmlSerialize();
        }
        
        /// <summary>
        /// De-serialize XML string.
        /// </summary>
        /// <param name="s"> String It is the character string which is the object of de-serializing.</param>
        public  DevReqExtNotifyScreenData XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns another type.
            return (DevReqExtNotifyScreenData)base.XmlDeserialize(s);
        }
        
        /// <summary>
        /// Returns a new DevReqExtNotifyScreenData with the value equivalent to this object.
        /// </summary>
        public  DevReqExtNotifyScreenData Clone()
        {
            // Every non-null member is deep-copied through its own Clone. User, Screen,
            // ApplicationRegistration and DeviceInformation are the types declared in this
            // namespace, not the ones with the same names elsewhere.
            DevReqExtNotifyScreenData cloneItem = new DevReqExtNotifyScreenData();
            if(this.m_FunctionVersion != null)
            {
                cloneItem.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            
            if(this.m_ApplicationRegistration != null)
            {
                cloneItem.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            
            if(this.m_DeviceInformation != null)
            {
                cloneItem.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            
            if(this.m_Session != null)
            {
                cloneItem.Session = this.m_Session.Clone();
            }
            
            if(this.m_User != null)
            {
                cloneItem.User = this.m_User.Clone();
            }
            
            if(this.m_Screen != null)
            {
                cloneItem.Screen = this.m_Screen.Clone();
            }
            
            // ControlValueList is cloned through ValueListList.Clone, so how deep that copy goes
            // depends on that type.
            if(this.m_ControlValueList != null)
            {
                cloneItem.ControlValueList = this.m_ControlValueList.Clone();
            }
            
            return cloneItem;
        }
        
        /// <summary>
        /// Returns a bool that is true if the value of the Other is the same as the value of this object and returns a bool that is false if the value of the Other is not the same as the value of this object.
        /// </summary>
        /// <param name="obj"> DevReqExtNotifyScreenData The comparison at the time of comparing it with this instance.</param>
        public  bool Equals(DevReqExtNotifyScreenData obj)
        {
            // A null argument is unequal. All seven members are compared in declaration order, and
            // the first mismatch returns false.
            if(obj != null)
            {
                if(this.m_FunctionVersion == null && obj.FunctionVersion != null || this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                else if(this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
                
                
                if(this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null || this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                else if(this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }
                
                
                if(this.m_DeviceInformation == null && obj.DeviceInformation != null || this.m_DeviceInformation != null && obj.DeviceInformation == null)
                {
                    return false;
                }
                else if(this.m_DeviceInformation != null && obj.DeviceInformation != null && !obj.DeviceInformation.Equals(this.m_DeviceInformation))
                {
                    return false;
                }
                
                
                if(this.m_Session == null && obj.Session != null || this.m_Session != null && obj.Session == null)
                {
                    return false;
                }
                else if(this.m_Session != null && obj.Session != null && !obj.Session.Equals(this.m_Session))
                {
                    return false;
                }
                
                
                // The User compared here is this namespace's type. An authenticate-response User
                // with the same ID and Name is a different type and cannot be passed in.
                if(this.m_User == null && obj.User != null || this.m_User != null && obj.User == null)
                {
                    return false;
                }
                else if(this.m_User != null && obj.User != null && !obj.User.Equals(this.m_User))
                {
                    return false;
                }
                
                
                if(this.m_Screen == null && obj.Screen != null || this.m_Screen != null && obj.Screen == null)
                {
                    return false;
                }
                else if(this.m_Screen != null && obj.Screen != null && !obj.Screen.Equals(this.m_Screen))
                {
                    return false;
                }
                
                
                if(this.m_ControlValueList == null && obj.ControlValueList != null || this.m_ControlValueList != null && obj.ControlValueList == null)
                {
                    return false;
                }
                else if(this.m_ControlValueList != null && obj.ControlValueList != null && !obj.ControlValueList.Equals(this.m_ControlValueList))
                {
                    return false;
                }
                
                
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary> Accesses the m_FunctionVersion field. </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            set
            {
                this.m_FunctionVersion = value;
            }
        }
        
        /// <summary> Accesses the m_ApplicationRegistration field. </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return this.m_ApplicationRegistration;
            }
            set
            {
                this.m_ApplicationRegistration = value;
            }
        }
        
        /// <summary> Accesses the m_DeviceInformation field. </summary>
        public DeviceInformation DeviceInformation
        {
            get
            {
                return this.m_DeviceInformation;
            }
            set
            {
                this.m_DeviceInformation = value;
            }
        }
        
        /// <summary> Accesses the m_Session field. </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS.Session Session
        {
            get
            {
                return this.m_Session;
            }
            set
            {
                this.m_Session = value;
            }
        }
        
        /// <summary> Accesses the m_User field. </summary>
        public User User
        {
            get
            {
                return this.m_User;
            }
            set
            {
                this.m_User = value;
            }
        }
        
        /// <summary> Accesses the m_Screen field. </summary>
        public Screen Screen
        {
            get
            {
                return this.m_Screen;
            }
            set
            {
                this.m_Screen = value;
            }
        }
        
        /// <summary> Accesses the m_ControlValueList field. </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueListList ControlValueList
        {
            get
            {
                return this.m_ControlValueList;
            }
            set
            {
                this.m_ControlValueList = value;
            }
        }
        
    }
}
namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS
{
    /// <summary>
    /// Definition ApplicationRegistration
    /// </summary>
    public  class ApplicationRegistration
    {
        /// <summary> Description of member </summary>
        private System.String m_Node;
        /// <summary>
        /// Constructor of ApplicationRegistration
        /// </summary>
        public  ApplicationRegistration()
        {
        }
        
        /// <summary>
        /// Returns a new ApplicationRegistration with the value equivalent to this object.
        /// </summary>
        public  ApplicationRegistration Clone()
        {
            // Node is the only member, so this copy is a full clone.
            ApplicationRegistration cloneItem = new ApplicationRegistration();
            cloneItem.Node = this.m_Node;
            return cloneItem;
        }
        
        /// <summary>
        /// Returns a bool that is true if the value of the Other is the same as the value of this object and returns a bool that is false if the value of the Other is not the same as the value of this object.
        /// </summary>
        /// <param name="obj"> ApplicationRegistration The comparison at the time of comparing it with this instance.</param>
        public  bool Equals(ApplicationRegistration obj)
        {
            // Null and non-null Nodes are unequal; two null Nodes are equal.
            if(obj != null)
            {
                if(this.m_Node == null && obj.Node != null || this.m_Node != null && obj.Node == null)
                {
                    return false;
                }
                else if(this.m_Node != null && obj.Node != null && !obj.Node.Equals(this.m_Node))
                {
                    return false;
                }
                
                
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary> Accesses the m_Node field. </summary>
        public System.String Node
        {
            get
            {
                return this.m_Node;
            }
            set
            {
                this.m_Node = value;
            }
        }
        
    }
}
namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS
{
    /// <summary>
    /// Definition DeviceInformation
    /// </summary>
    public  class DeviceInformation
    {
        /// <summary> Description of member </summary>
        private System.String m_DeviceID;
        /// <summary>
        /// Constructor of DeviceInformation
        /// </summary>
        public  DeviceInformation()
        {
        }
        
        /// <summary>
        /// Returns a new DeviceInformation with the value equivalent to this object.
        /// </summary>
        public  DeviceInformation Clone()
        {
            // DeviceID is the only member, so this copy is a full clone.
            DeviceInformation cloneItem = new DeviceInformation();
            cloneItem.DeviceID = this.m_DeviceID;
            return cloneItem;
        }
        
        /// <summary>
        /// Returns a bool that is true if the value of the Other is the same as the value of this object and returns a bool that is false if the value of the Other is not the same as the value of this object.
        /// </summary>
        /// <param name="obj"> DeviceInformation The comparison at the time of comparing it with this instance.</param>
        public  bool Equals(DeviceInformation obj)
        {
            // DeviceID is compared as an ordinal, case-sensitive string.
            if(obj != null)
            {
                if(this.m_DeviceID == null && obj.DeviceID != null || this.m_DeviceID != null && obj.DeviceID == null)
                {
                    return false;
                }
                else if(this.m_DeviceID != null && obj.DeviceID != null && !obj.DeviceID.Equals(this.m_DeviceID))
                {
                    return false;
                }
                
                
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary> Accesses the m_DeviceID field. </summary>
        public System.String DeviceID
        {
            get
            {
                return this.m_DeviceID;
            }
            set
            {
                this.m_DeviceID = value;
            }
        }
        
    }
}
namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS
{
    /// <summary>
    /// Definition Screen
    /// </summary>
    public  class Screen
    {
        /// <summary> Description of member </summary>
        private System.String m_ID;
        /// <summary>
        /// Constructor of Screen
        /// </summary>
        public  Screen()
        {
        }
        
        /// <summary>
        /// Returns a new Screen with the value equivalent to this object.
        /// </summary>
        public  Screen Clone()
        {
            // ID is the only member, so this copy is a full clone.
            Screen cloneItem = new Screen();
            cloneItem.ID = this.m_ID;
            return cloneItem;
        }
        
        /// <summary>
        /// Returns a bool that is true if the value of the Other is the same as the value of this object and returns a bool that is false if the value of the Other is not the same as the value of this object.
        /// </summary>
        /// <param name="obj"> Screen The comparison at the time of comparing it with this instance.</param>
        public  bool Equals(Screen obj)
        {
            // Screen IDs are compared as ordinal, case-sensitive strings, and null matches only
            // null.
            if(obj != null)
            {
                if(this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else if(this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
                
                
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary> Accesses the m_ID field. </summary>
        public System.String ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }
        
    }
}
namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS
{
    /// <summary>
    /// Definition User
    /// </summary>
    public  class User
    {
        /// <summary> Description of member </summary>
        private System.String m_ID;
        /// <summary> Description of member </summary>
        private System.String m_Name;
        /// <summary>
        /// Constructor of User
        /// </summary>
        public  User()
        {
        }
        
        /// <summary>
        /// Returns a new User with the value equivalent to this object.
        /// </summary>
        public  User Clone()
        {
            // This has the same shape as the User in the authenticate response, but it is a
            // separate type, and neither converts to the other.
            User cloneItem = new User();
            cloneItem.ID = this.m_ID;
            cloneItem.Name = this.m_Name;
            return cloneItem;
        }
        
        /// <summary>
        /// Returns a bool that is true if the value of the Other is the same as the value of this object and returns a bool that is false if the value of the Other is not the same as the value of this object.
        /// </summary>
        /// <param name="obj"> User The comparison at the time of comparing it with this instance.</param>
        public  bool Equals(User obj)
        {
            // ID and Name must both match; null matches only null, and strings are compared
            // case-sensitively.
            if(obj != null)
            {
                if(this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else if(this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
                
                
                if(this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null)
                {
                    return false;
                }
                else if(this.m_Name != null && obj.Name != null && !obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
                
                
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary> Accesses the m_ID field. </summary>
        public System.String ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }
        
        /// <summary> Accesses the m_Name field. </summary>
        public System.String Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }
        
    }
}

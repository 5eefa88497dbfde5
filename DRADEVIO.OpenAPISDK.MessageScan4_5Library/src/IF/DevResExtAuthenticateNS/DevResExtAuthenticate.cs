using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS
{
    /// <summary>
    /// Definition DevResExtAuthenticate
    /// </summary>
    public  class DevResExtAuthenticate : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS.Result m_Result;
        /// <summary> Description of member </summary>
        private User m_User;
        /// <summary> Description of member </summary>
        private System.String m_RequestInfo;
        /// <summary> Description of member </summary>
        private System.String m_GUID;
        /// <summary>
        /// Constructor of DevResExtAuthenticate
        /// </summary>
        public  DevResExtAuthenticate()
        {
            // RequestInfo and GUID are not set here and start at the default null, just like the
            // object members.
            m_FunctionVersion = null;
            m_Result = null;
            m_User = null;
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
        public  DevResExtAuthenticate XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns another type.
            return (DevResExtAuthenticate)base.XmlDeserialize(s);
        }
        
        /// <summary>
        /// Returns a new DevResExtAuthenticate with the value equivalent to this object.
        /// </summary>
        public  DevResExtAuthenticate Clone()
        {
            // The object members are deep-cloned, and the strings are shared by reference, which
            // is enough because strings are immutable.
            DevResExtAuthenticate cloneItem = new DevResExtAuthenticate();
            if(this.m_FunctionVersion != null)
            {
                cloneItem.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            
            if(this.m_Result != null)
            {
                cloneItem.Result = this.m_Result.Clone();
            }
            
            if(this.m_User != null)
            {
                cloneItem.User = this.m_User.Clone();
            }
            
            cloneItem.RequestInfo = this.m_RequestInfo;
            cloneItem.GUID = this.m_GUID;
            return cloneItem;
        }
        
        /// <summary>
        /// Returns a bool that is true if the value of the Other is the same as the value of this object and returns a bool that is false if the value of the Other is not the same as the value of this object.
        /// </summary>
        /// <param name="obj"> DevResExtAuthenticate The comparison at the time of comparing it with this instance.</param>
        public  bool Equals(DevResExtAuthenticate obj)
        {
            // RequestInfo is compared before User here, unlike the declaration order. The result
            // does not change because every member must match.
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
                
                
                if(this.m_Result == null && obj.Result != null || this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                else if(this.m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }
                
                
                // RequestInfo and GUID are compared as ordinal, case-sensitive strings, so GUID
                // text that differs only in letter case is unequal.
                if(this.m_RequestInfo == null && obj.RequestInfo != null || this.m_RequestInfo != null && obj.RequestInfo == null)
                {
                    return false;
                }
                else if(this.m_RequestInfo != null && obj.RequestInfo != null && !obj.RequestInfo.Equals(this.m_RequestInfo))
                {
                    return false;
                }
                
                
                if(this.m_User == null && obj.User != null || this.m_User != null && obj.User == null)
                {
                    return false;
                }
                else if(this.m_User != null && obj.User != null && !obj.User.Equals(this.m_User))
                {
                    return false;
                }
                
                
                if(this.m_GUID == null && obj.GUID != null || this.m_GUID != null && obj.GUID == null)
                {
                    return false;
                }
                else if(this.m_GUID != null && obj.GUID != null && !obj.GUID.Equals(this.m_GUID))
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
        
        /// <summary> Accesses the m_Result field. </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS.Result Result
        {
            get
            {
                return this.m_Result;
            }
            set
            {
                this.m_Result = value;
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
        
        /// <summary> Accesses the m_RequestInfo field. </summary>
        public System.String RequestInfo
        {
            get
            {
                return this.m_RequestInfo;
            }
            set
            {
                this.m_RequestInfo = value;
            }
        }
        
        /// <summary> Accesses the m_GUID field. </summary>
        public System.String GUID
        {
            get
            {
                return this.m_GUID;
            }
            set
            {
                this.m_GUID = value;
            }
        }
        
    }
}
namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS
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
            // Both strings are copied by reference, which is enough because strings are immutable.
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
            // A null argument is unequal. ID and Name must both match, with null matching only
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

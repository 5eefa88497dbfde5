using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS
{
    /// <summary>
    /// Definition DevResExtConnect
    /// </summary>
    public  class DevResExtConnect : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS.Result m_Result;
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS.Session m_Session;
        /// <summary>
        /// Constructor of DevResExtConnect
        /// </summary>
        public  DevResExtConnect()
        {
            // Session starts as null, just like the version and result.
            m_FunctionVersion = null;
            m_Result = null;
            m_Session = null;
        }
        
        /// <summary>
        /// Convert to XML string.
        /// </summary>
        public  System.String XmlSerialize()
        {
            // Serialization is delegated to DataModelsBase without any change.
            return base.XmlSerialize();
        }
        
        /// <summary>
        /// De-serialize XML string.
        /// </summary>
        /// <param name="s"> String It is the character string which is the object of de-serializing.</param>
        public  DevResExtConnect XmlDeserialize(string s)
        {
            // The result is cast to this type, and the cast throws InvalidCastException if the
            // base returns another type.
            return (DevResExtConnect)base.XmlDeserialize(s);
        }
        
        /// <summary>
        /// Returns a new DevResExtConnect with the value equivalent to this object.
        /// </summary>
        public  DevResExtConnect Clone()
        {
            // Session is cloned along with the other members, so the copy never shares a Session
            // object with this instance.
            DevResExtConnect cloneItem = new DevResExtConnect();
            if(this.m_FunctionVersion != null)
            {
                cloneItem.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            
            if(this.m_Result != null)
            {
                cloneItem.Result = this.m_Result.Clone();
            }
            
            if(this.m_Session != null)
            {
                cloneItem.Session = this.m_Session.Clone();
            }
            
            return cloneItem;
        }
        
        /// <summary>
        /// Returns a bool that is true if the value of the Other is the same as the value of this object and returns a bool that is false if the value of the Other is not the same as the value of this object.
        /// </summary>
        /// <param name="obj"> DevResExtConnect The comparison at the time of comparing it with this instance.</param>
        public  bool Equals(DevResExtConnect obj)
        {
            // A null argument is unequal. Two instances that both have a null Session are equal on
            // that member.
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
                
                
                if(this.m_Session == null && obj.Session != null || this.m_Session != null && obj.Session == null)
                {
                    return false;
                }
                else if(this.m_Session != null && obj.Session != null && !obj.Session.Equals(this.m_Session))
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
        
    }
}

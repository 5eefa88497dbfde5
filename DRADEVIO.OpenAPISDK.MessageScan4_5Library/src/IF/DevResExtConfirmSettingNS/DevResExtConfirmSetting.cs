using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS
{
    /// <summary>
    /// Definition DevResExtConfirmSetting
    /// </summary>
    public  class DevResExtConfirmSetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS.Result m_Result;
        /// <summary>
        /// Constructor of DevResExtConfirmSetting
        /// </summary>
        public  DevResExtConfirmSetting()
        {
            // This message has only a version and a result, and both start as null.
            m_FunctionVersion = null;
            m_Result = null;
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
        public  DevResExtConfirmSetting XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            return (DevResExtConfirmSetting)base.XmlDeserialize(s);
        }
        
        /// <summary>
        /// Returns a new DevResExtConfirmSetting with the value equivalent to this object.
        /// </summary>
        public  DevResExtConfirmSetting Clone()
        {
            // Both members are deep-copied when they are non-null and are left null otherwise.
            DevResExtConfirmSetting cloneItem = new DevResExtConfirmSetting();
            if(this.m_FunctionVersion != null)
            {
                cloneItem.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            
            if(this.m_Result != null)
            {
                cloneItem.Result = this.m_Result.Clone();
            }
            
            return cloneItem;
        }
        
        /// <summary>
        /// Returns a bool that is true if the value of the Other is the same as the value of this object and returns a bool that is false if the value of the Other is not the same as the value of this object.
        /// </summary>
        /// <param name="obj"> DevResExtConfirmSetting The comparison at the time of comparing it with this instance.</param>
        public  bool Equals(DevResExtConfirmSetting obj)
        {
            // A null argument is unequal, and null members match only null.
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
        
    }
}

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS
{
    /// <summary>
    /// Definition DevResExtGetApplicationConfiguration
    /// </summary>
    public  class DevResExtGetApplicationConfiguration : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS.Result m_Result;
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting m_ImageTransferProtocolSetting;
        /// <summary>
        /// Constructor of DevResExtGetApplicationConfiguration
        /// </summary>
        public  DevResExtGetApplicationConfiguration()
        {
            // All three members start as null, so a new instance carries no version, result or
            // transfer setting.
            m_FunctionVersion = null;
            m_Result = null;
            m_ImageTransferProtocolSetting = null;
        }
        
        /// <summary>
        /// Convert to XML string.
        /// </summary>
        public  System.String XmlSerialize()
        {
            // Serialization is done by DataModelsBase, and the result depends on that class and on
            // this type's public properties.
            return base.XmlSerialize();
        }
        
        /// <summary>
        /// De-serialize XML string.
        /// </summary>
        /// <param name="s"> String It is the character string which is the object of de-serializing.</param>
        public  DevResExtGetApplicationConfiguration XmlDeserialize(string s)
        {
            // If the base returns any other type, the cast throws InvalidCastException instead of
            // returning null.
            return (DevResExtGetApplicationConfiguration)base.XmlDeserialize(s);
        }
        
        /// <summary>
        /// Returns a new DevResExtGetApplicationConfiguration with the value equivalent to this object.
        /// </summary>
        public  DevResExtGetApplicationConfiguration Clone()
        {
            // Deep copy: the copy shares no nested objects with this one, and null members stay
            // null.
            DevResExtGetApplicationConfiguration cloneItem = new DevResExtGetApplicationConfiguration();
            if(this.m_FunctionVersion != null)
            {
                cloneItem.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            
            if(this.m_Result != null)
            {
                cloneItem.Result = this.m_Result.Clone();
            }
            
            if(this.m_ImageTransferProtocolSetting != null)
            {
                cloneItem.ImageTransferProtocolSetting = this.m_ImageTransferProtocolSetting.Clone();
            }
            
            return cloneItem;
        }
        
        /// <summary>
        /// Returns a bool that is true if the value of the Other is the same as the value of this object and returns a bool that is false if the value of the Other is not the same as the value of this object.
        /// </summary>
        /// <param name="obj"> DevResExtGetApplicationConfiguration The comparison at the time of comparing it with this instance.</param>
        public  bool Equals(DevResExtGetApplicationConfiguration obj)
        {
            // Equality is member by member, with null matching only null. This overload does not
            // replace object.Equals, so collections that use object.Equals compare by reference.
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
                
                
                if(this.m_ImageTransferProtocolSetting == null && obj.ImageTransferProtocolSetting != null || this.m_ImageTransferProtocolSetting != null && obj.ImageTransferProtocolSetting == null)
                {
                    return false;
                }
                else if(this.m_ImageTransferProtocolSetting != null && obj.ImageTransferProtocolSetting != null && !obj.ImageTransferProtocolSetting.Equals(this.m_ImageTransferProtocolSetting))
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
        
        /// <summary> Accesses the m_ImageTransferProtocolSetting field. </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting ImageTransferProtocolSetting
        {
            get
            {
                return this.m_ImageTransferProtocolSetting;
            }
            set
            {
                this.m_ImageTransferProtocolSetting = value;
            }
        }
        
    }
}

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS
{
    /// <summary>
    /// Definition DevResExtGetControlData
    /// </summary>
    public  class DevResExtGetControlData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS.Result m_Result;
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.SelectionData m_SelectionData;
        /// <summary>
        /// Constructor of DevResExtGetControlData
        /// </summary>
        public  DevResExtGetControlData()
        {
            // All members start as null, so nothing is emitted for them until they are set.
            m_FunctionVersion = null;
            m_Result = null;
            m_SelectionData = null;
        }
        
        /// <summary>
        /// Convert to XML string.
        /// </summary>
        public  System.String XmlSerialize()
        {
            // Serialization is handled by DataModelsBase. This wrapper is declared without
            // override or new and hides any base member of the same name, so calls made through a
            // DataModelsBase reference go to the base version.
            return base.XmlSerialize();
        }
        
        /// <summary>
        /// De-serialize XML string.
        /// </summary>
        /// <param name="s"> String It is the character string which is the object of de-serializing.</param>
        public  DevResExtGetControlData XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            // Because this is an instance method, it needs an existing object to call it on.
            return (DevResExtGetControlData)base.XmlDeserialize(s);
        }
        
        /// <summary>
        /// Returns a new DevResExtGetControlData with the value equivalent to this object.
        /// </summary>
        public  DevResExtGetControlData Clone()
        {
            // Every non-null member is deep-copied through its own Clone; null members stay null
            // in the copy.
            DevResExtGetControlData cloneItem = new DevResExtGetControlData();
            if(this.m_FunctionVersion != null)
            {
                cloneItem.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            
            if(this.m_Result != null)
            {
                cloneItem.Result = this.m_Result.Clone();
            }
            
            if(this.m_SelectionData != null)
            {
                cloneItem.SelectionData = this.m_SelectionData.Clone();
            }
            
            return cloneItem;
        }
        
        /// <summary>
        /// Returns a bool that is true if the value of the Other is the same as the value of this object and returns a bool that is false if the value of the Other is not the same as the value of this object.
        /// </summary>
        /// <param name="obj"> DevResExtGetControlData The comparison at the time of comparing it with this instance.</param>
        public  bool Equals(DevResExtGetControlData obj)
        {
            // A null argument is unequal. Members are compared in declaration order, and the
            // method returns false at the first mismatch.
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
                
                
                if(this.m_SelectionData == null && obj.SelectionData != null || this.m_SelectionData != null && obj.SelectionData == null)
                {
                    return false;
                }
                else if(this.m_SelectionData != null && obj.SelectionData != null && !obj.SelectionData.Equals(this.m_SelectionData))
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
        
        /// <summary> Accesses the m_SelectionData field. </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.SelectionData SelectionData
        {
            get
            {
                return this.m_SelectionData;
            }
            set
            {
                this.m_SelectionData = value;
            }
        }
        
    }
}

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS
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
            // This is a separate type from the ApplicationRegistration in the notify-screen
            // request, even though it has the same single Node member.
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
            // A null argument is unequal, and two null Nodes are equal.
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
namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS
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
            // This is a separate type from the DeviceInformation in the notify-screen request, and
            // instances of the two cannot be compared with each other.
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
            // DeviceID is compared as an ordinal, case-sensitive string, and null matches only
            // null.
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

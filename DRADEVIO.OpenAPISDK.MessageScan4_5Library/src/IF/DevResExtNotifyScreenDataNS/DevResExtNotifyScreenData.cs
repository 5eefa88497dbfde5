/*
 * Holds only a function version and a result, and passes XML conversion to the base class. Clone
 * copies whichever of the two parts is present through its own Clone. Equals requires both parts
 * to match, counting two nulls as equal.
 */
namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS
{
    /// <summary>
    /// Class that defines the format of the response from the device to the cloud (Scan Server)
    /// </summary>
    public class DevResExtNotifyScreenData : CommonLibrary.IF.DataModelsBase
    {
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS.Result m_Result;

        /// <summary>
        /// Both parts start null, so two new instances are equal under Equals.
        /// </summary>
        public DevResExtNotifyScreenData()
        {
            this.m_FunctionVersion = null;
            this.m_Result = null;
        }

        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The base result is cast to this type; null passes through, and another type raises
        /// InvalidCastException.
        /// </summary>
        public DevResExtNotifyScreenData XmlDeserialize(string s)
        {
            return (DevResExtNotifyScreenData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// A part that is null here stays null in the copy; a present part is copied with its own
        /// Clone.
        /// </summary>
        public DevResExtNotifyScreenData Clone()
        {
            DevResExtNotifyScreenData DevResExtNotifyScreenData = new DevResExtNotifyScreenData();
            if ((this.m_FunctionVersion != null))
            {
                DevResExtNotifyScreenData.FunctionVersion = m_FunctionVersion.Clone();
            }
            if ((this.m_Result != null))
            {
                DevResExtNotifyScreenData.Result = m_Result.Clone();
            }
            return DevResExtNotifyScreenData;
        }
        /// <summary>
        /// Typed overload; a null argument, or a part present on only one side, returns false, and
        /// present parts are compared by their own Equals.
        /// </summary>
        public bool Equals(DevResExtNotifyScreenData obj)
        {
            if ((obj != null))
            {
                if (((this.m_FunctionVersion == null)
                            && (obj.FunctionVersion != null))
                            || ((this.m_FunctionVersion != null)
                            && (obj.FunctionVersion == null)))
                {
                    return false;
                }
                if ((this.m_FunctionVersion != null)
                            && ((obj.FunctionVersion != null)
                            && (!(obj.FunctionVersion.Equals(this.m_FunctionVersion)))))
                {
                    return false;
                }
                if (((this.m_Result == null)
                            && (obj.Result != null))
                            || ((this.m_Result != null)
                            && (obj.Result == null)))
                {
                    return false;
                }
                if ((this.m_Result != null)
                            && ((obj.Result != null)
                            && (!(obj.Result.Equals(this.m_Result)))))
                {
                    return false;
                }
                // Reached once both parts matched or were null on both sides.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Version of function (container for QUADETOR extension data)
        /// </summary>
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

        /// <summary>
        /// Container of result data
        /// </summary>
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

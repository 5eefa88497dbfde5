using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.Common.CategoryNS;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.Common.MessageNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Response to an ExtGetData.
    /// </summary>
    public class DevResExtGetData : DataModelsBase
    {
        /// <summary>
        /// All children are optional and start as null. Clone and Equals handle each of them with
        /// the same null-or-value rule.
        /// </summary>
        FunctionVersion m_FunctionVersion;
        Result m_Result;
        /// <summary>
        /// Type is a plain string: it is not reset in the constructor but defaults to null, and
        /// Clone copies it by reference.
        /// </summary>
        String m_Type;
        CategoryList m_CategoryList;
        JobTicketData m_JobTicketData;
        Message m_Message;
        ControlList m_ControlList;
        State m_State;
        OptionalMessageData m_OptionalMessageData;
        DisplayControl m_DisplayControl;
        ReturnScreen m_ReturnScreen;

        /// <summary>
        /// Creates an object of DevResExtGetData.
        /// </summary>
        public DevResExtGetData()
        {
            m_FunctionVersion = null;
            m_Result = null;
            m_CategoryList = null;
            m_JobTicketData = null;
            m_Message = null;
            m_ControlList = null;
            m_State = null;
            m_OptionalMessageData = null;
            m_DisplayControl = null;
            m_ReturnScreen = null;
        }

        /// <summary>
        /// Serializes this class object to an XML string.
        /// </summary>
        /// <returns>String of XML created by serialization</returns>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserializes an XML string to this class object.
        /// </summary>
        /// <param name="s">String of XML to deserialize</param>
        /// <returns>This class object</returns>
        public DevResExtGetData XmlDeserialize(string s)
        {
            return (DevResExtGetData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Creates a deep copy of this class object.
        /// </summary>
        /// <returns>Copy of this class object</returns>
        public DevResExtGetData Clone()
        {
            DevResExtGetData o = new DevResExtGetData();

            if (null != m_FunctionVersion)
            {
                o.FunctionVersion = m_FunctionVersion.Clone();
            }

            if (null != m_Result)
            {
                o.Result = m_Result.Clone();
            }

            // String assignment is enough here because strings are immutable.
            o.Type = m_Type;

            if (null != m_CategoryList)
            {
                o.CategoryList = m_CategoryList.Clone();
            }

            if (null != m_JobTicketData)
            {
                o.JobTicketData = m_JobTicketData.Clone();
            }

            if (null != m_Message)
            {
                o.Message = m_Message.Clone();
            }

            if (null != m_ControlList)
            {
                o.ControlList = m_ControlList.Clone();
            }

            if (null != m_State)
            {
                o.State = m_State.Clone();
            }

            if (null != m_OptionalMessageData)
            {
                o.OptionalMessageData = m_OptionalMessageData.Clone();
            }

            if (null != m_DisplayControl)
            {
                o.DisplayControl = m_DisplayControl.Clone();
            }

            if (null != m_ReturnScreen)
            {
                o.ReturnScreen = m_ReturnScreen.Clone();
            }
            return o;
        }

        /// <summary>
        /// Checks equivalency between this class object and another same type of object.
        /// </summary>
        /// <param name="obj">Object being compared</param>
        /// <returns>true:if equal, false:if not equal</returns>
        public bool Equals(DevResExtGetData obj)
        {
            if (null != obj)
            {
                if (null == m_FunctionVersion && null != obj.FunctionVersion ||
                    null != m_FunctionVersion && null == obj.FunctionVersion)
                {
                    return false;
                }
                if (null != m_FunctionVersion && null != obj.FunctionVersion &&
                    !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
                if (null == m_Result && null != obj.Result ||
                    null != m_Result && null == obj.Result)
                {
                    return false;
                }
                if (null != m_Result && null != obj.Result &&
                    !obj.Result.Equals(m_Result))
                {
                    return false;
                }
                if (null == m_Type && null != obj.Type ||
                    null != m_Type && null == obj.Type)
                {
                    return false;
                }
                // An ordinal, case-sensitive comparison of the Type strings.
                if (null != m_Type && null != obj.Type &&
                    !obj.Type.Equals(m_Type))
                {
                    return false;
                }

                if (null == m_CategoryList && null != obj.CategoryList ||
                    null != m_CategoryList && null == obj.CategoryList)
                {
                    return false;
                }
                // This delegates to CategoryList.Equals, which is order-sensitive and treats a
                // null array and an empty array as different.
                if (null != m_CategoryList && null != obj.CategoryList &&
                    !obj.CategoryList.Equals(m_CategoryList))
                {
                    return false;
                }
                if (null == m_JobTicketData && null != obj.JobTicketData ||
                    null != m_JobTicketData && null == obj.JobTicketData)
                {
                    return false;
                }
                if (null != m_JobTicketData && null != obj.JobTicketData &&
                    !obj.JobTicketData.Equals(m_JobTicketData))
                {
                    return false;
                }
                if (null == m_Message && null != obj.Message ||
                    null != m_Message && null == obj.Message)
                {
                    return false;
                }
                if (null != m_Message && null != obj.Message &&
                    !obj.Message.Equals(m_Message))
                {
                    return false;
                }
                if (null == m_ControlList && null != obj.ControlList ||
                    null != m_ControlList && null == obj.ControlList)
                {
                    return false;
                }
                // ControlList equality is element-by-element and order-sensitive.
                if (null != m_ControlList && null != obj.ControlList &&
                    !obj.ControlList.Equals(m_ControlList))
                {
                    return false;
                }
                if (null == m_State && null != obj.State ||
                    null != m_State && null == obj.State)
                {
                    return false;
                }
                if (null != m_State && null != obj.State &&
                    !obj.State.Equals(m_State))
                {
                    return false;
                }
                if (null == m_OptionalMessageData && null != obj.OptionalMessageData ||
                    null != m_OptionalMessageData && null == obj.OptionalMessageData)
                {
                    return false;
                }
                if (null != m_OptionalMessageData && null != obj.OptionalMessageData &&
                    !obj.OptionalMessageData.Equals(m_OptionalMessageData))
                {
                    return false;
                }
                if (null == m_DisplayControl && null != obj.DisplayControl ||
                    null != m_DisplayControl && null == obj.DisplayControl)
                {
                    return false;
                }
                if (null != m_DisplayControl && null != obj.DisplayControl &&
                    !obj.DisplayControl.Equals(m_DisplayControl))
                {
                    return false;
                }
                if (null == m_ReturnScreen && null != obj.ReturnScreen ||
                    null != m_ReturnScreen && null == obj.ReturnScreen)
                {
                    return false;
                }
                if (null != m_ReturnScreen && null != obj.ReturnScreen &&
                    !obj.ReturnScreen.Equals(m_ReturnScreen))
                {
                    return false;
                }
                return true;
            }
            // A null argument always compares unequal.
            return false;
        }

        /// <summary>
        /// Version information of the API function
        /// Manages the version information of the API function.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// Result element of the API function
        /// Manages the results of the API function.
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// Type element of the API function
        /// Manages device authorization information of the API function.
        /// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// CategoryList element of the API function
        /// Manages custom-setting list information of the API function.
        /// </summary>
        public CategoryList CategoryList
        {
            get { return m_CategoryList; }
            set { m_CategoryList = value; }
        }

        /// <summary>
        /// JobTicketData element of the API function
        /// Manages job ticket list information of the API function.
        /// </summary>
        public JobTicketData JobTicketData
        {
            get { return m_JobTicketData; }
            set { m_JobTicketData = value; }
        }

        /// <summary>
        /// Message element of the API function
        /// Manages message information of the API function.
        /// </summary>
        public Message Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }

        /// <summary>
        /// ControlList element of the API function
        /// Manages button information of the API function.
        /// </summary>
        public ControlList ControlList
        {
            get { return m_ControlList; }
            set { m_ControlList = value; }
        }

        /// <summary>
        /// State element of the API function
        /// Manages device state information of the API function.
        /// </summary>
        public State State
        {
            get { return m_State; }
            set { m_State = value; }
        }

        /// <summary>
        /// OptionalMessageData element of the API function
        /// Manages message box information to be displayed on formatted screen of the API function.
        /// </summary>
        public OptionalMessageData OptionalMessageData
        {
            get { return m_OptionalMessageData; }
            set { m_OptionalMessageData = value; }
        }

        /// <summary>
        /// DisplayControl element of the API function
        /// Manages button ID information to be displayed on Free-layout screen of the API function.
        /// </summary>
        public DisplayControl DisplayControl
        {
            get { return m_DisplayControl; }
            set { m_DisplayControl = value; }
        }

        /// <summary>
        /// ReturnScreen element of the API function
        /// Manages opened Free-layout screen information of the API function.
        /// </summary>
        public ReturnScreen ReturnScreen
        {
            get { return m_ReturnScreen; }
            set { m_ReturnScreen = value; }
        }
    }
}

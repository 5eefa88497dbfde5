using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.DevResExtGetScreenNS
{
    /// <summary>
    /// Response to an ExtGetScreen.
    /// </summary>
    public class DevResExtGetScreen : DataModelsBase
    {
        FunctionVersion m_FunctionVersion;
        Result m_Result;
        Screen m_Screen;
        PreCheck m_PreCheck;
        /// <summary>
        /// Unlike the other fields, this one is a plain string. Strings are immutable, so Clone may
        /// copy the reference.
        /// </summary>
        String m_LoginFromAuthDevice;

        /// <summary>
        /// Creates an object of DevResExtGetScreen.
        /// </summary>
        public DevResExtGetScreen()
        {
            m_FunctionVersion = null;
            m_Result = null;
            m_Screen = null;
            m_PreCheck = null;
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
        public DevResExtGetScreen XmlDeserialize(string s)
        {
            return (DevResExtGetScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Creates a deep copy of this class object.
        /// </summary>
        /// <returns>Copy of this class object</returns>
        public DevResExtGetScreen Clone()
        {
            DevResExtGetScreen o = new DevResExtGetScreen();

            if (null != m_FunctionVersion)
            {
                o.FunctionVersion = m_FunctionVersion.Clone();
            }

            if (null != m_Result)
            {
                o.Result = m_Result.Clone();
            }

            if (null != m_Screen)
            {
                o.Screen = m_Screen.Clone();
            }

            if (null != m_PreCheck)
            {
                o.PreCheck = m_PreCheck.Clone();
            }

            // A null value is copied as null, so an absent element stays absent in the copy.
            o.LoginFromAuthDevice = m_LoginFromAuthDevice;

            return o;
        }

        /// <summary>
        /// Checks equivalency between this class object and another same type of object.
        /// </summary>
        /// <param name="obj">Object being compared</param>
        /// <returns>true:if equal, false:if not equal</returns>
        public bool Equals(DevResExtGetScreen obj)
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
                if (null == m_Screen && null != obj.Screen ||
                    null != m_Screen && null == obj.Screen)
                {
                    return false;
                }
                if (null != m_Screen && null != obj.Screen &&
                    !obj.Screen.Equals(m_Screen))
                {
                    return false;
                }
                if (null == m_PreCheck && null != obj.PreCheck ||
                    null != m_PreCheck && null == obj.PreCheck)
                {
                    return false;
                }
                if (null != m_PreCheck && null != obj.PreCheck &&
                    !obj.PreCheck.Equals(m_PreCheck))
                {
                    return false;
                }
                if (null == m_LoginFromAuthDevice && null != obj.LoginFromAuthDevice ||
                    null != m_LoginFromAuthDevice && null == obj.LoginFromAuthDevice)
                {
                    return false;
                }
                // String.Equals here is ordinal and case-sensitive, so "True" and "true" differ.
                if (null != m_LoginFromAuthDevice && null != obj.LoginFromAuthDevice &&
                    !obj.LoginFromAuthDevice.Equals(m_LoginFromAuthDevice))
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
        /// Screen element of the API function
        /// Manages screen information of the API function.
        /// </summary>
        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }

        /// <summary>
        /// PreCheck element of the API function
        /// Manages precheck information of the API function.
        /// </summary>
        public PreCheck PreCheck
        {
            get { return m_PreCheck; }
            set { m_PreCheck = value; }
        }

        /// <summary>
        /// LoginFromAuthDevice element of the API function
        /// Manages login status information of the API function.
        /// </summary>
        public string LoginFromAuthDevice
        {
            get { return m_LoginFromAuthDevice; }
            set { m_LoginFromAuthDevice = value; }
        }
    }
}

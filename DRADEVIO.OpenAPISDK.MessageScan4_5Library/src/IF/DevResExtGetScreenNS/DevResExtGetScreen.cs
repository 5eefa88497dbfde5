/*
 * Carries an optional function version, result, screen and pre-check part, and is converted to XML
 * through the base class's serialize and deserialize methods. Clone copies each present part
 * through that part's own Clone. Equals compares the four parts in declaration order, returning
 * false at the first difference and treating two nulls as equal. The nested PreCheck class holds a
 * single text field, Enable, which is copied and compared as a plain string.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS
{
    /// <summary>
    /// Class that defines the format of the response from the device to the cloud (Scan Server)
    /// </summary>
    public partial class DevResExtGetScreen : CommonLibrary.IF.DataModelsBase
    {
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS.Result m_Result;

        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ScreenNS.Screen m_Screen;

        /// <summary>
        /// Nested pre-check part; null when the message carries no such check.
        /// </summary>
        private PreCheck m_PreCheck;

        /// <summary>
        /// All four parts start absent; a caller sets only the ones the message needs.
        /// </summary>
        public DevResExtGetScreen()
        {
            this.m_FunctionVersion = null;
            this.m_Result = null;
            this.m_Screen = null;
            this.m_PreCheck = null;
        }

        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Casts the base deserializer's result to this type; a null result stays null and an
        /// object of another type raises InvalidCastException.
        /// </summary>
        public DevResExtGetScreen XmlDeserialize(string s)
        {
            return (DevResExtGetScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Each non-null part is replaced by its Clone in the new instance; null parts stay null.
        /// </summary>
        public DevResExtGetScreen Clone()
        {
            DevResExtGetScreen DevResExtGetScreen = new DevResExtGetScreen();
            if ((this.m_FunctionVersion != null))
            {
                DevResExtGetScreen.FunctionVersion = m_FunctionVersion.Clone();
            }
            if ((this.m_Result != null))
            {
                DevResExtGetScreen.Result = m_Result.Clone();
            }
            if ((this.m_Screen != null))
            {
                DevResExtGetScreen.Screen = m_Screen.Clone();
            }
            if ((this.m_PreCheck != null))
            {
                DevResExtGetScreen.PreCheck = m_PreCheck.Clone();
            }
            return DevResExtGetScreen;
        }
        /// <summary>
        /// A null argument gives false. Each part must be null on both sides or present on both and
        /// equal, checked in the order function version, result, screen, pre-check.
        /// </summary>
        public bool Equals(DevResExtGetScreen obj)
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
                if (((this.m_Screen == null)
                            && (obj.Screen != null))
                            || ((this.m_Screen != null)
                            && (obj.Screen == null)))
                {
                    return false;
                }
                if ((this.m_Screen != null)
                            && ((obj.Screen != null)
                            && (!(obj.Screen.Equals(this.m_Screen)))))
                {
                    return false;
                }
                if (((this.m_PreCheck == null)
                            && (obj.PreCheck != null))
                            || ((this.m_PreCheck != null)
                            && (obj.PreCheck == null)))
                {
                    return false;
                }
                // PreCheck comparison reduces to an ordinal comparison of the two Enable strings.
                if ((this.m_PreCheck != null)
                            && ((obj.PreCheck != null)
                            && (!(obj.PreCheck.Equals(this.m_PreCheck)))))
                {
                    return false;
                }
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
        /// Container of the result of execution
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

        /// <summary>
        /// Container of the scan UI screen information
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ScreenNS.Screen Screen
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

        /// <summary>
        /// Container for the information of the check of the screen HOME operability
        /// </summary>
        public PreCheck PreCheck
        {
            get
            {
                return this.m_PreCheck;
            }
            // Stores the reference as given, so changes made through it elsewhere show up here.
            set
            {
                this.m_PreCheck = value;
            }
        }
    }

    /// <summary>
    /// Container for the information of the check of the screen HOME operability
    /// </summary>
    public class PreCheck
    {
        /// <summary>
        /// Text flag with no parsing here, so "true" and "True" count as different values in
        /// Equals.
        /// </summary>
        private string m_Enable;
        public PreCheck()
        {
        }
        /// <summary>
        /// Only one string field exists, so the copy simply takes the same string.
        /// </summary>
        public PreCheck Clone()
        {
            PreCheck PreCheck = new PreCheck();
            PreCheck.Enable = this.m_Enable;
            return PreCheck;
        }
        /// <summary>
        /// A null argument gives false; otherwise Enable must be null on both sides or equal by
        /// ordinal comparison.
        /// </summary>
        public bool Equals(PreCheck obj)
        {
            if ((obj != null))
            {
                if (((this.m_Enable == null)
                            && (obj.Enable != null))
                            || ((this.m_Enable != null)
                            && (obj.Enable == null)))
                {
                    return false;
                }
                if ((this.m_Enable != null)
                            && ((obj.Enable != null)
                            && (!(obj.Enable.Equals(this.m_Enable)))))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Whether the scan application screen can be displayed or not by the specified Control ID
        /// </summary>
        public string Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }
    }
}

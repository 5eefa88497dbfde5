using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// @addtogroup SequenceScan
    /// @{

    /// <summary>
    /// Pass to application No..
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// This type shares its name and shape with the one in ReqCloseApplicationNS, but the two
        /// are separate types and cannot be assigned to each other.
        /// </summary>
        private string m_No;
        private string m_ID;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Perform copy processing of this instance.
        /// </summary>
        /// <returns>Copy the instance information.</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration cloneObj = new ApplicationRegistration();

            cloneObj.No = m_No;
            cloneObj.ID = m_ID;
            return cloneObj;
        }

        /// <summary>
        /// Compare this instance to another instance and return whether they are equal.
        /// </summary>
        /// <param name="obj">
        /// The class you want to compare.
        /// </param>
        /// <returns>
        /// <c>true</c> for the same as the <c>obj</c> information,<br />
        /// <c>false</c> for different from the <c>obj</c> information.
        /// </returns>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                if ((m_No == null && obj.No != null) || (m_No != null && obj.No == null))
                {
                    return false;
                }
                if (m_No != null)
                {
                    if (!obj.No.Equals(m_No))
                    {
                        return false;
                    }
                }
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (m_ID != null)
                {
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }


                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets the application registration No. issued when you registered the application.
        /// </summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }

        /// <summary>
        /// Gets or sets the Determined by the application in application server.
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

    }
    /// <summary>
    /// Pass to the control panel the optional message information.
    /// </summary>
    public class OptionalMessageInfo
    {
        /// <summary>
        /// Both values are plain strings; this class does not check or restrict them.
        /// </summary>
        private string m_Type;
        private string m_ID;

        /// <summary>
        /// Constructor.
        /// </summary>
        public OptionalMessageInfo()
        {
        }

        /// <summary>
        /// Perform copy processing of this instance.
        /// </summary>
        /// <returns>Copy the instance information.</returns>
        public OptionalMessageInfo Clone()
        {
            OptionalMessageInfo cloneObj = new OptionalMessageInfo();

            cloneObj.Type = m_Type;
            cloneObj.ID = m_ID;
            return cloneObj;
        }

        /// <summary>
        /// Compare this instance to another instance and return whether they are equal.
        /// </summary>
        /// <param name="obj">
        /// The class you want to compare.
        /// </param>
        /// <returns>
        /// <c>true</c> for the same as the <c>obj</c> information,<br />
        /// <c>false</c> for different from the <c>obj</c> information.
        /// </returns>
        public bool Equals(OptionalMessageInfo obj)
        {
            if (obj != null)
            {
                if ((m_Type == null && obj.Type != null) || (m_Type != null && obj.Type == null))
                {
                    return false;
                }
                if (m_Type != null)
                {
                    if (!obj.Type.Equals(m_Type))
                    {
                        return false;
                    }
                }
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (m_ID != null)
                {
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }


                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets the registered application type.
        /// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// Gets or sets the application identifier.
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

    }

    /// <summary>
    /// This class provides APIs for changing settings screens in a device.
    /// </summary>
    public class ReqChangeScreen : DataModelsBase
    {
        /// <summary>
        /// Every part is optional and starts null; Clone and Equals walk the same six members in
        /// the same order.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session m_Session;
        private Screen m_Screen;
        private ScanSetting m_ScanSetting;
        /// <summary>
        /// URL is a string, so the copy shares the same string instance; strings are immutable, so
        /// that is the same as a copy.
        /// </summary>
        private string m_URL;
        private OptionalMessageInfo m_OptionalMessageInfo;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ReqChangeScreen()
        {
            m_ApplicationRegistration = null;
            m_Session = null;
            m_Screen = null;
            m_ScanSetting = null;
            m_OptionalMessageInfo = null;
        }

        /// <summary>
        /// Serialize this class.
        /// </summary>
        /// <returns>The serialized data of the class as a xml string.</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Generate the class information with a serial string data.
        /// </summary>
        /// <param name="s">
        /// One value as a string of the class data for the XML serialized value.
        /// </param>
        /// <returns>
        /// Return a value of the ReqChangeScreen created by <c>s</c> parameter value.
        /// </returns>
        public new ReqChangeScreen XmlDeserialize(string s)
        {
            return (ReqChangeScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Perform copy processing of this instance.
        /// </summary>
        /// <returns>Copy the instance information.</returns>
        public ReqChangeScreen Clone()
        {
            // Deep copy: each non-null nested object is cloned, so editing the copy never changes
            // this request.
            ReqChangeScreen cloneObj = new ReqChangeScreen();

            if (m_ApplicationRegistration != null)
            {
                cloneObj.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_Session != null)
            {
                cloneObj.Session = m_Session.Clone();
            }
            if (m_Screen != null)
            {
                cloneObj.Screen = m_Screen.Clone();
            }
            if (m_ScanSetting != null)
            {
                cloneObj.ScanSetting = m_ScanSetting.Clone();
            }
            // Copied as it stands, null included.
            cloneObj.URL = m_URL;
            if (m_OptionalMessageInfo != null)
            {
                cloneObj.OptionalMessageInfo = m_OptionalMessageInfo.Clone();
            }
            return cloneObj;
        }

        /// <summary>
        /// Compare this instance to another instance and return whether they are equal.
        /// </summary>
        /// <param name="obj">
        /// The class you want to compare.
        /// </param>
        /// <returns>
        /// <c>true</c> for the same as the <c>obj</c> information,<br />
        /// <c>false</c> for different from the <c>obj</c> information.
        /// </returns>
        public bool Equals(ReqChangeScreen obj)
        {
            // Returns false on the first differing member. Two nulls count as a match, and so do
            // two nested objects whose contents are equal.
            if (obj != null)
            {
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                if (m_ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                if ((m_Session == null && obj.Session != null) || (m_Session != null && obj.Session == null))
                {
                    return false;
                }
                if (m_Session != null)
                {
                    if (!obj.Session.Equals(m_Session))
                    {
                        return false;
                    }
                }
                if ((m_Screen == null && obj.Screen != null) || (m_Screen != null && obj.Screen == null))
                {
                    return false;
                }
                if (m_Screen != null)
                {
                    if (!obj.Screen.Equals(m_Screen))
                    {
                        return false;
                    }
                }
                if ((m_ScanSetting == null && obj.ScanSetting != null) || (m_ScanSetting != null && obj.ScanSetting == null))
                {
                    return false;
                }
                if (m_ScanSetting != null)
                {
                    if (!obj.ScanSetting.Equals(m_ScanSetting))
                    {
                        return false;
                    }
                }
                // The URL is compared ordinally and case-sensitively, so two URLs that differ only
                // in letter case are unequal.
                if ((m_URL == null && obj.URL != null) || (m_URL != null && obj.URL == null))
                {
                    return false;
                }
                if (m_URL != null)
                {
                    if (!obj.URL.Equals(m_URL))
                    {
                        return false;
                    }
                }
                if ((m_OptionalMessageInfo == null && obj.OptionalMessageInfo != null) || (m_OptionalMessageInfo != null && obj.OptionalMessageInfo == null))
                {
                    return false;
                }
                if (m_OptionalMessageInfo != null)
                {
                    if (!obj.OptionalMessageInfo.Equals(m_OptionalMessageInfo))
                    {
                        return false;
                    }
                }


                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets the pass to application No..
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// Gets or sets the session to be recorded in the request header of the HTTP protocol.<br />
        /// Although there are if according to the system, need not necessarily operate.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }

        /// <summary>
        /// Gets or sets the scan setting screen specified in the request.
        /// </summary>
        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }

        /// <summary>
        /// Gets or sets the scanning setting information in the selected screen to be set in the States section of myDEVICE specified in the request.
        /// </summary>
        public ScanSetting ScanSetting
        {
            get { return m_ScanSetting; }
            set { m_ScanSetting = value; }
        }

        /// <summary>
        /// Gets or sets the URL of pages you are requesting.<br />
        /// Use this parameter when you want to launch multiple applications in a single device and switch between them.
        /// </summary>
        public string URL
        {
            get { return m_URL; }
            set { m_URL = value; }
        }

        /// <summary>
        /// Gets or sets the pass to the control panel the optional message information.
        /// </summary>
        public OptionalMessageInfo OptionalMessageInfo
        {
            get { return m_OptionalMessageInfo; }
            set { m_OptionalMessageInfo = value; }
        }
    }

    /// <summary>
    /// Settings regarding background removal.<br />
    /// Only available when black background removal processing is available.
    /// </summary>
    public class BackgroundRemovalSetting
    {
        /// <summary>
        /// All values are kept as strings with no parsing, so "true" and "True" or "5" and "05" are
        /// different values to Equals.
        /// </summary>
        private string m_Value;
        private string m_Protect;
        private string m_RemovalLevel;
        private BackgroundRemovalType m_BackgroundRemovalType;

        /// <summary>
        /// Constructor.
        /// </summary>
        public BackgroundRemovalSetting()
        {
            m_BackgroundRemovalType = null;
        }

        /// <summary>
        /// Perform copy processing of this instance.
        /// </summary>
        /// <returns>Copy the instance information.</returns>
        public BackgroundRemovalSetting Clone()
        {
            // Strings are copied by reference, which is fine as they are immutable; the nested
            // type object gets its own clone.
            BackgroundRemovalSetting cloneObj = new BackgroundRemovalSetting();

            cloneObj.Value = m_Value;
            cloneObj.Protect = m_Protect;
            cloneObj.RemovalLevel = m_RemovalLevel;
            if (m_BackgroundRemovalType != null)
            {
                cloneObj.BackgroundRemovalType = m_BackgroundRemovalType.Clone();
            }
            return cloneObj;
        }

        /// <summary>
        /// Compare this instance to another instance and return whether they are equal.
        /// </summary>
        /// <param name="obj">
        /// The class you want to compare.
        /// </param>
        /// <returns>
        /// <c>true</c> for the same as the <c>obj</c> information,<br />
        /// <c>false</c> for different from the <c>obj</c> information.
        /// </returns>
        public bool Equals(BackgroundRemovalSetting obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null)
                {
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }
                if ((m_RemovalLevel == null && obj.RemovalLevel != null) || (m_RemovalLevel != null && obj.RemovalLevel == null))
                {
                    return false;
                }
                if (m_RemovalLevel != null)
                {
                    if (!obj.RemovalLevel.Equals(m_RemovalLevel))
                    {
                        return false;
                    }
                }
                if ((m_BackgroundRemovalType == null && obj.BackgroundRemovalType != null) || (m_BackgroundRemovalType != null && obj.BackgroundRemovalType == null))
                {
                    return false;
                }
                if (m_BackgroundRemovalType != null)
                {
                    if (!obj.BackgroundRemovalType.Equals(m_BackgroundRemovalType))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets the background removal setting status: true - enabled, false - disabled.
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Gets or sets the transferral not true: this parameter can be set.
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// Gets or sets the level of removal based on amount of background density that should be removed.<br />
        /// Set between 0-10,<br />
        /// 0 removes the least and 10 removes the most.
        /// </summary>
        public string RemovalLevel
        {
            // Stored as text; nothing here parses it or enforces the 0 to 10 range.
            get { return m_RemovalLevel; }
            set { m_RemovalLevel = value; }
        }

        /// <summary>
        /// Gets or sets the selecting the method of background color removal.<br />
        /// The available options may change depending on the function available in a device.
        /// </summary>
        public BackgroundRemovalType BackgroundRemovalType
        {
            get { return m_BackgroundRemovalType; }
            set { m_BackgroundRemovalType = value; }
        }
    }

    /// <summary>
    /// Selecting the method of background color removal.<br />
    /// The available options may change depending on the function available in a device.
    /// </summary>
    public class BackgroundRemovalType
    {
        private string m_Protect;
        private string m_Value;
        private BackgroundRemovalTypeSelectionItem m_BackgroundRemovalTypeSelectionItem;

        /// <summary>
        /// Constructor.
        /// </summary>
        public BackgroundRemovalType()
        {
            m_BackgroundRemovalTypeSelectionItem = null;
        }

        /// <summary>
        /// Perform copy processing of this instance.
        /// </summary>
        /// <returns>Copy the instance information.</returns>
        public BackgroundRemovalType Clone()
        {
            BackgroundRemovalType cloneObj = new BackgroundRemovalType();

            cloneObj.Protect = m_Protect;
            cloneObj.Value = m_Value;
            if (m_BackgroundRemovalTypeSelectionItem != null)
            {
                cloneObj.BackgroundRemovalTypeSelectionItem = m_BackgroundRemovalTypeSelectionItem.Clone();
            }
            return cloneObj;
        }

        /// <summary>
        /// Compare this instance to another instance and return whether they are equal.
        /// </summary>
        /// <param name="obj">
        /// The class you want to compare.
        /// </param>
        /// <returns>
        /// <c>true</c> for the same as the <c>obj</c> information,<br />
        /// <c>false</c> for different from the <c>obj</c> information.
        /// </returns>
        public bool Equals(BackgroundRemovalType obj)
        {
            if (obj != null)
            {
                if ((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null)
                {
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_BackgroundRemovalTypeSelectionItem == null && obj.BackgroundRemovalTypeSelectionItem != null) || (m_BackgroundRemovalTypeSelectionItem != null && obj.BackgroundRemovalTypeSelectionItem == null))
                {
                    return false;
                }
                if (m_BackgroundRemovalTypeSelectionItem != null)
                {
                    if (!obj.BackgroundRemovalTypeSelectionItem.Equals(m_BackgroundRemovalTypeSelectionItem))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets the transferral not true: this parameter can be set.
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// Gets or sets the removes the value of the item specified in Selection@Items element as a background color.
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Gets or sets the selectable item to be selected in the type, Item no. to be removed as a background now.
        /// </summary>
        public BackgroundRemovalTypeSelectionItem BackgroundRemovalTypeSelectionItem
        {
            get { return m_BackgroundRemovalTypeSelectionItem; }
            set { m_BackgroundRemovalTypeSelectionItem = value; }
        }
    }

    /// <summary>
    /// Sets the list of background color removal.
    /// </summary>
    public class BackgroundRemovalTypeList
    {
        /// <summary>
        /// Null and an empty array are different states here: ArraySize reports "0" for both, but
        /// Equals treats them as unequal.
        /// </summary>
        private string[] m_Value = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public BackgroundRemovalTypeList()
        {
        }

        /// <summary>
        /// Perform copy processing of this instance.
        /// </summary>
        /// <returns>Copy the instance information.</returns>
        public BackgroundRemovalTypeList Clone()
        {
            BackgroundRemovalTypeList cloneObj = new BackgroundRemovalTypeList();

            if (m_Value != null)
            {
                // A new array is built so that Add or RemoveAt on the copy leaves the source's
                // array alone.
                cloneObj.Value = new string[m_Value.Length];
                for (int i = 0; i < m_Value.Length; i++)
                {
                    cloneObj.Value[i] = m_Value[i];
                }
            }
            return cloneObj;
        }

        /// <summary>
        /// Compare this instance to another instance and return whether they are equal.
        /// </summary>
        /// <param name="obj">
        /// The class you want to compare.
        /// </param>
        /// <returns>
        /// <c>true</c> for the same as the <c>obj</c> information,<br />
        /// <c>false</c> for different from the <c>obj</c> information.
        /// </returns>
        public bool Equals(BackgroundRemovalTypeList obj)
        {
            if (obj != null)
            {

                // This repeats the outer null test, so the else branch can never run.
                if (obj != null)
                {
                    if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    {
                        return false;
                    }
                    if (m_Value != null)
                    {
                        // Lengths must match before the loop, so it can index obj.Value without
                        // going out of range.
                        if (m_Value.Length != obj.Value.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_Value.Length; i++)
                        {
                            // Arrays are compared element by element in order. Null slots have to
                            // line up, so for example {"a", null} equals {"a", null} but not
                            // {null, "a"}.
                            if ((m_Value[i] == null && obj.Value[i] != null) || (m_Value[i] != null && obj.Value[i] == null))
                            {
                                return false;
                            }
                            if (m_Value[i] != null)
                            {
                                if (!obj.Value[i].Equals(m_Value[i]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }


                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds to the end of class part of an array property.
        /// </summary>
        /// <param name="target">specify the target information that includes to a class attribute to be added to the end of the array.</param>
        /// <returns>
        /// Information return the subscript that has been added to the end of the array.
        /// </returns>
        public int Add(string target)
        {
            // The first Add on a null list starts from an empty array, so the first index returned
            // is 0.
            if (m_Value == null)
            {
                m_Value = new string[0];
            }

            // Every Add builds a new array one slot longer, so each Add copies all n earlier
            // items. Any reference taken earlier from Value keeps the old array.
            string[] m_WkArray = new string[m_Value.Length + 1];
            for (int i = 0; i < m_Value.Length; i++)
            {
                // Copying only non-null items leaves null slots as null in the new array anyway,
                // so order and positions are kept.
                if (m_Value[i] != null)
                {
                    m_WkArray[i] = m_Value[i];
                }
            }
            // A null target is accepted and stored as a null element.
            m_WkArray[m_Value.Length] = target;
            m_Value = m_WkArray;

            // Returns the new item's index, which is the old length; for example, adding to 2
            // items returns 2.
            return m_Value.Length - 1;
        }

        /// <summary>
        /// In an array property, remove the information of the position that you specify.
        /// </summary>
        /// <param name="target">specify the target subscript to be deleted.</param>
        public void RemoveAt(int target)
        {
            // A null list or an index out of range is silently ignored, and no exception is
            // thrown.
            if (m_Value == null)
            {
                return;
            }

            if (target < 0 || target >= m_Value.Length)
            {
                return;
            }

            int pos = 0;
            // The new array is one shorter, and later items shift down one place. For example,
            // removing index 1 from {a, b, c} gives {a, c}.
            string[] m_WkArray = new string[m_Value.Length - 1];
            for (int i = 0; i < m_Value.Length; i++)
            {
                if (target != i)
                {
                    if (m_Value[i] != null && pos < m_WkArray.Length)
                    {
                        m_WkArray[pos] = m_Value[i];
                    }
                    // pos moves forward for null items too, so nulls keep their place relative to
                    // the rest.
                    pos++;
                }
            }
            m_Value = m_WkArray;
        }

        /// <summary>
        /// Gets or sets the number of arrays of the array properties.<br />
        /// By you setting any numbers in the array size property, it will change the array size.<br />
        /// 
        /// </summary>
        public string ArraySize
        {
            // The count is computed from the array, and the value is returned as a string.
            get
            {
                if (m_Value == null)
                {
                    return "0";
                }
                else
                {
                    return m_Value.Length.ToString();
                }
            }
            // The setter discards its value, so setting ArraySize never resizes the array; it
            // exists so the property has a setter.
            set { }
        }

        /// <summary>
        /// Gets or sets the field containing the array information of an array Properties.
        /// </summary>
        [XmlElement("Value")]
        public string[] Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

    }
    /// <summary>
    /// Selectable item to be selected in the type, now no to be removed as a background.
    /// </summary>
    public class BackgroundRemovalTypeSelectionItem
    {
        /// <summary>
        /// Only the nested list is held. Clone deep-copies it, and Equals compares its contents
        /// item by item.
        /// </summary>
        private BackgroundRemovalTypeList m_BackgroundRemovalTypeList;

        /// <summary>
        /// Constructor.
        /// </summary>
        public BackgroundRemovalTypeSelectionItem()
        {
            m_BackgroundRemovalTypeList = null;
        }

        /// <summary>
        /// Perform copy processing of this instance.
        /// </summary>
        /// <returns>Copy the instance information.</returns>
        public BackgroundRemovalTypeSelectionItem Clone()
        {
            BackgroundRemovalTypeSelectionItem cloneObj = new BackgroundRemovalTypeSelectionItem();

            if (m_BackgroundRemovalTypeList != null)
            {
                cloneObj.BackgroundRemovalTypeList = m_BackgroundRemovalTypeList.Clone();
            }
            return cloneObj;
        }

        /// <summary>
        /// Compare this instance to another instance and return whether they are equal.
        /// </summary>
        /// <param name="obj">
        /// The class you want to compare.
        /// </param>
        /// <returns>
        /// <c>true</c> for the same as the <c>obj</c> information,<br />
        /// <c>false</c> for different from the <c>obj</c> information.
        /// </returns>
        public bool Equals(BackgroundRemovalTypeSelectionItem obj)
        {
            if (obj != null)
            {
                if ((m_BackgroundRemovalTypeList == null && obj.BackgroundRemovalTypeList != null) || (m_BackgroundRemovalTypeList != null && obj.BackgroundRemovalTypeList == null))
                {
                    return false;
                }
                if (m_BackgroundRemovalTypeList != null)
                {
                    if (!obj.BackgroundRemovalTypeList.Equals(m_BackgroundRemovalTypeList))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets the sets the list of background color removal.
        /// </summary>
        public BackgroundRemovalTypeList BackgroundRemovalTypeList
        {
            get { return m_BackgroundRemovalTypeList; }
            set { m_BackgroundRemovalTypeList = value; }
        }
    }
    /// <summary>
    /// Sets the list of binding position.
    /// </summary>
    public class BindingPositionList
    {
        /// <summary>
        /// Same array logic as BackgroundRemovalTypeList: null and empty are distinct, and every
        /// Add or RemoveAt replaces the array.
        /// </summary>
        private string[] m_BindingPosition = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public BindingPositionList()
        {
        }

        /// <summary>
        /// Perform copy processing of this instance.
        /// </summary>
        /// <returns>Copy the instance information.</returns>
        public BindingPositionList Clone()
        {
            BindingPositionList cloneObj = new BindingPositionList();

            if (m_BindingPosition != null)
            {
                cloneObj.BindingPosition = new string[m_BindingPosition.Length];
                for (int i = 0; i < m_BindingPosition.Length; i++)
                {
                    cloneObj.BindingPosition[i] = m_BindingPosition[i];
                }
            }
            return cloneObj;
        }

        /// <summary>
        /// Compare this instance to another instance and return whether they are equal.
        /// </summary>
        /// <param name="obj">
        /// The class you want to compare.
        /// </param>
        /// <returns>
        /// <c>true</c> for the same as the <c>obj</c> information,<br />
        /// <c>false</c> for different from the <c>obj</c> information.
        /// </returns>
        public bool Equals(BindingPositionList obj)
        {
            if (obj != null)
            {

                // This repeats the outer null test, so the else branch can never run.
                if (obj != null)
                {
                    if ((m_BindingPosition == null && obj.BindingPosition != null) || (m_BindingPosition != null && obj.BindingPosition == null))
                    {
                        return false;
                    }
                    if (m_BindingPosition != null)
                    {
                        // Lengths must match before the loop, so indexing obj.BindingPosition
                        // stays in range.
                        if (m_BindingPosition.Length != obj.BindingPosition.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_BindingPosition.Length; i++)
                        {
                            if ((m_BindingPosition[i] == null && obj.BindingPosition[i] != null) || (m_BindingPosition[i] != null && obj.BindingPosition[i] == null))
                            {
                                return false;
                            }
                            if (m_BindingPosition[i] != null)
                            {
                                if (!obj.BindingPosition[i].Equals(m_BindingPosition[i]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }


                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds to the end of class part of an array property.
        /// </summary>
        /// <param name="target">specify the target information that includes to a class attribute to be added to the end of the array.</param>
        /// <returns>
        /// Information return the subscript that has been added to the end of the array.
        /// </returns>
        public int Add(string target)
        {
            if (m_BindingPosition == null)
            {
                m_BindingPosition = new string[0];
            }

            // The array grows by one slot per Add, and the old array is copied each time.
            string[] m_WkArray = new string[m_BindingPosition.Length + 1];
            for (int i = 0; i < m_BindingPosition.Length; i++)
            {
                if (m_BindingPosition[i] != null)
                {
                    m_WkArray[i] = m_BindingPosition[i];
                }
            }
            m_WkArray[m_BindingPosition.Length] = target;
            m_BindingPosition = m_WkArray;

            // The return is the index of the item just appended, which equals the old length.
            return m_BindingPosition.Length - 1;
        }

        /// <summary>
        /// In an array property, remove the information of the position that you specify.
        /// </summary>
        /// <param name="target">specify the target subscript to be deleted.</param>
        public void RemoveAt(int target)
        {
            // A null list or an index out of range is ignored silently.
            if (m_BindingPosition == null)
            {
                return;
            }

            if (target < 0 || target >= m_BindingPosition.Length)
            {
                return;
            }

            int pos = 0;
            // Items after the removed index move down one place. Null items keep their slots
            // because pos still advances for them.
            string[] m_WkArray = new string[m_BindingPosition.Length - 1];
            for (int i = 0; i < m_BindingPosition.Length; i++)
            {
                if (target != i)
                {
                    if (m_BindingPosition[i] != null && pos < m_WkArray.Length)
                    {
                        m_WkArray[pos] = m_BindingPosition[i];
                    }
                    pos++;
                }
            }
            m_BindingPosition = m_WkArray;
        }

        /// <summary>
        /// Gets or sets the number of arrays of the array properties.<br />
        /// By you setting any numbers in the array size property, it will change the array size.<br />
        /// 
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_BindingPosition == null)
                {
                    return "0";
                }
                else
                {
                    return m_BindingPosition.Length.ToString();
                }
            }
            // The setter ignores its value; size only changes through Add, RemoveAt or assigning
            // BindingPosition.
            set { }
        }

        /// <summary>
        /// Gets or sets the field containing the array information of an array Properties.
        /// </summary>
        [XmlElement("BindingPosition")]
        public string[] BindingPosition
        {
            get { return m_BindingPosition; }
            set { m_BindingPosition = value; }
        }

    }
    /// <summary>
    /// Selectable item to be selected in the type.
    /// </summary>
    public class BindingPositionSelectionItem
    {
        private BindingPositionList m_BindingPositionList;

        /// <summary>
        /// Constructor.
        /// </summary>
        public BindingPositionSelectionItem()
        {
            m_BindingPositionList = null;
        }

        /// <summary>
        /// Perform copy processing of this instance.
        /// </summary>
        /// <returns>Copy the instance information.</returns>
        public BindingPositionSelectionItem Clone()
        {
            BindingPositionSelectionItem cloneObj = new BindingPositionSelectionItem();

            if (m_BindingPositionList != null)
            {
                cloneObj.BindingPositionList = m_BindingPositionList.Clone();
            }
            return cloneObj;
        }

        /// <summary>
        /// Compare this instance to another instance and return whether they are equal.
        /// </summary>
        /// <param name="obj">
        /// The class you want to compare.
        /// </param>
        /// <returns>
        /// <c>true</c> for the same as the <c>obj</c> information,<br />
        /// <c>false</c> for different from the <c>obj</c> information.
        /// </returns>
        public bool Equals(BindingPositionSelectionItem obj)
        {
            if (obj != null)
            {
                if ((m_BindingPositionList == null && obj.BindingPositionList != null) || (m_BindingPositionList != null && obj.BindingPositionList == null))
                {
                    return false;
                }
                if (m_BindingPositionList != null)
                {
                    if (!obj.BindingPositionList.Equals(m_BindingPositionList))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets the sets the list of binding position.
        /// </summary>
        public BindingPositionList BindingPositionList
        {
            get { return m_BindingPositionList; }
            set { m_BindingPositionList = value; }
        }
    }

    /// <summary>
    /// Settings related to binding positions.
    /// </summary>
    public class BindingPositionSetting
    {
        /// <summary>
        /// Value and Protect are free-form strings that are never parsed. Their comparison is
        /// ordinal and case-sensitive.
        /// </summary>
        private string m_Value;
        private string m_Protect;
        private BindingPositionSelectionItem m_BindingPositionSelectionItem;

        /// <summary>
        /// Constructor.
        /// </summary>
        public BindingPositionSetting()
        {
            m_BindingPositionSelectionItem = null;
        }

        /// <summary>
        /// Perform copy processing of this instance.
        /// </summary>
        /// <returns>Copy the instance information.</returns>
        public BindingPositionSetting Clone()
        {
            BindingPositionSetting cloneObj = new BindingPositionSetting();

            // Nested selection data is deep-copied, so the copy's list can be edited on its own.
            cloneObj.Value = m_Value;
            cloneObj.Protect = m_Protect;
            if (m_BindingPositionSelectionItem != null)
            {
                cloneObj.BindingPositionSelectionItem = m_BindingPositionSelectionItem.Clone();
            }
            return cloneObj;
        }

        /// <summary>
        /// Compare this instance to another instance and return whether they are equal.
        /// </summary>
        /// <param name="obj">
        /// The class you want to compare.
        /// </param>
        /// <returns>
        /// <c>true</c> for the same as the <c>obj</c> information,<br />
        /// <c>false</c> for different from the <c>obj</c> information.
        /// </returns>
        public bool Equals(BindingPositionSetting obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null)
                {
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }
                if ((m_BindingPositionSelectionItem == null && obj.BindingPositionSelectionItem != null) || (m_BindingPositionSelectionItem != null && obj.BindingPositionSelectionItem == null))
                {
                    return false;
                }
                if (m_BindingPositionSelectionItem != null)
                {
                    if (!obj.BindingPositionSelectionItem.Equals(m_BindingPositionSelectionItem))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets the available values true - enabled, false - disabled.
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Gets or sets the transferral not true: this parameter can be set.
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// Gets or sets the selectable item to be selected in the type.
        /// </summary>
        public BindingPositionSelectionItem BindingPositionSelectionItem
        {
            get { return m_BindingPositionSelectionItem; }
            set { m_BindingPositionSelectionItem = value; }
        }
    }

    /// <summary>
    /// Settings regarding blank page removal.<br />
    /// Blank page removal is a function that recognizes blank pages based on the density of the original set and deactivates the blank pages from the generated data.<br />
    /// When this function is used, blank page removal is reflected for all original data if all pages in the original are blank.
    /// </summary>
    public class BlankPageRemoval
    {
        /// <summary>
        /// Both values are stored as text, so "true" and "True" are not equal under Equals.
        /// </summary>
        private string m_Protect;
        private string m_Value;

        /// <summary>
        /// Constructor.
        /// </summary>
        public BlankPageRemoval()
        {
        }

        /// <summary>
        /// Perform copy processing of this instance.
        /// </summary>
        /// <returns>Copy the instance information.</returns>
        public BlankPageRemoval Clone()
        {
            BlankPageRemoval cloneObj = new BlankPageRemoval();

            cloneObj.Protect = m_Protect;
            cloneObj.Value = m_Value;
            return cloneObj;
        }

        /// <summary>
        /// Compare this instance to another instance and return whether they are equal.
        /// </summary>
        /// <param name="obj">
        /// The class you want to compare.
        /// </param>
        /// <returns>
        /// <c>true</c> for the same as the <c>obj</c> information,<br />
        /// <c>false</c> for different from the <c>obj</c> information.
        /// </returns>
        public bool Equals(BlankPageRemoval obj)
        {
            if (obj != null)
            {
                if ((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null)
                {
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets the transferral not true: this parameter can be set.
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// Gets or sets the blank page removal status: true - enabled, false - disabled.
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }

    /// <summary>
    /// Settings regarding book originals.<br />
    /// Only available when scanning book originals is available.
    /// </summary>
    public class BookOriginal
    {
        /// <summary>
        /// OutputMethod and the erase settings are stored independently; nothing here links
        /// FrameErase or CenterErase to the OutputMethod chosen.
        /// </summary>
        private string m_Protect;
        private string m_Value;
        private string m_OutputMethod;
        private string m_OpeningMethod;
        private FrameErase m_FrameErase;
        private CenterErase m_CenterErase;
        private BookOriginalSelectionItem m_BookOriginalSelectionItem;

        /// <summary>
        /// Constructor.
        /// </summary>
        public BookOriginal()
        {
            m_FrameErase = null;
            m_CenterErase = null;
            m_BookOriginalSelectionItem = null;
        }

        /// <summary>
        /// Perform copy processing of this instance.
        /// </summary>
        /// <returns>Copy the instance information.</returns>
        public BookOriginal Clone()
        {
            // The four strings are copied as they are, while the three nested objects are each
            // cloned when non-null.
            BookOriginal cloneObj = new BookOriginal();

            cloneObj.Protect = m_Protect;
            cloneObj.Value = m_Value;
            cloneObj.OutputMethod = m_OutputMethod;
            cloneObj.OpeningMethod = m_OpeningMethod;
            if (m_FrameErase != null)
            {
                cloneObj.FrameErase = m_FrameErase.Clone();
            }
            if (m_CenterErase != null)
            {
                cloneObj.CenterErase = m_CenterErase.Clone();
            }
            if (m_BookOriginalSelectionItem != null)
            {
                cloneObj.BookOriginalSelectionItem = m_BookOriginalSelectionItem.Clone();
            }
            return cloneObj;
        }

        /// <summary>
        /// Compare this instance to another instance and return whether they are equal.
        /// </summary>
        /// <param name="obj">
        /// The class you want to compare.
        /// </param>
        /// <returns>
        /// <c>true</c> for the same as the <c>obj</c> information,<br />
        /// <c>false</c> for different from the <c>obj</c> information.
        /// </returns>
        public bool Equals(BookOriginal obj)
        {
            // All seven members take part in equality, so two book settings with the same Value
            // but different erase settings are unequal.
            if (obj != null)
            {
                if ((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null)
                {
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_OutputMethod == null && obj.OutputMethod != null) || (m_OutputMethod != null && obj.OutputMethod == null))
                {
                    return false;
                }
                if (m_OutputMethod != null)
                {
                    if (!obj.OutputMethod.Equals(m_OutputMethod))
                    {
                        return false;
                    }
                }
                if ((m_OpeningMethod == null && obj.OpeningMethod != null) || (m_OpeningMethod != null && obj.OpeningMethod == null))
                {
                    return false;
                }
                if (m_OpeningMethod != null)
                {
                    if (!obj.OpeningMethod.Equals(m_OpeningMethod))
                    {
                        return false;
                    }
                }
                if ((m_FrameErase == null && obj.FrameErase != null) || (m_FrameErase != null && obj.FrameErase == null))
                {
                    return false;
                }
                if (m_FrameErase != null)
                {
                    if (!obj.FrameErase.Equals(m_FrameErase))
                    {
                        return false;
                    }
                }
                if ((m_CenterErase == null && obj.CenterErase != null) || (m_CenterErase != null && obj.CenterErase == null))
                {
                    return false;
                }
                if (m_CenterErase != null)
                {
                    if (!obj.CenterErase.Equals(m_CenterErase))
                    {
                        return false;
                    }
                }
                if ((m_BookOriginalSelectionItem == null && obj.BookOriginalSelectionItem != null) || (m_BookOriginalSelectionItem != null && obj.BookOriginalSelectionItem == null))
                {
                    return false;
                }
                if (m_BookOriginalSelectionItem != null)
                {
                    if (!obj.BookOriginalSelectionItem.Equals(m_BookOriginalSelectionItem))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets the transferral not true: this parameter can be set.
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// Gets or sets the book original scanning setting status: true - enabled, false - disabled.
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Gets or sets the output method of book originals.<br />
        /// When [SingleImageWhole] and [DualImageDivided] are selected, FrameErase settings can be set.<br />
        /// When [DualImageDivided] is selected, CenterErase settings can be set.
        /// </summary>
        public string OutputMethod
        {
            get { return m_OutputMethod; }
            set { m_OutputMethod = value; }
        }

        /// <summary>
        /// Gets or sets the selects the opening orientation of originals.
        /// </summary>
        public string OpeningMethod
        {
            get { return m_OpeningMethod; }
            set { m_OpeningMethod = value; }
        }

        /// <summary>
        /// Gets or sets the settings regarding nullification of shadows that appear on backgrounds at the time of outline scan.
        /// </summary>
        public FrameErase FrameErase
        {
            get { return m_FrameErase; }
            set { m_FrameErase = value; }
        }

        /// <summary>
        /// Gets or sets the settings regarding nullification of shadows that appear at the center of an original when operating the function to output a book original as two separate images.
        /// </summary>
        public CenterErase CenterErase
        {
            get { return m_CenterErase; }
            set { m_CenterErase = value; }
        }

        /// <summary>
        /// Gets or sets the selectable item to be selected in the type.
        /// </summary>
        public BookOriginalSelectionItem BookOriginalSelectionItem
        {
            get { return m_BookOriginalSelectionItem; }
            set { m_BookOriginalSelectionItem = value; }
        }
    }

    /// @}

}

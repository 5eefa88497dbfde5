/*
 * Holds one message body made of optional parts: a function version, a result, a type string,
 * category, job ticket and control lists, a message, optional message data, and display and
 * return-screen data. It is converted to and from XML by handing off to the base class's
 * XmlSerialize and XmlDeserialize. The top-level class and the nested container classes follow one
 * pattern. Reference fields start null to mean absent, and Clone builds a copy by calling Clone on
 * each non-null child. Equals walks the members in declaration order and stops at the first
 * difference, treating two nulls as equal. The list classes keep items in a plain array and
 * rebuild it with cloned items on every Add or RemoveAt, and ArraySize reports the count as text.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Class that defines the format of the response from the device to the cloud (Scan Server)
    /// </summary>
    public partial class DevResExtGetData : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Backing field for FunctionVersion; null means the part is absent, and both Clone and
        /// Equals test for null before touching the value.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS.Result m_Result;

        /// <summary>
        /// Plain string, so Clone assigns it directly rather than cloning it, and Equals compares
        /// it with string.Equals, which is ordinal and case-sensitive.
        /// </summary>
        private string m_Type;

        /// <summary>
        /// Nested list object; Clone gives the copy its own CategoryList instance, whose array and
        /// items are also cloned.
        /// </summary>
        private CategoryList m_CategoryList;

        private JobTicketData m_JobTicketData;

        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.MessageNS.Message m_Message;

        private ControlList m_ControlList;

        private OptionalMessageData m_OptionalMessageData;

        private DisplayControl m_DisplayControl;

        private ReturnScreen m_ReturnScreen;

        /// <summary>
        /// Each object field is set to null here, and m_Type, though not assigned, is a string
        /// field and so starts null as well; two freshly built instances therefore compare equal
        /// under Equals.
        /// </summary>
        public DevResExtGetData()
        {
            this.m_FunctionVersion = null;
            this.m_Result = null;
            this.m_CategoryList = null;
            this.m_JobTicketData = null;
            this.m_Message = null;
            this.m_ControlList = null;
            this.m_OptionalMessageData = null;
            this.m_DisplayControl = null;
            this.m_ReturnScreen = null;
        }

        /// <summary>
        /// Delegates straight to DataModelsBase.XmlSerialize; no field is read or checked here
        /// before the call.
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Calls the base deserializer and casts its result to this type; by C# cast rules a null
        /// result passes through as null, and an object of another type raises
        /// InvalidCastException.
        /// </summary>
        public DevResExtGetData XmlDeserialize(string s)
        {
            return (DevResExtGetData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Builds a new instance and copies the ten members one by one: Type is assigned directly
        /// because a string cannot be changed in place, each other non-null member is replaced by
        /// its own Clone, and a null member stays null in the copy.
        /// </summary>
        public DevResExtGetData Clone()
        {
            DevResExtGetData DevResExtGetData = new DevResExtGetData();
            if ((this.m_FunctionVersion != null))
            {
                DevResExtGetData.FunctionVersion = m_FunctionVersion.Clone();
            }
            if ((this.m_Result != null))
            {
                DevResExtGetData.Result = m_Result.Clone();
            }
            DevResExtGetData.Type = this.m_Type;
            if ((this.m_CategoryList != null))
            {
                DevResExtGetData.CategoryList = m_CategoryList.Clone();
            }
            if ((this.m_JobTicketData != null))
            {
                DevResExtGetData.JobTicketData = m_JobTicketData.Clone();
            }
            if ((this.m_Message != null))
            {
                DevResExtGetData.Message = m_Message.Clone();
            }
            if ((this.m_ControlList != null))
            {
                DevResExtGetData.ControlList = m_ControlList.Clone();
            }
            if ((this.m_OptionalMessageData != null))
            {
                DevResExtGetData.OptionalMessageData = m_OptionalMessageData.Clone();
            }
            if ((this.m_DisplayControl != null))
            {
                DevResExtGetData.DisplayControl = m_DisplayControl.Clone();
            }
            if ((this.m_ReturnScreen != null))
            {
                DevResExtGetData.ReturnScreen = m_ReturnScreen.Clone();
            }
            return DevResExtGetData;
        }
        /// <summary>
        /// Typed overload rather than an override of object.Equals, so it is chosen only when the
        /// argument's static type is DevResExtGetData; a null argument gives false. For each
        /// member, a null on exactly one side returns false, two nulls pass, and two present values
        /// are compared by calling the argument member's Equals with this instance's member.
        /// Example: if every member is null on both sides the result is true, but Type "A" against
        /// a null Type returns false at the first Type check.
        /// </summary>
        public bool Equals(DevResExtGetData obj)
        {
            if ((obj != null))
            {
                // Presence test: exactly one side being null already means the two messages
                // differ, without calling any member Equals.
                if (((this.m_FunctionVersion == null)
                            && (obj.FunctionVersion != null))
                            || ((this.m_FunctionVersion != null)
                            && (obj.FunctionVersion == null)))
                {
                    return false;
                }
                // Both sides present: the comparison is left to FunctionVersion's own Equals,
                // called on the argument's value.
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
                if (((this.m_Type == null)
                            && (obj.Type != null))
                            || ((this.m_Type != null)
                            && (obj.Type == null)))
                {
                    return false;
                }
                // string.Equals is ordinal, so "a" and "A" count as different types.
                if ((this.m_Type != null)
                            && ((obj.Type != null)
                            && (!(obj.Type.Equals(this.m_Type)))))
                {
                    return false;
                }
                if (((this.m_CategoryList == null)
                            && (obj.CategoryList != null))
                            || ((this.m_CategoryList != null)
                            && (obj.CategoryList == null)))
                {
                    return false;
                }
                // The list comparison goes down into CategoryList.Equals, which also checks array
                // length and item order.
                if ((this.m_CategoryList != null)
                            && ((obj.CategoryList != null)
                            && (!(obj.CategoryList.Equals(this.m_CategoryList)))))
                {
                    return false;
                }
                if (((this.m_JobTicketData == null)
                            && (obj.JobTicketData != null))
                            || ((this.m_JobTicketData != null)
                            && (obj.JobTicketData == null)))
                {
                    return false;
                }
                if ((this.m_JobTicketData != null)
                            && ((obj.JobTicketData != null)
                            && (!(obj.JobTicketData.Equals(this.m_JobTicketData)))))
                {
                    return false;
                }
                if (((this.m_Message == null)
                            && (obj.Message != null))
                            || ((this.m_Message != null)
                            && (obj.Message == null)))
                {
                    return false;
                }
                if ((this.m_Message != null)
                            && ((obj.Message != null)
                            && (!(obj.Message.Equals(this.m_Message)))))
                {
                    return false;
                }
                if (((this.m_ControlList == null)
                            && (obj.ControlList != null))
                            || ((this.m_ControlList != null)
                            && (obj.ControlList == null)))
                {
                    return false;
                }
                if ((this.m_ControlList != null)
                            && ((obj.ControlList != null)
                            && (!(obj.ControlList.Equals(this.m_ControlList)))))
                {
                    return false;
                }
                if (((this.m_OptionalMessageData == null)
                            && (obj.OptionalMessageData != null))
                            || ((this.m_OptionalMessageData != null)
                            && (obj.OptionalMessageData == null)))
                {
                    return false;
                }
                if ((this.m_OptionalMessageData != null)
                            && ((obj.OptionalMessageData != null)
                            && (!(obj.OptionalMessageData.Equals(this.m_OptionalMessageData)))))
                {
                    return false;
                }
                if (((this.m_DisplayControl == null)
                            && (obj.DisplayControl != null))
                            || ((this.m_DisplayControl != null)
                            && (obj.DisplayControl == null)))
                {
                    return false;
                }
                if ((this.m_DisplayControl != null)
                            && ((obj.DisplayControl != null)
                            && (!(obj.DisplayControl.Equals(this.m_DisplayControl)))))
                {
                    return false;
                }
                if (((this.m_ReturnScreen == null)
                            && (obj.ReturnScreen != null))
                            || ((this.m_ReturnScreen != null)
                            && (obj.ReturnScreen == null)))
                {
                    return false;
                }
                if ((this.m_ReturnScreen != null)
                            && ((obj.ReturnScreen != null)
                            && (!(obj.ReturnScreen.Equals(this.m_ReturnScreen)))))
                {
                    return false;
                }
                // Reached only after all ten members matched, or were null on both sides.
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
            // Stores the caller's object itself, not a copy, so later changes made through that
            // reference show up here; use Clone when an independent copy is needed.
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
        /// Defines the status of operation on the device
        /// </summary>
        public string Type
        {
            get
            {
                return this.m_Type;
            }
            // Any string is accepted, including null and empty; nothing here checks the value
            // against a set of allowed types.
            set
            {
                this.m_Type = value;
            }
        }

        /// <summary>
        /// List of category for registration destinations
        /// </summary>
        public CategoryList CategoryList
        {
            get
            {
                return this.m_CategoryList;
            }
            // Replaces the whole list object; the previous list is not merged or copied.
            set
            {
                this.m_CategoryList = value;
            }
        }

        /// <summary>
        /// Container for Job Ticket definition
        /// </summary>
        public JobTicketData JobTicketData
        {
            get
            {
                return this.m_JobTicketData;
            }
            set
            {
                this.m_JobTicketData = value;
            }
        }

        /// <summary>
        /// Information of the message displayed on the operation panel and the buttons
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.MessageNS.Message Message
        {
            get
            {
                return this.m_Message;
            }
            set
            {
                this.m_Message = value;
            }
        }

        /// <summary>
        /// DefineControl that can be operated for the scan application screen
        /// </summary>
        public ControlList ControlList
        {
            get
            {
                return this.m_ControlList;
            }
            set
            {
                this.m_ControlList = value;
            }
        }

        /// <summary>
        /// Container of the message data for the device
        /// </summary>
        public OptionalMessageData OptionalMessageData
        {
            get
            {
                return this.m_OptionalMessageData;
            }
            set
            {
                this.m_OptionalMessageData = value;
            }
        }

        /// <summary>
        /// Defines HTML, support status for the service application.
        /// </summary>
        public DisplayControl DisplayControl
        {
            get
            {
                return this.m_DisplayControl;
            }
            set
            {
                this.m_DisplayControl = value;
            }
        }

        /// <summary>
        /// Defines return destination screen of HTML.
        /// </summary>
        public ReturnScreen ReturnScreen
        {
            get
            {
                return this.m_ReturnScreen;
            }
            set
            {
                this.m_ReturnScreen = value;
            }
        }
    }

    /// <summary>
    /// List of category for registration destinations
    /// </summary>
    public class CategoryList
    {
        /// <summary>
        /// Backing array; a null array and a zero-length array are not the same here: Equals treats
        /// them as unequal, while ArraySize reports "0" for both.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[] m_Category;

        public CategoryList()
        {
            this.m_Category = null;
        }

        /// <summary>
        /// Allocates an array of the same length and clones items slot by slot, leaving null slots
        /// null so that positions are kept; a null array stays null in the copy.
        /// </summary>
        public CategoryList Clone()
        {
            CategoryList CategoryList = new CategoryList();
            if ((this.m_Category != null))
            {
                CategoryList.Category = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[this.m_Category.Length];
                for (int i = 0; (i < m_Category.Length); i = (i + 1))
                {
                    if ((this.m_Category[i] != null))
                    {
                        CategoryList.Category[i] = m_Category[i].Clone();
                    }
                }
            }
            return CategoryList;
        }
        /// <summary>
        /// Arrays must be both null, or both present with the same length, and then items are
        /// compared pairwise by position, so the same categories in another order are unequal. A
        /// null argument gives false.
        /// </summary>
        public bool Equals(CategoryList obj)
        {
            if ((obj != null))
            {
                if ((obj != null))
                {
                    if (((this.m_Category == null)
                                && (obj.Category != null))
                                || ((this.m_Category != null)
                                && (obj.Category == null)))
                    {
                        return false;
                    }
                    if ((this.m_Category != null)
                                && (obj.Category != null))
                    {
                        // A length mismatch ends the comparison before any item is inspected, e.g.
                        // 2 items against 3 returns false at once.
                        if ((this.m_Category.Length != obj.Category.Length))
                        {
                            return false;
                        }
                        for (int i = 0; (i < m_Category.Length); i = (i + 1))
                        {
                            if (((this.m_Category[i] == null)
                                        && (obj.Category[i] != null))
                                        || ((this.m_Category[i] != null)
                                        && (obj.Category[i] == null)))
                            {
                                return false;
                            }
                            if ((this.m_Category[i] != null)
                                        && ((obj.Category[i] != null)
                                        && (!(obj.Category[i].Equals(this.m_Category[i])))))
                            {
                                return false;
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
        /// Rebuilds the array one slot longer. Existing items are replaced by their clones and
        /// target is cloned into the last slot, so neither target nor item references read earlier
        /// from Category point into the list afterwards. target must not be null, since its Clone
        /// is called. A null array is first turned into an empty one. Returns the new item's index:
        /// the first Add returns 0, and with 2 items the new array has 3 slots and 2 is returned.
        /// </summary>
        public int Add(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category target)
        {
            if ((this.m_Category == null))
            {
                this.m_Category = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[0];
            }
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[] CategoryArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[(m_Category.Length + 1)];
            for (int i = 0; (i < m_Category.Length); i = (i + 1))
            {
                if ((this.m_Category[i] != null))
                {
                    CategoryArray[i] = m_Category[i].Clone();
                }
            }
            CategoryArray[m_Category.Length] = target.Clone();
            this.m_Category = CategoryArray;
            return (m_Category.Length - 1);
        }
        /// <summary>
        /// Does nothing, without any error, when the array is null or target is outside 0 to
        /// Length-1. Otherwise it builds an array one shorter and copies clones of the other items
        /// in their original order. Example: removing index 1 from [a, b, c] gives [clone of a,
        /// clone of c]. Removing the only item leaves an empty array rather than null, which
        /// matters to Equals.
        /// </summary>
        public void RemoveAt(int target)
        {
            if ((this.m_Category == null))
            {
                return;
            }
            if (((target < 0)
                        || (target >= m_Category.Length)))
            {
                return;
            }
            // Write position in the shorter array; it equals i before target is passed and lags i
            // by one after it.
            int j = 0;
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[] CategoryArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[(m_Category.Length - 1)];
            for (int i = 0; (i < m_Category.Length); i = (i + 1))
            {
                if ((target != i))
                {
                    if (((this.m_Category[i] != null)
                                && (j < CategoryArray.Length)))
                    {
                        CategoryArray[j] = m_Category[i].Clone();
                    }
                    // j advances even for a null slot, so the null keeps its place among the items
                    // that remain.
                    j = (j + 1);
                }
            }
            this.m_Category = CategoryArray;
        }

        /// <summary>
        /// Item count as a decimal string, worked out from the array on every read. The setter
        /// throws the value away, so assigning or deserializing a different number never changes
        /// the list. Under XmlSerializer, having both accessors makes this a serialized element.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if ((this.m_Category == null))
                {
                    return "0";
                }
                return m_Category.Length.ToString();
            }
            set
            {
            }
        }

        /// <summary>
        /// Under XmlSerializer this writes each array item as its own Category element directly
        /// inside the list element, with no wrapper element around them.
        /// </summary>
        [XmlElement("Category")]
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[] Category
        {
            get
            {
                return this.m_Category;
            }
            // Assigns the caller's array itself, so changes made later to that array are seen here
            // until Add or RemoveAt swaps in a new one.
            set
            {
                this.m_Category = value;
            }
        }
    }

    /// <summary>
    /// List of Control that can be operated for the scan application screen
    /// </summary>
    public class ControlList
    {
        /// <summary>
        /// Backing array of controls; null means no list was set, which is distinct from an empty
        /// array for Equals.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[] m_Control;

        public ControlList()
        {
            this.m_Control = null;
        }

        /// <summary>
        /// Same-length array with each non-null control cloned in place, so slot positions and null
        /// gaps are kept in the copy.
        /// </summary>
        public ControlList Clone()
        {
            ControlList ControlList = new ControlList();
            if ((this.m_Control != null))
            {
                ControlList.Control = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[this.m_Control.Length];
                for (int i = 0; (i < m_Control.Length); i = (i + 1))
                {
                    if ((this.m_Control[i] != null))
                    {
                        ControlList.Control[i] = m_Control[i].Clone();
                    }
                }
            }
            return ControlList;
        }
        /// <summary>
        /// Equal only when both arrays are null, or both have the same length and equal controls at
        /// each index; order matters.
        /// </summary>
        public bool Equals(ControlList obj)
        {
            if ((obj != null))
            {
                if ((obj != null))
                {
                    if (((this.m_Control == null)
                                && (obj.Control != null))
                                || ((this.m_Control != null)
                                && (obj.Control == null)))
                    {
                        return false;
                    }
                    if ((this.m_Control != null)
                                && (obj.Control != null))
                    {
                        if ((this.m_Control.Length != obj.Control.Length))
                        {
                            return false;
                        }
                        for (int i = 0; (i < m_Control.Length); i = (i + 1))
                        {
                            if (((this.m_Control[i] == null)
                                        && (obj.Control[i] != null))
                                        || ((this.m_Control[i] != null)
                                        && (obj.Control[i] == null)))
                            {
                                return false;
                            }
                            if ((this.m_Control[i] != null)
                                        && ((obj.Control[i] != null)
                                        && (!(obj.Control[i].Equals(this.m_Control[i])))))
                            {
                                return false;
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
        /// Appends a clone of target after cloning the existing controls into a new array one slot
        /// longer, and returns the new index. Example: with 0 controls (or a null array) it returns
        /// 0. target must not be null.
        /// </summary>
        public int Add(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control target)
        {
            if ((this.m_Control == null))
            {
                this.m_Control = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[0];
            }
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[] ControlArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[(m_Control.Length + 1)];
            for (int i = 0; (i < m_Control.Length); i = (i + 1))
            {
                if ((this.m_Control[i] != null))
                {
                    ControlArray[i] = m_Control[i].Clone();
                }
            }
            ControlArray[m_Control.Length] = target.Clone();
            this.m_Control = ControlArray;
            return (m_Control.Length - 1);
        }
        /// <summary>
        /// An out-of-range index or a null array is ignored. Otherwise the remaining controls are
        /// cloned into an array one shorter, keeping their order, so every control after target
        /// moves down one index.
        /// </summary>
        public void RemoveAt(int target)
        {
            if ((this.m_Control == null))
            {
                return;
            }
            if (((target < 0)
                        || (target >= m_Control.Length)))
            {
                return;
            }
            int j = 0;
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[] ControlArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[(m_Control.Length - 1)];
            for (int i = 0; (i < m_Control.Length); i = (i + 1))
            {
                if ((target != i))
                {
                    if (((this.m_Control[i] != null)
                                && (j < ControlArray.Length)))
                    {
                        ControlArray[j] = m_Control[i].Clone();
                    }
                    // Advanced for every kept slot, null or not, so later controls land at the
                    // right index.
                    j = (j + 1);
                }
            }
            this.m_Control = ControlArray;
        }

        /// <summary>
        /// Text count of the current array, "0" when it is null; writes to it have no effect.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if ((this.m_Control == null))
                {
                    return "0";
                }
                return m_Control.Length.ToString();
            }
            set
            {
            }
        }

        /// <summary>
        /// Under XmlSerializer, each Control item is written as a repeated Control element with no
        /// wrapper.
        /// </summary>
        [XmlElement("Control")]
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[] Control
        {
            get
            {
                return this.m_Control;
            }
            set
            {
                this.m_Control = value;
            }
        }
    }

    /// <summary>
    /// Container for Job Ticket definition
    /// </summary>
    public class JobTicketData
    {
        /// <summary>
        /// Kept as a string; nothing in this class checks or converts its value.
        /// </summary>
        private string m_EndFlag;

        /// <summary>
        /// Count held as text; it is not derived from JobTicketList, and nothing here keeps the two
        /// in step.
        /// </summary>
        private string m_TotalItem;

        private JobTicketList m_JobTicketList;

        /// <summary>
        /// Only the list is set explicitly; the two string fields start null by default.
        /// </summary>
        public JobTicketData()
        {
            this.m_JobTicketList = null;
        }

        /// <summary>
        /// The two strings are assigned directly; the list, when present, is copied through
        /// JobTicketList.Clone, which clones each ticket.
        /// </summary>
        public JobTicketData Clone()
        {
            JobTicketData JobTicketData = new JobTicketData();
            JobTicketData.EndFlag = this.m_EndFlag;
            JobTicketData.TotalItem = this.m_TotalItem;
            if ((this.m_JobTicketList != null))
            {
                JobTicketData.JobTicketList = m_JobTicketList.Clone();
            }
            return JobTicketData;
        }
        /// <summary>
        /// Compares EndFlag, TotalItem and the list in that order, with ordinal string comparison,
        /// so a TotalItem of "1" and one of "01" are unequal even though they name the same number.
        /// </summary>
        public bool Equals(JobTicketData obj)
        {
            if ((obj != null))
            {
                if (((this.m_EndFlag == null)
                            && (obj.EndFlag != null))
                            || ((this.m_EndFlag != null)
                            && (obj.EndFlag == null)))
                {
                    return false;
                }
                if ((this.m_EndFlag != null)
                            && ((obj.EndFlag != null)
                            && (!(obj.EndFlag.Equals(this.m_EndFlag)))))
                {
                    return false;
                }
                if (((this.m_TotalItem == null)
                            && (obj.TotalItem != null))
                            || ((this.m_TotalItem != null)
                            && (obj.TotalItem == null)))
                {
                    return false;
                }
                if ((this.m_TotalItem != null)
                            && ((obj.TotalItem != null)
                            && (!(obj.TotalItem.Equals(this.m_TotalItem)))))
                {
                    return false;
                }
                if (((this.m_JobTicketList == null)
                            && (obj.JobTicketList != null))
                            || ((this.m_JobTicketList != null)
                            && (obj.JobTicketList == null)))
                {
                    return false;
                }
                if ((this.m_JobTicketList != null)
                            && ((obj.JobTicketList != null)
                            && (!(obj.JobTicketList.Equals(this.m_JobTicketList)))))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Whether it was the end of the data created. 0=First part 1=Last part
        /// </summary>
        public string EndFlag
        {
            get
            {
                return this.m_EndFlag;
            }
            set
            {
                this.m_EndFlag = value;
            }
        }

        /// <summary>
        /// Total number of Job Tickets to be included this time
        /// </summary>
        public string TotalItem
        {
            get
            {
                return this.m_TotalItem;
            }
            set
            {
                this.m_TotalItem = value;
            }
        }

        /// <summary>
        /// List of Job Tickets
        /// </summary>
        public JobTicketList JobTicketList
        {
            get
            {
                return this.m_JobTicketList;
            }
            set
            {
                this.m_JobTicketList = value;
            }
        }
    }

    /// <summary>
    /// List of Job Tickets
    /// </summary>
    public class JobTicketList
    {
        /// <summary>
        /// Backing array of tickets; null and empty are different states for Equals.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] m_JobTicket;

        public JobTicketList()
        {
            this.m_JobTicket = null;
        }

        /// <summary>
        /// Copies the array with the same length and slot order, cloning each non-null ticket.
        /// </summary>
        public JobTicketList Clone()
        {
            JobTicketList JobTicketList = new JobTicketList();
            if ((this.m_JobTicket != null))
            {
                JobTicketList.JobTicket = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[this.m_JobTicket.Length];
                for (int i = 0; (i < m_JobTicket.Length); i = (i + 1))
                {
                    if ((this.m_JobTicket[i] != null))
                    {
                        JobTicketList.JobTicket[i] = m_JobTicket[i].Clone();
                    }
                }
            }
            return JobTicketList;
        }
        /// <summary>
        /// Tickets are compared position by position after a length check, so reordering the
        /// tickets makes the lists unequal.
        /// </summary>
        public bool Equals(JobTicketList obj)
        {
            if ((obj != null))
            {
                if ((obj != null))
                {
                    if (((this.m_JobTicket == null)
                                && (obj.JobTicket != null))
                                || ((this.m_JobTicket != null)
                                && (obj.JobTicket == null)))
                    {
                        return false;
                    }
                    if ((this.m_JobTicket != null)
                                && (obj.JobTicket != null))
                    {
                        if ((this.m_JobTicket.Length != obj.JobTicket.Length))
                        {
                            return false;
                        }
                        for (int i = 0; (i < m_JobTicket.Length); i = (i + 1))
                        {
                            if (((this.m_JobTicket[i] == null)
                                        && (obj.JobTicket[i] != null))
                                        || ((this.m_JobTicket[i] != null)
                                        && (obj.JobTicket[i] == null)))
                            {
                                return false;
                            }
                            if ((this.m_JobTicket[i] != null)
                                        && ((obj.JobTicket[i] != null)
                                        && (!(obj.JobTicket[i].Equals(this.m_JobTicket[i])))))
                            {
                                return false;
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
        /// Grows the array by one. Old tickets are re-cloned, target is cloned into the last slot,
        /// and its index is returned, e.g. 3 when there were 3 tickets before. target must not be
        /// null.
        /// </summary>
        public int Add(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket target)
        {
            if ((this.m_JobTicket == null))
            {
                this.m_JobTicket = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[0];
            }
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] JobTicketArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[(m_JobTicket.Length + 1)];
            for (int i = 0; (i < m_JobTicket.Length); i = (i + 1))
            {
                if ((this.m_JobTicket[i] != null))
                {
                    JobTicketArray[i] = m_JobTicket[i].Clone();
                }
            }
            JobTicketArray[m_JobTicket.Length] = target.Clone();
            this.m_JobTicket = JobTicketArray;
            return (m_JobTicket.Length - 1);
        }
        /// <summary>
        /// An index below 0 or at or above the length, or a null array, leaves the list untouched.
        /// Otherwise the tickets after target shift down one place in a freshly cloned array.
        /// </summary>
        public void RemoveAt(int target)
        {
            if ((this.m_JobTicket == null))
            {
                return;
            }
            if (((target < 0)
                        || (target >= m_JobTicket.Length)))
            {
                return;
            }
            int j = 0;
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] JobTicketArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[(m_JobTicket.Length - 1)];
            for (int i = 0; (i < m_JobTicket.Length); i = (i + 1))
            {
                if ((target != i))
                {
                    if (((this.m_JobTicket[i] != null)
                                && (j < JobTicketArray.Length)))
                    {
                        JobTicketArray[j] = m_JobTicket[i].Clone();
                    }
                    // Counts kept slots, including null ones, so the order of later tickets is
                    // preserved.
                    j = (j + 1);
                }
            }
            this.m_JobTicket = JobTicketArray;
        }

        /// <summary>
        /// Derived from the array on each read, e.g. "3" for three tickets; the empty setter
        /// ignores incoming values.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if ((this.m_JobTicket == null))
                {
                    return "0";
                }
                return m_JobTicket.Length.ToString();
            }
            set
            {
            }
        }

        /// <summary>
        /// Under XmlSerializer, each ticket is written as a sibling JobTicket element directly
        /// inside JobTicketList.
        /// </summary>
        [XmlElement("JobTicket")]
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] JobTicket
        {
            get
            {
                return this.m_JobTicket;
            }
            set
            {
                this.m_JobTicket = value;
            }
        }
    }

    /// <summary>
    /// Defines the button displayed on the operation panel
    /// </summary>
    public class MessageButton
    {
        /// <summary>
        /// Button label; compared case-sensitively in Equals.
        /// </summary>
        private string m_Name;

        private string m_ID;
        public MessageButton()
        {
        }
        /// <summary>
        /// Both fields are strings, so the copy just takes the same references.
        /// </summary>
        public MessageButton Clone()
        {
            MessageButton MessageButton = new MessageButton();
            MessageButton.Name = this.m_Name;
            MessageButton.ID = this.m_ID;
            return MessageButton;
        }
        /// <summary>
        /// A null argument gives false; Name is checked before ID, and a null on one side only
        /// counts as a difference.
        /// </summary>
        public bool Equals(MessageButton obj)
        {
            if ((obj != null))
            {
                if (((this.m_Name == null)
                            && (obj.Name != null))
                            || ((this.m_Name != null)
                            && (obj.Name == null)))
                {
                    return false;
                }
                if ((this.m_Name != null)
                            && ((obj.Name != null)
                            && (!(obj.Name.Equals(this.m_Name)))))
                {
                    return false;
                }
                if (((this.m_ID == null)
                            && (obj.ID != null))
                            || ((this.m_ID != null)
                            && (obj.ID == null)))
                {
                    return false;
                }
                if ((this.m_ID != null)
                            && ((obj.ID != null)
                            && (!(obj.ID.Equals(this.m_ID)))))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Character string of the displayed button
        /// </summary>
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }

        /// <summary>
        /// ID of the button
        /// </summary>
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }
    }

    /// <summary>
    /// Defines HTML, support status for the service application.
    /// </summary>
    public class DisplayControl
    {
        /// <summary>
        /// Backing field for ID; null means no screen ID was set.
        /// </summary>
        private string m_ID;
        public DisplayControl()
        {
        }
        /// <summary>
        /// Copies the single ID string into a new instance.
        /// </summary>
        public DisplayControl Clone()
        {
            DisplayControl DisplayControl = new DisplayControl();
            DisplayControl.ID = this.m_ID;
            return DisplayControl;
        }
        /// <summary>
        /// Equal when both IDs are null, or when both are present and equal by ordinal comparison;
        /// a null argument gives false.
        /// </summary>
        public bool Equals(DisplayControl obj)
        {
            if ((obj != null))
            {
                if (((this.m_ID == null)
                            && (obj.ID != null))
                            || ((this.m_ID != null)
                            && (obj.ID == null)))
                {
                    return false;
                }
                if ((this.m_ID != null)
                            && ((obj.ID != null)
                            && (!(obj.ID.Equals(this.m_ID)))))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Defines HTML, support status for the service application.
        /// The ID to be displayed by HTML.The ID list assumes the following IDs
        /// •Post-Scan notification screen
        /// •Fail notification screen
        /// •Job Ticket View
        /// •SendFailHome
        /// </summary>
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }
    }
}

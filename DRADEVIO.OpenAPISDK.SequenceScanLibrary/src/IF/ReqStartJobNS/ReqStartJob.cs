/*
 * Defines the request model for starting a job, plus the setting classes that the request or its
 * nested settings can hold. ReqStartJob is the only class here tied to DataModelsBase. Its
 * XmlSerialize and XmlDeserialize pass straight to the base, so all XML conversion happens there.
 * Each class keeps its values in private fields behind plain get/set properties, with text values
 * held as strings and no validation. Clone builds a new instance, copies string fields by
 * reference and calls Clone on each non-null nested object. Equals walks the fields in declaration
 * order, treats two nulls as matching and a lone null as a difference, otherwise asks the nested
 * value's own Equals, and returns false for a null argument.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CustomValueNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.BoxSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// The request of startJob message.
    /// </summary>
    public class ReqStartJob : DataModelsBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ReqStartJob()
        {
            // Nested references start as null. StartJobType and Preview are not assigned here and
            // take the string default of null. So a fresh request has every member null, and
            // Equals between two fresh instances returns true because every pair is null on both
            // sides.
            m_Session = null;
            m_ApplicationRegistration = null;
            m_User = null;
            m_ScanSetting = null;
            m_ControlFileSetting = null;
            m_ImageTransferProtocolSetting = null;
            m_BoxSetting = null;
        }

        /// <summary>
        /// This function goes from object to XML.
        /// </summary>
        /// <returns>XML</returns>
        public new string XmlSerialize()
        {
            // Declared with new, so this hides the base method instead of overriding it. A call
            // made through a DataModelsBase-typed reference runs the base method directly. A call
            // through a ReqStartJob reference reaches the same base code through this
            // pass-through.
            return base.XmlSerialize();
        }

        /// <summary>
        /// This function goes from XML to object.
        /// </summary>
        /// <param name="s">XML</param>
        /// <returns></returns>
        public new ReqStartJob XmlDeserialize(string s)
        {
            // The base result is cast to ReqStartJob. A null result casts to null, and an object
            // of any other type makes the cast throw InvalidCastException. Because this hides the
            // base member, only a caller holding a ReqStartJob-typed reference gets the typed
            // return.
            return (ReqStartJob)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ReqStartJob Clone()
        {
            // The fresh instance has every member null. Any member left null in the source
            // therefore stays null in the copy without an explicit assignment, which is why each
            // nested copy below is guarded by a null test.
            var ret = new ReqStartJob();
            // Session is copied by calling its Clone rather than by assigning the reference; the
            // guard keeps a null session from being dereferenced.
            if (m_Session != null)
                ret.Session = m_Session.Clone();
            if (m_ApplicationRegistration != null)
                ret.ApplicationRegistration = m_ApplicationRegistration.Clone();
            if (m_User != null)
                ret.User = m_User.Clone();
            // Strings are immutable in .NET, so sharing the same instances between source and copy
            // cannot let one side's edit show in the other. Setting the property on either object
            // only rebinds that object's field.
            ret.StartJobType = m_StartJobType;
            ret.Preview = m_Preview;
            if (m_ScanSetting != null)
                ret.ScanSetting = m_ScanSetting.Clone();
            // ControlFileSetting.Clone in turn clones its JobTicket and CustomValue, so this one
            // call copies that whole branch.
            if (m_ControlFileSetting != null)
                ret.ControlFileSetting = m_ControlFileSetting.Clone();
            if (m_ImageTransferProtocolSetting != null)
                ret.ImageTransferProtocolSetting = m_ImageTransferProtocolSetting.Clone();
            if (m_BoxSetting != null)
                ret.BoxSetting = m_BoxSetting.Clone();
            // The result is always a different object from this one, so ReferenceEquals between
            // source and copy is false even when all members match.
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ReqStartJob obj)
        {
            // A null argument returns false. Otherwise each member is checked by two tests. The
            // first rejects a null on exactly one side. The second runs only when both are
            // non-null and calls Equals on the argument's value, passing this object's value. Two
            // nulls pass both tests. The first mismatch returns false at once, so later members
            // are not examined.
            if (obj != null)
            {
                if ((m_Session == null && obj.Session != null) || (m_Session != null && obj.Session == null))
                    return false;
                // Which Equals runs depends on the Session type, since the value's static type is
                // Session and the argument passed is a Session.
                if ((m_Session != null && obj.Session != null) && !obj.Session.Equals(m_Session))
                    return false;
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                    return false;
                if ((m_ApplicationRegistration != null && obj.ApplicationRegistration != null) && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    return false;
                if ((m_User == null && obj.User != null) || (m_User != null && obj.User == null))
                    return false;
                if ((m_User != null && obj.User != null) && !obj.User.Equals(m_User))
                    return false;
                // StartJobType is a string, so this is String.Equals(string), an ordinal,
                // case-sensitive comparison. "A" and "a" differ, and so do "1" and "01".
                if ((m_StartJobType == null && obj.StartJobType != null) || (m_StartJobType != null && obj.StartJobType == null))
                    return false;
                if ((m_StartJobType != null && obj.StartJobType != null) && !obj.StartJobType.Equals(m_StartJobType))
                    return false;
                // Preview is compared as exact text, not as a parsed flag. Values that differ only
                // in case or surrounding spaces count as different.
                if ((m_Preview == null && obj.Preview != null) || (m_Preview != null && obj.Preview == null))
                    return false;
                if ((m_Preview != null && obj.Preview != null) && !obj.Preview.Equals(m_Preview))
                    return false;
                // The remaining members are nested objects, each compared by its own type's
                // Equals. The result is only as deep as those methods go.
                if ((m_ScanSetting == null && obj.ScanSetting != null) || (m_ScanSetting != null && obj.ScanSetting == null))
                    return false;
                if ((m_ScanSetting != null && obj.ScanSetting != null) && !obj.ScanSetting.Equals(m_ScanSetting))
                    return false;
                if ((m_ControlFileSetting == null && obj.ControlFileSetting != null) || (m_ControlFileSetting != null && obj.ControlFileSetting == null))
                    return false;
                if ((m_ControlFileSetting != null && obj.ControlFileSetting != null) && !obj.ControlFileSetting.Equals(m_ControlFileSetting))
                    return false;
                if ((m_ImageTransferProtocolSetting == null && obj.ImageTransferProtocolSetting != null) || (m_ImageTransferProtocolSetting != null && obj.ImageTransferProtocolSetting == null))
                    return false;
                if ((m_ImageTransferProtocolSetting != null && obj.ImageTransferProtocolSetting != null) && !obj.ImageTransferProtocolSetting.Equals(m_ImageTransferProtocolSetting))
                    return false;
                if ((m_BoxSetting == null && obj.BoxSetting != null) || (m_BoxSetting != null && obj.BoxSetting == null))
                    return false;
                if ((m_BoxSetting != null && obj.BoxSetting != null) && !obj.BoxSetting.Equals(m_BoxSetting))
                    return false;
                // Reached only when all nine members passed both of their tests.
                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public Session Session
        {
            // The setter stores the given reference directly, with no copy or check. Null is
            // accepted and is what Clone and Equals treat as an absent member.
            get { return m_Session; }
            set { m_Session = value; }
        }

        /// <summary>
        /// ApplicationRegistration is the two-string class declared later in this namespace. A
        /// caller that keeps the assigned object and later edits it also changes what this request
        /// holds.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }

        /// <summary>
        /// StartJobType is free text; nothing here limits it to a fixed set of values.
        /// </summary>
        public string StartJobType
        {
            get { return m_StartJobType; }
            set { m_StartJobType = value; }
        }

        /// <summary>
        /// Preview is held as a string, not a bool, so any text, including an empty string, is
        /// stored unchanged.
        /// </summary>
        public string Preview
        {
            get { return m_Preview; }
            set { m_Preview = value; }
        }

        public ScanSetting ScanSetting
        {
            get { return m_ScanSetting; }
            set { m_ScanSetting = value; }
        }

        /// <summary>
        /// The ControlFileSetting assigned here brings its category node, job ticket and custom
        /// value with it by reference.
        /// </summary>
        public ControlFileSetting ControlFileSetting
        {
            get { return m_ControlFileSetting; }
            set { m_ControlFileSetting = value; }
        }

        public ImageTransferProtocolSetting ImageTransferProtocolSetting
        {
            get { return m_ImageTransferProtocolSetting; }
            set { m_ImageTransferProtocolSetting = value; }
        }

        public BoxSetting BoxSetting
        {
            get { return m_BoxSetting; }
            set { m_BoxSetting = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private Session m_Session;
        private ApplicationRegistration m_ApplicationRegistration;
        private User m_User;
        /// <summary>
        /// The two string fields are the only request members that Clone copies by plain assignment
        /// rather than through a Clone call.
        /// </summary>
        private string m_StartJobType;
        private string m_Preview;
        private ScanSetting m_ScanSetting;
        private ControlFileSetting m_ControlFileSetting;
        private ImageTransferProtocolSetting m_ImageTransferProtocolSetting;
        private BoxSetting m_BoxSetting;
    }

    /// <summary>
    /// ApplicationRegistration holds two strings and no nested objects. It does not derive from
    /// DataModelsBase, so it has no XML methods of its own here. Clone followed by Equals on the
    /// copy returns true, because both fields then hold the same string instances.
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ApplicationRegistration Clone()
        {
            // Both fields are strings, so plain assignment makes a complete copy. Null values are
            // carried over as null.
            var ret = new ApplicationRegistration();
            ret.ID = m_ID;
            ret.No = m_No;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // Example: this has ID "A" and No null, and the argument has ID "A" and No "1". Both
            // ID tests pass. The first No test then sees exactly one side null and returns false.
            if (obj != null)
            {
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                    return false;
                if ((m_ID != null && obj.ID != null) && !obj.ID.Equals(m_ID))
                    return false;
                if ((m_No == null && obj.No != null) || (m_No != null && obj.No == null))
                    return false;
                if ((m_No != null && obj.No != null) && !obj.No.Equals(m_No))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        /// <summary>
        /// ID Property
        /// </summary>
        public string ID
        {
            // ID is stored as given. No format, length or non-empty check is made, so "" and null
            // are both accepted and are treated as different values by Equals.
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// No Property
        /// </summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }

        // ==============================================================
        // Local variables
        // ==============================================================
        private string m_ID;
        private string m_No;
    }

    /// <summary>
    /// The control file setting class.
    /// </summary>
    public class ControlFileSetting
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ControlFileSetting()
        {
            // Only the two nested references are set here. CategoryNode is left at the string
            // default of null.
            m_JobTicket = null;
            m_CustomValue = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ControlFileSetting Clone()
        {
            // CategoryNode is a string and is shared with the copy. JobTicket is duplicated
            // through JobTicket.Clone, which copies its ID into a new ticket, and CustomValue
            // through its own Clone.
            var ret = new ControlFileSetting();
            ret.CategoryNode = m_CategoryNode;
            if (m_JobTicket != null)
                ret.JobTicket = m_JobTicket.Clone();
            if (m_CustomValue != null)
                ret.CustomValue = m_CustomValue.Clone();
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ControlFileSetting obj)
        {
            // Members are checked in the order CategoryNode, JobTicket, CustomValue. The JobTicket
            // comparison comes down to comparing ID strings, so two distinct ticket objects with
            // the same ID count as equal.
            if (obj != null)
            {
                if ((m_CategoryNode == null && obj.CategoryNode != null) || (m_CategoryNode != null && obj.CategoryNode == null))
                    return false;
                if ((m_CategoryNode != null && obj.CategoryNode != null) && !obj.CategoryNode.Equals(m_CategoryNode))
                    return false;
                if ((m_JobTicket == null && obj.JobTicket != null) || (m_JobTicket != null && obj.JobTicket == null))
                    return false;
                if ((m_JobTicket != null && obj.JobTicket != null) && !obj.JobTicket.Equals(m_JobTicket))
                    return false;
                if ((m_CustomValue == null && obj.CustomValue != null) || (m_CustomValue != null && obj.CustomValue == null))
                    return false;
                if ((m_CustomValue != null && obj.CustomValue != null) && !obj.CustomValue.Equals(m_CustomValue))
                    return false;
                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properties
        // ========================================
        /// <summary>
        /// Category node.
        /// </summary>
        public string CategoryNode
        {
            get { return m_CategoryNode; }
            set { m_CategoryNode = value; }
        }

        /// <summary>
        /// The JobTicket assigned here is kept by reference. Editing that ticket later changes this
        /// setting too, unless the setting was cloned first.
        /// </summary>
        public JobTicket JobTicket
        {
            get { return m_JobTicket; }
            set { m_JobTicket = value; }
        }

        /// <summary>
        /// CustomValue comes from the imported CustomValueNS namespace; its copy and compare
        /// behaviour is whatever its own Clone and Equals do.
        /// </summary>
        public CustomValue CustomValue
        {
            get { return m_CustomValue; }
            set { m_CustomValue = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_CategoryNode;
        private JobTicket m_JobTicket;
        private CustomValue m_CustomValue;
    }

    /// <summary>
    /// This class defines a job ticket.
    /// </summary>
    public class JobTicket
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public JobTicket()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public JobTicket Clone()
        {
            // ID is the only state, so this copy always compares equal to its source under Equals.
            var ret = new JobTicket();
            ret.ID = m_ID;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(JobTicket obj)
        {
            // A null ID equals another null ID. A null ID against "" is unequal, because the first
            // test sees exactly one side as null.
            if (obj != null)
            {
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                    return false;
                if ((m_ID != null && obj.ID != null) && !obj.ID.Equals(m_ID))
                    return false;
                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_ID;
    }

    /// <summary>
    /// The background-removal settings class.
    /// </summary>
    public class BackgroundRemovalSetting
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public BackgroundRemovalSetting()
        {
            // Only the nested type reference is set. Value and RemovalLevel take the string
            // default of null.
            m_BackgroundRemovalType = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public BackgroundRemovalSetting Clone()
        {
            // Value and RemovalLevel are copied as strings. BackgroundRemovalType gets its own
            // Clone, which builds a new object, so setting the copy's BackgroundRemovalType.Value
            // leaves the source's untouched.
            var ret = new BackgroundRemovalSetting();
            ret.Value = m_Value;
            ret.RemovalLevel = m_RemovalLevel;
            if (m_BackgroundRemovalType != null)
                ret.BackgroundRemovalType = m_BackgroundRemovalType.Clone();
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(BackgroundRemovalSetting obj)
        {
            // Example: both sides have Value "1" and RemovalLevel "2". One has
            // BackgroundRemovalType null and the other has a type object whose Value is null. The
            // third pair of tests returns false, because one object is present and one absent,
            // even though the present object carries no data.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;
                if ((m_RemovalLevel == null && obj.RemovalLevel != null) || (m_RemovalLevel != null && obj.RemovalLevel == null))
                    return false;
                if ((m_RemovalLevel != null && obj.RemovalLevel != null) && !obj.RemovalLevel.Equals(m_RemovalLevel))
                    return false;
                if ((m_BackgroundRemovalType == null && obj.BackgroundRemovalType != null) || (m_BackgroundRemovalType != null && obj.BackgroundRemovalType == null))
                    return false;
                if ((m_BackgroundRemovalType != null && obj.BackgroundRemovalType != null) && !obj.BackgroundRemovalType.Equals(m_BackgroundRemovalType))
                    return false;
                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// RemovalLevel is kept as text with no numeric range enforced, so "-5" or "abc" is stored
        /// exactly as given.
        /// </summary>
        public string RemovalLevel
        {
            get { return m_RemovalLevel; }
            set { m_RemovalLevel = value; }
        }

        public BackgroundRemovalType BackgroundRemovalType
        {
            get { return m_BackgroundRemovalType; }
            set { m_BackgroundRemovalType = value; }
        }

        // ==============================================================
        // Local variables
        // ==============================================================
        private string m_Value;
        private string m_RemovalLevel;
        private BackgroundRemovalType m_BackgroundRemovalType;
    }

    /// <summary>
    /// BackgroundRemovalType wraps a single string and is held and cloned by
    /// BackgroundRemovalSetting. Its constructor does nothing, so Value starts as null.
    /// </summary>
    public class BackgroundRemovalType
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public BackgroundRemovalType()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public BackgroundRemovalType Clone()
        {
            // Each call creates a new object, so a cloned BackgroundRemovalSetting never shares
            // this instance with its source.
            var ret = new BackgroundRemovalType();
            ret.Value = m_Value;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(BackgroundRemovalType obj)
        {
            // BackgroundRemovalSetting.Equals reaches this only when both sides hold a type
            // object. It then decides on the single Value with an ordinal, case-sensitive string
            // comparison.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;
                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_Value;
    }
    
    /// <summary>
    /// BindingPositionSetting is a single-string setting. Value is not interpreted here; it is only
    /// stored, copied and compared as text.
    /// </summary>
    public class BindingPositionSetting
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public BindingPositionSetting()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public BindingPositionSetting Clone()
        {
            // A string copy is enough for a full clone, since there is nothing nested to
            // duplicate.
            var ret = new BindingPositionSetting();
            ret.Value = m_Value;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(BindingPositionSetting obj)
        {
            // With both Values null the result is true, so any two default-constructed instances
            // are equal.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_Value;
    }
    
    /// <summary>
    /// BlankPageRemoval holds one string. It is cloned and compared on its own, independently of
    /// DeleteBlankPageSetting declared later.
    /// </summary>
    public class BlankPageRemoval
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public BlankPageRemoval()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public BlankPageRemoval Clone()
        {
            var ret = new BlankPageRemoval();
            ret.Value = m_Value;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(BlankPageRemoval obj)
        {
            // Equals(null) returns false. An argument whose Value is null matches only an instance
            // whose Value is also null.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;
                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_Value;
    }

    /// <summary>
    /// BookOriginal combines three strings with two nested erase settings, FrameErase and
    /// CenterErase.
    /// </summary>
    public class BookOriginal
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public BookOriginal()
        {
            // Only the two nested references are set here. Value, OutputMethod and OpeningMethod
            // default to null.
            m_FrameErase = null;
            m_CenterErase = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public BookOriginal Clone()
        {
            // The three strings are shared with the copy. Each non-null erase setting is
            // duplicated by its Clone, so the copy gets a new CenterErase carrying the same Value
            // and EraseWidth.
            var ret = new BookOriginal();
            ret.Value = m_Value;
            ret.OutputMethod = m_OutputMethod;
            ret.OpeningMethod = m_OpeningMethod;
            if (m_FrameErase != null)
                ret.FrameErase = m_FrameErase.Clone();
            if (m_CenterErase != null)
                ret.CenterErase = m_CenterErase.Clone();
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(BookOriginal obj)
        {
            // Checks run in the order Value, OutputMethod, OpeningMethod, FrameErase, CenterErase.
            // Example: two originals that differ only in CenterErase.EraseWidth, "10" against
            // "12", pass the first four members and fail inside CenterErase.Equals.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;
                if ((m_OutputMethod == null && obj.OutputMethod != null) || (m_OutputMethod != null && obj.OutputMethod == null))
                    return false;
                if ((m_OutputMethod != null && obj.OutputMethod != null) && !obj.OutputMethod.Equals(m_OutputMethod))
                    return false;
                if ((m_OpeningMethod == null && obj.OpeningMethod != null) || (m_OpeningMethod != null && obj.OpeningMethod == null))
                    return false;
                if ((m_OpeningMethod != null && obj.OpeningMethod != null) && !obj.OpeningMethod.Equals(m_OpeningMethod))
                    return false;
                if ((m_FrameErase == null && obj.FrameErase != null) || (m_FrameErase != null && obj.FrameErase == null))
                    return false;
                if ((m_FrameErase != null && obj.FrameErase != null) && !obj.FrameErase.Equals(m_FrameErase))
                    return false;
                if ((m_CenterErase == null && obj.CenterErase != null) || (m_CenterErase != null && obj.CenterErase == null))
                    return false;
                if ((m_CenterErase != null && obj.CenterErase != null) && !obj.CenterErase.Equals(m_CenterErase))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// OutputMethod and OpeningMethod are independent free-text values; nothing checks one
        /// against the other.
        /// </summary>
        public string OutputMethod
        {
            get { return m_OutputMethod; }
            set { m_OutputMethod = value; }
        }

        public string OpeningMethod
        {
            get { return m_OpeningMethod; }
            set { m_OpeningMethod = value; }
        }

        /// <summary>
        /// FrameErase is copied by its own Clone and compared by its own Equals, like CenterErase.
        /// </summary>
        public FrameErase FrameErase
        {
            get { return m_FrameErase; }
            set { m_FrameErase = value; }
        }

        public CenterErase CenterErase
        {
            get { return m_CenterErase; }
            set { m_CenterErase = value; }
        }

        // ==============================================================
        // Local variables
        // ==============================================================
        private string m_Value;
        private string m_OutputMethod;
        private string m_OpeningMethod;
        private FrameErase m_FrameErase;
        private CenterErase m_CenterErase;
    }

    /// <summary>
    /// Bottom pairs a Value with an EraseAmount, both plain strings.
    /// </summary>
    public class Bottom
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Bottom()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public Bottom Clone()
        {
            // No nested objects, so two assignments make a full copy.
            var ret = new Bottom();
            ret.Value = m_Value;
            ret.EraseAmount = m_EraseAmount;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(Bottom obj)
        {
            // EraseAmount is compared as text, so "5" and "5.0" count as different even though
            // both would parse to the same number.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;
                if ((m_EraseAmount == null && obj.EraseAmount != null) || (m_EraseAmount != null && obj.EraseAmount == null))
                    return false;
                if ((m_EraseAmount != null && obj.EraseAmount != null) && !obj.EraseAmount.Equals(m_EraseAmount))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public string EraseAmount
        {
            get { return m_EraseAmount; }
            set { m_EraseAmount = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_Value;
        private string m_EraseAmount;
    }

    /// <summary>
    /// CenterErase is the nested type that BookOriginal holds and clones. It carries a Value and an
    /// EraseWidth, both strings.
    /// </summary>
    public class CenterErase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public CenterErase()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public CenterErase Clone()
        {
            // A new instance is returned on every call, which is what keeps a cloned BookOriginal
            // from sharing its CenterErase.
            var ret = new CenterErase();
            ret.Value = m_Value;
            ret.EraseWidth = m_EraseWidth;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(CenterErase obj)
        {
            // Example: widths "10" and "10" compare equal, but " 10" with a leading space does
            // not, since no trimming is done.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;
                if ((m_EraseWidth == null && obj.EraseWidth != null) || (m_EraseWidth != null && obj.EraseWidth == null))
                    return false;
                if ((m_EraseWidth != null && obj.EraseWidth != null) && !obj.EraseWidth.Equals(m_EraseWidth))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public string EraseWidth
        {
            get { return m_EraseWidth; }
            set { m_EraseWidth = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_Value;
        private string m_EraseWidth;
    }
    
    /// <summary>
    /// ChangePermissionLevelSetting holds a single string Value with the same null and equality
    /// rules as the other one-value classes here.
    /// </summary>
    public class ChangePermissionLevelSetting
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ChangePermissionLevelSetting()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ChangePermissionLevelSetting Clone()
        {
            var ret = new ChangePermissionLevelSetting();
            ret.Value = m_Value;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ChangePermissionLevelSetting obj)
        {
            // A null argument is rejected first. After that, the single Value comparison alone
            // decides the result.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_Value;
    }

    /// <summary>
    /// ColorSetting stores its Value as text; no parsing or mapping to other types happens in this
    /// class.
    /// </summary>
    public class ColorSetting
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ColorSetting()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ColorSetting Clone()
        {
            var ret = new ColorSetting();
            ret.Value = m_Value;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ColorSetting obj)
        {
            // Values differing only in letter case, such as "A" and "a", are unequal under the
            // ordinal string comparison.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_Value;
    }
    
    /// <summary>
    /// CustomSize holds X and Y as strings. They are not parsed, so no range or unit check happens
    /// here.
    /// </summary>
    public class CustomSize
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public CustomSize()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public CustomSize Clone()
        {
            // Example: X "100" and Y "200" give a copy with the same two strings, and that copy
            // Equals the source.
            var ret = new CustomSize();
            ret.X = m_X;
            ret.Y = m_Y;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(CustomSize obj)
        {
            // X is checked before Y, and an X mismatch returns false without looking at Y. Swapped
            // values, X "200" and Y "100" against the reverse, are unequal.
            if (obj != null)
            {
                if ((m_X == null && obj.X != null) || (m_X != null && obj.X == null))
                    return false;
                if ((m_X != null && obj.X != null) && !obj.X.Equals(m_X))
                    return false;
                if ((m_Y == null && obj.Y != null) || (m_Y != null && obj.Y == null))
                    return false;
                if ((m_Y != null && obj.Y != null) && !obj.Y.Equals(m_Y))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string X
        {
            get { return m_X; }
            set { m_X = value; }
        }

        public string Y
        {
            get { return m_Y; }
            set { m_Y = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_X;
        private string m_Y;
    }
    
    /// <summary>
    /// DeleteBlankPageSetting holds one string Value and has no nested members.
    /// </summary>
    public class DeleteBlankPageSetting
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public DeleteBlankPageSetting()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public DeleteBlankPageSetting Clone()
        {
            var ret = new DeleteBlankPageSetting();
            ret.Value = m_Value;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(DeleteBlankPageSetting obj)
        {
            // Two instances are equal exactly when their Values are both null or hold the same
            // text.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_Value;
    }

    /// <summary>
    /// DensitySetting carries two strings, Value and DensityLevel.
    /// </summary>
    public class DensitySetting
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public DensitySetting()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public DensitySetting Clone()
        {
            // Both strings are shared with the copy; there are no nested objects to clone.
            var ret = new DensitySetting();
            ret.Value = m_Value;
            ret.DensityLevel = m_DensityLevel;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(DensitySetting obj)
        {
            // Example: Value null on both sides and DensityLevel "3" on both gives true, since two
            // nulls count as matching.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;
                if ((m_DensityLevel == null && obj.DensityLevel != null) || (m_DensityLevel != null && obj.DensityLevel == null))
                    return false;
                if ((m_DensityLevel != null && obj.DensityLevel != null) && !obj.DensityLevel.Equals(m_DensityLevel))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// DensityLevel is stored as text; no numeric range is checked here.
        /// </summary>
        public string DensityLevel
        {
            get { return m_DensityLevel; }
            set { m_DensityLevel = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_Value;
        private string m_DensityLevel;
    }

    /// <summary>
    /// Despeckle holds one string Value with no constructor logic, so Value starts as null.
    /// </summary>
    public class Despeckle
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Despeckle()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public Despeckle Clone()
        {
            var ret = new Despeckle();
            ret.Value = m_Value;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(Despeckle obj)
        {
            // Equality is decided by the single Value; an empty string and null are treated as
            // different.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_Value;
    }
    
    /// <summary>
    /// DirectionSetting holds one string Value that is copied and compared as exact text.
    /// </summary>
    public class DirectionSetting
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public DirectionSetting()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public DirectionSetting Clone()
        {
            var ret = new DirectionSetting();
            ret.Value = m_Value;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(DirectionSetting obj)
        {
            // A null argument gives false, even when this instance's own Value is null.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_Value;
    }

    /// <summary>
    /// Duplex holds one string Value rather than a bool, so any text is accepted and kept as given.
    /// </summary>
    public class Duplex
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Duplex()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public Duplex Clone()
        {
            var ret = new Duplex();
            ret.Value = m_Value;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(Duplex obj)
        {
            // Comparison is ordinal and case-sensitive, with no trimming of the stored text.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_Value;
    }
    
    /// <summary>
    /// EncryptionLevelSetting holds one string Value; no level range is enforced here.
    /// </summary>
    public class EncryptionLevelSetting
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public EncryptionLevelSetting()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public EncryptionLevelSetting Clone()
        {
            var ret = new EncryptionLevelSetting();
            ret.Value = m_Value;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(EncryptionLevelSetting obj)
        {
            // "1" and "01" are unequal here, because the values are compared as text rather than
            // as numbers.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_Value;
    }

    /// <summary>
    /// EncryptionTarget holds one string Value and follows the same clone and equality rules as the
    /// other one-value settings.
    /// </summary>
    public class EncryptionTarget
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public EncryptionTarget()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public EncryptionTarget Clone()
        {
            // A single assignment makes the full copy, since strings are immutable.
            var ret = new EncryptionTarget();
            ret.Value = m_Value;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(EncryptionTarget obj)
        {
            // Both Values null gives true, exactly one null gives false, and otherwise the two
            // strings must match exactly.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if ((m_Value != null && obj.Value != null) && !obj.Value.Equals(m_Value))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_Value;
    }
}

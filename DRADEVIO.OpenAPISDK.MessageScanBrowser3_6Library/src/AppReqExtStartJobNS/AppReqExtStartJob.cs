/*
 * Models a request to start a scan job: a root request object holds version, session,
 * registration, user, job type, preview, scan, control-file, transfer and box settings, and the
 * scan settings are split into small option classes below it. Every class follows one pattern:
 * fields start null, Clone builds a new instance and clones each non-null nested object in turn
 * while copying strings by reference, and Equals walks the fields in declaration order and returns
 * false at the first null mismatch or unequal value. Only the root class derives from
 * DataModelsBase, and it forwards XML serialization and deserialization to that base. Each Clone
 * copies every field its class declares, and each Equals compares the same fields. As a result, a
 * clone of ScanSetting, User, JobTicket or any scan option class compares equal to its source.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ImageTransferProtocolSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.BoxSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// Request to start a scan job. Every member is optional and may stay null, and Clone and
    /// Equals treat a null member as a value of its own.
    /// </summary>
    public class AppReqExtStartJob : DataModelsBase
    {
        /// <summary>
        /// Each nested object is held by reference. The property setters store what the caller
        /// passes without copying it, so the caller and this request share that object until Clone
        /// makes a separate copy.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private Session m_Session;
        private ApplicationRegistration m_ApplicationRegistration;
        private User m_User;
        /// <summary>
        /// The two string members are opaque to this class: nothing here checks their content, so
        /// any string or null is accepted and stored as given.
        /// </summary>
        private string m_StartJobType;
        private string m_Preview;
        private ScanSetting m_ScanSetting;
        private ControlFileSetting m_ControlFileSetting;
        private ImageTransferProtocolSetting m_ImageTransferProtocolSetting;
        private BoxSetting m_BoxSetting;

        /// <summary>
        /// Every member starts null, so a new instance equals another new instance and clones to
        /// one.
        /// </summary>
        public AppReqExtStartJob()
        {
            // StartJobType and Preview are not assigned here, but as reference-type fields they
            // still start null, so the constructor leaves all ten members null.
            m_FunctionVersion = null;
            m_Session = null;
            m_ApplicationRegistration = null;
            m_User = null;
            m_ScanSetting = null;
            m_ControlFileSetting = null;
            m_ImageTransferProtocolSetting = null;
            m_BoxSetting = null;
        }

        /// <summary>
        /// Hides the base method with the same signature, so a caller typed as this class reaches
        /// it. The XML text itself comes from the base class.
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The result is a new object; this instance is neither filled nor changed. The cast throws
        /// InvalidCastException if the base returns an object of another type, and a null result
        /// passes through as null.
        /// </summary>
        public AppReqExtStartJob XmlDeserialize(string s)
        {
            // The method reads no member of its receiver, so any instance can serve, for example
            // new AppReqExtStartJob().XmlDeserialize(xml); the parsed values are found in the
            // returned object only.
            return (AppReqExtStartJob)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Deep copy: every non-null nested setting is cloned, so changing the copy's nested
        /// objects never reaches this instance. Strings are assigned directly because they are
        /// immutable.
        /// </summary>
        public AppReqExtStartJob Clone()
        {
            // Members below are set through the public properties, whose setters are plain field
            // assignments, so this is the same as writing the copy's fields directly.
            AppReqExtStartJob ret_val = new AppReqExtStartJob();
            // A null member is skipped, leaving the copy's member null as well, so Clone never
            // calls a method on a null reference.
            if (m_FunctionVersion != null)
            {
                // Calls the nested type's own Clone, so how deep the copy goes below this level is
                // decided by that type and not by this method.
                ret_val.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Session != null)
            {
                ret_val.Session = m_Session.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                ret_val.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_User != null)
            {
                ret_val.User = m_User.Clone();
            }
            // Both strings may be null; the copy then carries null too.
            ret_val.StartJobType = m_StartJobType;
            ret_val.Preview = m_Preview;
            // ScanSetting.Clone, shown below, clones each option it holds and the PDF encryption
            // under the file type, so options on the copy can be changed without touching this
            // request's options.
            if (m_ScanSetting != null)
            {
                ret_val.ScanSetting = m_ScanSetting.Clone();
            }
            if (m_ControlFileSetting != null)
            {
                // ControlFileSetting.Clone makes a new JobTicket as well when one is present, so
                // the copy's ticket is a separate object holding the same ID string.
                ret_val.ControlFileSetting = m_ControlFileSetting.Clone();
            }
            if (m_ImageTransferProtocolSetting != null)
            {
                ret_val.ImageTransferProtocolSetting = m_ImageTransferProtocolSetting.Clone();
            }
            if (m_BoxSetting != null)
            {
                ret_val.BoxSetting = m_BoxSetting.Clone();
            }
            // Example: a request with only User set to ID "u1" and Name "n" returns a copy whose
            // User is a new object with the same two strings and whose other nine members are
            // null.
            return ret_val;
        }

        /// <summary>
        /// Compares member by member and stops at the first difference. Two nulls count as equal,
        /// and null against non-null counts as different. A null argument gives false. This
        /// overload takes the concrete type, so a call through an object reference does not reach
        /// it.
        /// </summary>
        public bool Equals(AppReqExtStartJob obj)
        {
            // Example: two requests built separately, each holding a User with ID "u1" and Name
            // "n" and nothing else, are equal, because every other pair of members is null on both
            // sides and the User pair passes User.Equals.
            if (obj != null)
            {
                // Checks whether exactly one side is null before any method call on either side,
                // so the comparison below never dereferences null.
                if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                // Both sides are non-null here, so the nested Equals decides.
                if (m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    // The call runs on the argument's member with this instance's member as its
                    // argument; for every type whose Equals is shown in this file, swapping the
                    // two sides gives the same answer.
                    if (!obj.FunctionVersion.Equals(m_FunctionVersion))
                    {
                        return false;
                    }
                }
                // Session uses the same two checks as FunctionVersion; an early return here means
                // the members after it are never visited.
                if ((m_Session == null && obj.Session != null) || (m_Session != null && obj.Session == null))
                {
                    return false;
                }
                if (m_Session != null && obj.Session != null)
                {
                    if (!obj.Session.Equals(m_Session))
                    {
                        return false;
                    }
                }
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                if ((m_User == null && obj.User != null) || (m_User != null && obj.User == null))
                {
                    return false;
                }
                if (m_User != null && obj.User != null)
                {
                    // Resolves to User.Equals(User) below rather than object.Equals, because the
                    // argument is statically a User and the typed overload is the better match; it
                    // compares ID and then Name.
                    if (!obj.User.Equals(m_User))
                    {
                        return false;
                    }
                }
                // String comparison uses string.Equals, which is ordinal and case-sensitive, so
                // "ON" and "on" differ.
                if ((m_StartJobType == null && obj.StartJobType != null) || (m_StartJobType != null && obj.StartJobType == null))
                {
                    return false;
                }
                if (m_StartJobType != null && obj.StartJobType != null)
                {
                    if (!obj.StartJobType.Equals(m_StartJobType))
                    {
                        return false;
                    }
                }
                if ((m_Preview == null && obj.Preview != null) || (m_Preview != null && obj.Preview == null))
                {
                    return false;
                }
                if (m_Preview != null && obj.Preview != null)
                {
                    // Preview is compared as exact text, so a value with a trailing space differs
                    // from the same value without it.
                    if (!obj.Preview.Equals(m_Preview))
                    {
                        return false;
                    }
                }
                if ((m_ScanSetting == null && obj.ScanSetting != null) || (m_ScanSetting != null && obj.ScanSetting == null))
                {
                    return false;
                }
                if (m_ScanSetting != null && obj.ScanSetting != null)
                {
                    // ScanSetting.Equals walks the whole option tree, so one differing nested
                    // option, such as a ResolutionSetting Value of "300" against "600", makes the
                    // two requests unequal.
                    if (!obj.ScanSetting.Equals(m_ScanSetting))
                    {
                        return false;
                    }
                }
                if ((m_ControlFileSetting == null && obj.ControlFileSetting != null) || (m_ControlFileSetting != null && obj.ControlFileSetting == null))
                {
                    return false;
                }
                if (m_ControlFileSetting != null && obj.ControlFileSetting != null)
                {
                    // Goes to ControlFileSetting.Equals below, which compares category, job ticket
                    // and custom value in that order.
                    if (!obj.ControlFileSetting.Equals(m_ControlFileSetting))
                    {
                        return false;
                    }
                }
                if ((m_ImageTransferProtocolSetting == null && obj.ImageTransferProtocolSetting != null) || (m_ImageTransferProtocolSetting != null && obj.ImageTransferProtocolSetting == null))
                {
                    return false;
                }
                if (m_ImageTransferProtocolSetting != null && obj.ImageTransferProtocolSetting != null)
                {
                    if (!obj.ImageTransferProtocolSetting.Equals(m_ImageTransferProtocolSetting))
                    {
                        return false;
                    }
                }
                if ((m_BoxSetting == null && obj.BoxSetting != null) || (m_BoxSetting != null && obj.BoxSetting == null))
                {
                    return false;
                }
                if (m_BoxSetting != null && obj.BoxSetting != null)
                {
                    if (!obj.BoxSetting.Equals(m_BoxSetting))
                    {
                        return false;
                    }
                }
                // Reached only when every member matched, including matching nulls.
                return true;
            }
            // A null argument never equals an instance, even an instance whose members are all
            // null.
            return false;
        }

        /// <summary>
        /// Setting a property stores the reference as given; changing that object afterwards
        /// changes this request too, and both Equals and Clone then see the changed values.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        public Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }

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
        /// StartJobType is stored as given; nothing in this class limits which strings it holds,
        /// and a null here simply means the member is absent.
        /// </summary>
        public string StartJobType
        {
            get { return m_StartJobType; }
            set { m_StartJobType = value; }
        }

        public string Preview
        {
            get { return m_Preview; }
            set { m_Preview = value; }
        }

        /// <summary>
        /// The scan options are reached only through this one object, so replacing it swaps every
        /// scan option at once.
        /// </summary>
        public ScanSetting ScanSetting
        {
            get { return m_ScanSetting; }
            set { m_ScanSetting = value; }
        }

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
    }

    /// <summary>
    /// Control-file part of the request. The category string, job ticket and custom value are each
    /// optional.
    /// </summary>
    public class ControlFileSetting
    {
        /// <summary>
        /// CategoryNode is a plain string, while the ticket and custom value are objects that Clone
        /// copies and Equals compares through their own methods.
        /// </summary>
        private string m_CategoryNode;
        private JobTicket m_JobTicket;
        private Common.CustomValueNS.CustomValue m_CustomValue;

        /// <summary>
        /// CategoryNode is not assigned here but starts null as a reference-type field, so a new
        /// instance has all three members null.
        /// </summary>
        public ControlFileSetting()
        {
            m_JobTicket = null;
            m_CustomValue = null;
        }

        /// <summary>
        /// The category string is shared. The ticket and custom value are cloned only when present,
        /// so the copy keeps the same null pattern.
        /// </summary>
        public ControlFileSetting Clone()
        {
            ControlFileSetting ret_val = new ControlFileSetting();
            ret_val.CategoryNode = m_CategoryNode;
            if (m_JobTicket != null)
            {
                // JobTicket.Clone makes a new ticket that holds the same ID string.
                ret_val.JobTicket = m_JobTicket.Clone();
            }
            if (m_CustomValue != null)
            {
                ret_val.CustomValue = m_CustomValue.Clone();
            }
            return ret_val;
        }

        /// <summary>
        /// Same rule as the other Equals methods here: nulls must match on both sides, non-null
        /// values must be equal, and a null argument gives false.
        /// </summary>
        public bool Equals(ControlFileSetting obj)
        {
            // Example: two settings with CategoryNode "a", tickets whose IDs are both "7" and no
            // custom value are equal; changing one ID to "8" makes JobTicket.Equals return false
            // at the ticket step.
            if (obj != null)
            {
                if ((m_CategoryNode == null && obj.CategoryNode != null) || (m_CategoryNode != null && obj.CategoryNode == null))
                {
                    return false;
                }
                if (m_CategoryNode != null && obj.CategoryNode != null)
                {
                    if (!obj.CategoryNode.Equals(m_CategoryNode))
                    {
                        return false;
                    }
                }
                if ((m_JobTicket == null && obj.JobTicket != null) || (m_JobTicket != null && obj.JobTicket == null))
                {
                    return false;
                }
                if (m_JobTicket != null && obj.JobTicket != null)
                {
                    if (!obj.JobTicket.Equals(m_JobTicket))
                    {
                        return false;
                    }
                }
                if ((m_CustomValue == null && obj.CustomValue != null) || (m_CustomValue != null && obj.CustomValue == null))
                {
                    return false;
                }
                if (m_CustomValue != null && obj.CustomValue != null)
                {
                    // Comparison of the custom value is left to its own Equals, called on the
                    // argument's value with this side's value as the argument.
                    if (!obj.CustomValue.Equals(m_CustomValue))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        public string CategoryNode
        {
            get { return m_CategoryNode; }
            set { m_CategoryNode = value; }
        }

        public JobTicket JobTicket
        {
            get { return m_JobTicket; }
            set { m_JobTicket = value; }
        }

        public Common.CustomValueNS.CustomValue CustomValue
        {
            get { return m_CustomValue; }
            set { m_CustomValue = value; }
        }
    }

    /// <summary>
    /// Holds only a job ticket ID string. A null ID equals only another null ID.
    /// </summary>
    public class JobTicket
    {
        /// <summary>
        /// The ID is the only state, so Clone and Equals each handle exactly this one field.
        /// </summary>
        private string m_ID;

        public JobTicket()
        {
        }

        public JobTicket Clone()
        {
            JobTicket ret_val = new JobTicket();
            // Copying the reference is enough because strings cannot be changed in place; the
            // clone and its source share the text but are separate tickets.
            ret_val.ID = m_ID;
            return ret_val;
        }

        /// <summary>
        /// Ordinal, case-sensitive comparison of the ID; a null argument gives false.
        /// </summary>
        public bool Equals(JobTicket obj)
        {
            if (obj != null)
            {
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null)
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

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }

    /// <summary>
    /// Background removal option with a value and a level, both strings and both optional.
    /// </summary>
    public partial class BackgroundRemovalSetting
    {
        /// <summary>
        /// Clone and Equals below cover exactly these two fields, so a field added to the class
        /// must be handled in both for a clone to keep equalling its source.
        /// </summary>
        private string m_Value;
        private string m_RemovalLevel;

        public BackgroundRemovalSetting()
        {
        }

        public BackgroundRemovalSetting Clone()
        {
            BackgroundRemovalSetting ret_val = new BackgroundRemovalSetting();
            ret_val.Value = m_Value;
            ret_val.RemovalLevel = m_RemovalLevel;
            return ret_val;
        }

        /// <summary>
        /// Both fields must match, comparing null with null and text case-sensitively.
        /// </summary>
        public bool Equals(BackgroundRemovalSetting obj)
        {
            // Example: Value "x" with RemovalLevel "1" against Value "x" with RemovalLevel null
            // passes the Value checks and returns false at the RemovalLevel null check.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_RemovalLevel == null && obj.RemovalLevel != null) || (m_RemovalLevel != null && obj.RemovalLevel == null))
                {
                    return false;
                }
                if (m_RemovalLevel != null && obj.RemovalLevel != null)
                {
                    if (!obj.RemovalLevel.Equals(m_RemovalLevel))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public string RemovalLevel
        {
            get { return m_RemovalLevel; }
            set { m_RemovalLevel = value; }
        }
    }

    /// <summary>
    /// Single-string option, compared and copied like the other single-value settings.
    /// </summary>
    public class BindingPositionSetting
    {
        /// <summary>
        /// Value is the only state, so a clone always equals its source and a new instance equals
        /// any instance whose Value is null.
        /// </summary>
        private string m_Value;

        public BindingPositionSetting()
        {
        }

        public BindingPositionSetting Clone()
        {
            BindingPositionSetting ret_val = new BindingPositionSetting();
            ret_val.Value = m_Value;
            return ret_val;
        }

        public bool Equals(BindingPositionSetting obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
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

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }

    /// <summary>
    /// Single-string colour option. A null Value equals only another null Value.
    /// </summary>
    public class ColorSetting
    {
        private string m_Value;

        public ColorSetting()
        {
        }

        public ColorSetting Clone()
        {
            ColorSetting ret_val = new ColorSetting();
            ret_val.Value = m_Value;
            return ret_val;
        }

        /// <summary>
        /// Same null-then-text pattern as the other options; for example Value "x" against Value
        /// "X" returns false at the string comparison.
        /// </summary>
        public bool Equals(ColorSetting obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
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

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }

    /// <summary>
    /// Density option with a value and a level kept as separate strings, so both take part in
    /// equality.
    /// </summary>
    public class DensitySetting
    {
        /// <summary>
        /// Value and DensityLevel are independent strings, and either may be null while the other
        /// is set.
        /// </summary>
        private string m_Value;
        private string m_DensityLevel;

        public DensitySetting()
        {
        }

        public DensitySetting Clone()
        {
            DensitySetting ret_val = new DensitySetting();
            ret_val.Value = m_Value;
            ret_val.DensityLevel = m_DensityLevel;
            return ret_val;
        }

        public bool Equals(DensitySetting obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                // Reached only when Value matched; a level that is null on one side only, or
                // different text, still returns false here.
                if ((m_DensityLevel == null && obj.DensityLevel != null) || (m_DensityLevel != null && obj.DensityLevel == null))
                {
                    return false;
                }
                if (m_DensityLevel != null && obj.DensityLevel != null)
                {
                    if (!obj.DensityLevel.Equals(m_DensityLevel))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public string DensityLevel
        {
            get { return m_DensityLevel; }
            set { m_DensityLevel = value; }
        }
    }

    /// <summary>
    /// Single-string direction option.
    /// </summary>
    public class DirectionSetting
    {
        private string m_Value;

        public DirectionSetting()
        {
        }

        public DirectionSetting Clone()
        {
            DirectionSetting ret_val = new DirectionSetting();
            ret_val.Value = m_Value;
            return ret_val;
        }

        /// <summary>
        /// Returns false for a null argument even when this instance's Value is null too, since a
        /// missing object is not treated as an empty setting.
        /// </summary>
        public bool Equals(DirectionSetting obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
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

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }

    /// <summary>
    /// Single-string duplex option.
    /// </summary>
    public class Duplex
    {
        private string m_Value;

        public Duplex()
        {
        }

        public Duplex Clone()
        {
            Duplex ret_val = new Duplex();
            // The clone is a new object, so setting Value on it leaves this instance's Value as it
            // was.
            ret_val.Value = m_Value;
            return ret_val;
        }

        public bool Equals(Duplex obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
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

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }

    /// <summary>
    /// File type option. It may carry a nested PDF encryption setting, which is cloned and compared
    /// in depth.
    /// </summary>
    public partial class FileTypeSetting
    {
        private string m_Value;
        private PdfEncryption m_PdfEncryption;

        public FileTypeSetting()
        {
            // Value is not assigned here but starts null as a field default, so a new instance has
            // both fields null.
            m_PdfEncryption = null;
        }

        /// <summary>
        /// The encryption object is cloned, not shared, so editing it on the copy leaves this
        /// instance unchanged.
        /// </summary>
        public FileTypeSetting Clone()
        {
            FileTypeSetting ret_val = new FileTypeSetting();
            ret_val.Value = m_Value;
            if (m_PdfEncryption != null)
            {
                // PdfEncryption.Clone copies its single Value string into a new object, so the
                // copy's encryption is separate from this one.
                ret_val.PdfEncryption = m_PdfEncryption.Clone();
            }
            return ret_val;
        }

        /// <summary>
        /// Two file types with the same Value but with encryption present on only one side are
        /// unequal.
        /// </summary>
        public bool Equals(FileTypeSetting obj)
        {
            if (obj != null)
            {
                // Value is checked first, so a Value mismatch returns false before the encryption
                // settings are looked at.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_PdfEncryption == null && obj.PdfEncryption != null) || (m_PdfEncryption != null && obj.PdfEncryption == null))
                {
                    return false;
                }
                if (m_PdfEncryption != null && obj.PdfEncryption != null)
                {
                    // Resolves to PdfEncryption.Equals(PdfEncryption), which compares the two
                    // Value strings with the same null rule.
                    if (!obj.PdfEncryption.Equals(m_PdfEncryption))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public PdfEncryption PdfEncryption
        {
            get { return m_PdfEncryption; }
            set { m_PdfEncryption = value; }
        }
    }

    /// <summary>
    /// Original type option with a separate photo type string. Both take part in equality.
    /// </summary>
    public class OriginalTypeSetting
    {
        /// <summary>
        /// PhotoType is a second string next to Value; either may be null on its own.
        /// </summary>
        private string m_Value;
        private string m_PhotoType;

        public OriginalTypeSetting()
        {
        }

        public OriginalTypeSetting Clone()
        {
            OriginalTypeSetting ret_val = new OriginalTypeSetting();
            ret_val.Value = m_Value;
            ret_val.PhotoType = m_PhotoType;
            return ret_val;
        }

        public bool Equals(OriginalTypeSetting obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                // Checked after Value, so for example Value "a" with PhotoType "b" against Value
                // "a" with PhotoType "c" passes the first pair and returns false here.
                if ((m_PhotoType == null && obj.PhotoType != null) || (m_PhotoType != null && obj.PhotoType == null))
                {
                    return false;
                }
                if (m_PhotoType != null && obj.PhotoType != null)
                {
                    if (!obj.PhotoType.Equals(m_PhotoType))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public string PhotoType
        {
            get { return m_PhotoType; }
            set { m_PhotoType = value; }
        }
    }

    /// <summary>
    /// Single-string encryption option nested under the file type setting.
    /// </summary>
    public partial class PdfEncryption
    {
        /// <summary>
        /// A single string field; FileTypeSetting holds this object and reaches it only through the
        /// Clone and Equals below.
        /// </summary>
        private string m_Value;

        public PdfEncryption()
        {
        }

        public PdfEncryption Clone()
        {
            PdfEncryption ret_val = new PdfEncryption();
            ret_val.Value = m_Value;
            return ret_val;
        }

        public bool Equals(PdfEncryption obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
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

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }

    /// <summary>
    /// Resolution kept as a string, so equality is textual: "300" and "0300" differ.
    /// </summary>
    public class ResolutionSetting
    {
        private string m_Value;

        public ResolutionSetting()
        {
        }

        public ResolutionSetting Clone()
        {
            ResolutionSetting ret_val = new ResolutionSetting();
            ret_val.Value = m_Value;
            return ret_val;
        }

        /// <summary>
        /// Because the comparison is textual, no numeric parsing happens, and a non-numeric Value
        /// is compared like any other text.
        /// </summary>
        public bool Equals(ResolutionSetting obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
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

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }

    /// <summary>
    /// Groups all scan options. Each one is optional, and a null option stays null through Clone
    /// and Equals.
    /// </summary>
    public partial class ScanSetting
    {
        /// <summary>
        /// Entry is the only plain string at this level; every other field is one option object,
        /// cloned and compared through that option's own methods.
        /// </summary>
        private string m_Entry;
        private FileTypeSetting m_FileTypeSetting;
        private ResolutionSetting m_ResolutionSetting;
        private ColorSetting m_ColorSetting;
        private ScanSizeSetting m_ScanSizeSetting;
        private DirectionSetting m_DirectionSetting;
        private Duplex m_Duplex;
        private BindingPositionSetting m_BindingPositionSetting;
        private OriginalTypeSetting m_OriginalTypeSetting;
        private BackgroundRemovalSetting m_BackgroundRemovalSetting;
        private DensitySetting m_DensitySetting;

        /// <summary>
        /// Entry is not assigned here but starts null, so a new instance has all eleven fields
        /// null.
        /// </summary>
        public ScanSetting()
        {
            m_FileTypeSetting = null;
            m_ResolutionSetting = null;
            m_ColorSetting = null;
            m_ScanSizeSetting = null;
            m_DirectionSetting = null;
            m_Duplex = null;
            m_BindingPositionSetting = null;
            m_OriginalTypeSetting = null;
            m_BackgroundRemovalSetting = null;
            m_DensitySetting = null;
        }

        /// <summary>
        /// Clones each non-null option, so the copy shares no mutable object with this instance.
        /// </summary>
        public ScanSetting Clone()
        {
            ScanSetting ret_val = new ScanSetting();
            // Entry is shared as text, while each option object below is replaced by a new clone.
            ret_val.Entry = m_Entry;
            if (m_FileTypeSetting != null)
            {
                // FileTypeSetting.Clone goes one level further and clones its PdfEncryption when
                // present.
                ret_val.FileTypeSetting = m_FileTypeSetting.Clone();
            }
            if (m_ResolutionSetting != null)
            {
                ret_val.ResolutionSetting = m_ResolutionSetting.Clone();
            }
            if (m_ColorSetting != null)
            {
                ret_val.ColorSetting = m_ColorSetting.Clone();
            }
            if (m_ScanSizeSetting != null)
            {
                ret_val.ScanSizeSetting = m_ScanSizeSetting.Clone();
            }
            if (m_DirectionSetting != null)
            {
                ret_val.DirectionSetting = m_DirectionSetting.Clone();
            }
            if (m_Duplex != null)
            {
                ret_val.Duplex = m_Duplex.Clone();
            }
            if (m_BindingPositionSetting != null)
            {
                ret_val.BindingPositionSetting = m_BindingPositionSetting.Clone();
            }
            if (m_OriginalTypeSetting != null)
            {
                ret_val.OriginalTypeSetting = m_OriginalTypeSetting.Clone();
            }
            if (m_BackgroundRemovalSetting != null)
            {
                ret_val.BackgroundRemovalSetting = m_BackgroundRemovalSetting.Clone();
            }
            if (m_DensitySetting != null)
            {
                ret_val.DensitySetting = m_DensitySetting.Clone();
            }
            // Example: a setting with only ColorSetting Value "c" and Duplex Value "d" yields a
            // copy with two new option objects holding the same strings and nine null fields.
            return ret_val;
        }

        /// <summary>
        /// Checks Entry first, then each option in declaration order, and returns false at the
        /// first mismatch. The order affects only how soon it stops, not the result.
        /// </summary>
        public bool Equals(ScanSetting obj)
        {
            if (obj != null)
            {
                // Entry is compared before any option, so a differing Entry returns false without
                // visiting any nested option.
                if ((m_Entry == null && obj.Entry != null) || (m_Entry != null && obj.Entry == null))
                {
                    return false;
                }
                if (m_Entry != null && obj.Entry != null)
                {
                    if (!obj.Entry.Equals(m_Entry))
                    {
                        return false;
                    }
                }
                if ((m_FileTypeSetting == null && obj.FileTypeSetting != null) || (m_FileTypeSetting != null && obj.FileTypeSetting == null))
                {
                    return false;
                }
                if (m_FileTypeSetting != null && obj.FileTypeSetting != null)
                {
                    // Resolves to FileTypeSetting.Equals(FileTypeSetting), which also compares the
                    // nested PdfEncryption when one is present.
                    if (!obj.FileTypeSetting.Equals(m_FileTypeSetting))
                    {
                        return false;
                    }
                }
                if ((m_ResolutionSetting == null && obj.ResolutionSetting != null) || (m_ResolutionSetting != null && obj.ResolutionSetting == null))
                {
                    return false;
                }
                if (m_ResolutionSetting != null && obj.ResolutionSetting != null)
                {
                    if (!obj.ResolutionSetting.Equals(m_ResolutionSetting))
                    {
                        return false;
                    }
                }
                if ((m_ColorSetting == null && obj.ColorSetting != null) || (m_ColorSetting != null && obj.ColorSetting == null))
                {
                    return false;
                }
                if (m_ColorSetting != null && obj.ColorSetting != null)
                {
                    if (!obj.ColorSetting.Equals(m_ColorSetting))
                    {
                        return false;
                    }
                }
                if ((m_ScanSizeSetting == null && obj.ScanSizeSetting != null) || (m_ScanSizeSetting != null && obj.ScanSizeSetting == null))
                {
                    return false;
                }
                if (m_ScanSizeSetting != null && obj.ScanSizeSetting != null)
                {
                    // ScanSizeSetting.Equals requires all three size strings to match, each with
                    // the same null rule.
                    if (!obj.ScanSizeSetting.Equals(m_ScanSizeSetting))
                    {
                        return false;
                    }
                }
                if ((m_DirectionSetting == null && obj.DirectionSetting != null) || (m_DirectionSetting != null && obj.DirectionSetting == null))
                {
                    return false;
                }
                if (m_DirectionSetting != null && obj.DirectionSetting != null)
                {
                    if (!obj.DirectionSetting.Equals(m_DirectionSetting))
                    {
                        return false;
                    }
                }
                if ((m_Duplex == null && obj.Duplex != null) || (m_Duplex != null && obj.Duplex == null))
                {
                    return false;
                }
                if (m_Duplex != null && obj.Duplex != null)
                {
                    if (!obj.Duplex.Equals(m_Duplex))
                    {
                        return false;
                    }
                }
                if ((m_BindingPositionSetting == null && obj.BindingPositionSetting != null) || (m_BindingPositionSetting != null && obj.BindingPositionSetting == null))
                {
                    return false;
                }
                if (m_BindingPositionSetting != null && obj.BindingPositionSetting != null)
                {
                    if (!obj.BindingPositionSetting.Equals(m_BindingPositionSetting))
                    {
                        return false;
                    }
                }
                if ((m_OriginalTypeSetting == null && obj.OriginalTypeSetting != null) || (m_OriginalTypeSetting != null && obj.OriginalTypeSetting == null))
                {
                    return false;
                }
                if (m_OriginalTypeSetting != null && obj.OriginalTypeSetting != null)
                {
                    if (!obj.OriginalTypeSetting.Equals(m_OriginalTypeSetting))
                    {
                        return false;
                    }
                }
                if ((m_BackgroundRemovalSetting == null && obj.BackgroundRemovalSetting != null) || (m_BackgroundRemovalSetting != null && obj.BackgroundRemovalSetting == null))
                {
                    return false;
                }
                if (m_BackgroundRemovalSetting != null && obj.BackgroundRemovalSetting != null)
                {
                    if (!obj.BackgroundRemovalSetting.Equals(m_BackgroundRemovalSetting))
                    {
                        return false;
                    }
                }
                if ((m_DensitySetting == null && obj.DensitySetting != null) || (m_DensitySetting != null && obj.DensitySetting == null))
                {
                    return false;
                }
                if (m_DensitySetting != null && obj.DensitySetting != null)
                {
                    if (!obj.DensitySetting.Equals(m_DensitySetting))
                    {
                        return false;
                    }
                }
                // Reached only when Entry and all ten options matched, with a null on both sides
                // counting as a match.
                return true;
            }
            return false;
        }

        public string Entry
        {
            get { return m_Entry; }
            set { m_Entry = value; }
        }

        public FileTypeSetting FileTypeSetting
        {
            get { return m_FileTypeSetting; }
            set { m_FileTypeSetting = value; }
        }

        public ResolutionSetting ResolutionSetting
        {
            get { return m_ResolutionSetting; }
            set { m_ResolutionSetting = value; }
        }

        public ColorSetting ColorSetting
        {
            get { return m_ColorSetting; }
            set { m_ColorSetting = value; }
        }

        public ScanSizeSetting ScanSizeSetting
        {
            get { return m_ScanSizeSetting; }
            set { m_ScanSizeSetting = value; }
        }

        public DirectionSetting DirectionSetting
        {
            get { return m_DirectionSetting; }
            set { m_DirectionSetting = value; }
        }

        public Duplex Duplex
        {
            get { return m_Duplex; }
            set { m_Duplex = value; }
        }

        public BindingPositionSetting BindingPositionSetting
        {
            get { return m_BindingPositionSetting; }
            set { m_BindingPositionSetting = value; }
        }

        public OriginalTypeSetting OriginalTypeSetting
        {
            get { return m_OriginalTypeSetting; }
            set { m_OriginalTypeSetting = value; }
        }

        public BackgroundRemovalSetting BackgroundRemovalSetting
        {
            get { return m_BackgroundRemovalSetting; }
            set { m_BackgroundRemovalSetting = value; }
        }

        public DensitySetting DensitySetting
        {
            get { return m_DensitySetting; }
            set { m_DensitySetting = value; }
        }
    }

    /// <summary>
    /// Scan size with a general value and optional fixed-form and photo sizes. All three are
    /// compared.
    /// </summary>
    public partial class ScanSizeSetting
    {
        private string m_Value;
        /// <summary>
        /// FixedFormSize and PhotoSize are separate from Value; any of the three may be null on its
        /// own.
        /// </summary>
        private string m_FixedFormSize;
        private string m_PhotoSize;

        public ScanSizeSetting()
        {
        }

        public ScanSizeSetting Clone()
        {
            ScanSizeSetting ret_val = new ScanSizeSetting();
            ret_val.Value = m_Value;
            ret_val.FixedFormSize = m_FixedFormSize;
            ret_val.PhotoSize = m_PhotoSize;
            // All three strings are copied by reference, so the clone equals its source and is
            // still a separate object.
            return ret_val;
        }

        public bool Equals(ScanSizeSetting obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                // Example: equal Value "v" on both sides but FixedFormSize "f" against null
                // returns false here without checking PhotoSize.
                if ((m_FixedFormSize == null && obj.FixedFormSize != null) || (m_FixedFormSize != null && obj.FixedFormSize == null))
                {
                    return false;
                }
                if (m_FixedFormSize != null && obj.FixedFormSize != null)
                {
                    if (!obj.FixedFormSize.Equals(m_FixedFormSize))
                    {
                        return false;
                    }
                }
                if ((m_PhotoSize == null && obj.PhotoSize != null) || (m_PhotoSize != null && obj.PhotoSize == null))
                {
                    return false;
                }
                if (m_PhotoSize != null && obj.PhotoSize != null)
                {
                    if (!obj.PhotoSize.Equals(m_PhotoSize))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public string FixedFormSize
        {
            get { return m_FixedFormSize; }
            set { m_FixedFormSize = value; }
        }

        public string PhotoSize
        {
            get { return m_PhotoSize; }
            set { m_PhotoSize = value; }
        }
    }

    /// <summary>
    /// User of the job, with an ID and a name. Both must match for equality, case-sensitively.
    /// </summary>
    public class User
    {
        private string m_ID;
        private string m_Name;

        public User()
        {
        }

        /// <summary>
        /// Both strings are copied by reference, so the clone equals its source, and later changes
        /// to either object's properties do not affect the other.
        /// </summary>
        public User Clone()
        {
            User ret_val = new User();
            ret_val.ID = m_ID;
            ret_val.Name = m_Name;
            return ret_val;
        }

        public bool Equals(User obj)
        {
            if (obj != null)
            {
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                // Example: ID "u1" against "U1" returns false here before Name is looked at.
                if (m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                if ((m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null))
                {
                    return false;
                }
                if (m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(m_Name))
                    {
                        return false;
                    }
                }
                // Reached only when both ID and Name matched, with a null on both sides counting
                // as a match.
                return true;
            }
            return false;
        }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}

/*
 * Groups the device information sections into one object that DataModelsBase turns into XML and
 * back. Each section is held as a reference that stays null until a caller or the deserializer
 * sets it. Data comes in through XmlDeserialize or the property setters and goes out through the
 * getters or XmlSerialize. Clone and Equals walk the same seventeen sections in the same order and
 * hand each one to that section type's own Clone and Equals, so how deep a copy goes and what
 * equality means both depend on those types. The properties store and return live references, so
 * Clone is the way to get a copy that later edits cannot reach.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.OpenAPIInformationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PanelInformationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.NetworkInformationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.UserContactNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SupportFunctionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.HDDNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CapabilityNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceInfoNS
{
    /// <summary>
    /// Top-level device information document exchanged as XML; each section is optional and stays
    /// null when the device omits it.
    /// </summary>
    public class DeviceInfo : DataModelsBase
    {
        /// <summary>
        /// A null section field means that section is absent. Clone and Equals below test each
        /// field for null before calling anything on it, so any mix of present and absent sections
        /// is handled without a NullReferenceException.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private DeviceInformation m_DeviceInformation;
        private ScannerInformation m_ScannerInformation;
        private OpenAPIInformation m_OpenAPIInformation;
        private AuthenticationInformation m_AuthenticationInformation;
        private PanelInformation m_PanelInformation;
        private NetworkInformation m_NetworkInformation;
        private ScanFunctionInformation m_ScanFunctionInformation;
        private UserContact m_UserContact;
        private SupportFunction m_SupportFunction;
        private HDD m_HDD;
        /// <summary>
        /// The list wrapper is held rather than a bare array, so three states can occur: no
        /// wrapper, a wrapper whose array is null, and a wrapper whose array is empty. Equals
        /// treats all three as different from one another.
        /// </summary>
        private AuthenticationDeviceList m_AuthenticationDeviceList;
        private Capability m_Capability;
        private PrintFunctionInformation m_PrintFunctionInformation;
        /// <summary>
        /// This is the only section held as plain text. Nothing in this class parses or checks it;
        /// it is stored, copied and compared as an opaque string.
        /// </summary>
        private string m_InputStringLimitation;
        private JobLogInformation m_JobLogInformation;
        /// <summary>
        /// Every section starts out absent, so two freshly built instances compare equal.
        /// m_InputStringLimitation is not assigned here, but as a reference field it starts as null
        /// anyway.
        /// </summary>
        public DeviceInfo()
        {
            this.m_FunctionVersion = null;
            this.m_Result = null;
            this.m_DeviceInformation = null;
            this.m_ScannerInformation = null;
            this.m_OpenAPIInformation = null;
            this.m_AuthenticationInformation = null;
            this.m_PanelInformation = null;
            this.m_NetworkInformation = null;
            this.m_ScanFunctionInformation = null;
            this.m_UserContact = null;
            this.m_SupportFunction = null;
            this.m_HDD = null;
            this.m_AuthenticationDeviceList = null;
            this.m_Capability = null;
            this.m_PrintFunctionInformation = null;
            this.m_JobLogInformation = null;
        }
        /// <summary>
        /// Hides the base method so callers get the same API on this type; the output comes
        /// entirely from the base implementation.
        /// </summary>
        public new String XmlSerialize()
        {
            // The new modifier hides the base method rather than overriding it, so a call through
            // a DataModelsBase reference goes straight to base.XmlSerialize. Both routes give the
            // same text, because this body only forwards the call.
            return base.XmlSerialize();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the base returns a different type.
        /// </summary>
        public new DeviceInfo XmlDeserialize(String s)
        {
            // The base decides whether the result is a new object or this instance filled in, so
            // callers should use the returned value rather than assume this instance changed.
            return (DeviceInfo)base.XmlDeserialize(s);
        }
        /// <summary>
        /// Deep copy: each non-null section is cloned, while null sections stay null in the copy,
        /// so Equals holds between the original and the clone as long as every section's own Clone
        /// and Equals agree.
        /// </summary>
        public DeviceInfo Clone()
        {
            // The copy starts with every section null, so each branch below only fills a section
            // that is present in the source and needs no else branch.
            DeviceInfo buf = new DeviceInfo();
            // Example: a source with only FunctionVersion and Result set gives a copy holding
            // fresh clones of those two, with the other fifteen sections still null.
            if (this.m_FunctionVersion != null)
            {
                buf.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Result != null)
            {
                buf.Result = this.m_Result.Clone();
            }
            if (this.m_DeviceInformation != null)
            {
                buf.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            if (this.m_ScannerInformation != null)
            {
                buf.ScannerInformation = this.m_ScannerInformation.Clone();
            }
            if (this.m_OpenAPIInformation != null)
            {
                buf.OpenAPIInformation = this.m_OpenAPIInformation.Clone();
            }
            if (this.m_AuthenticationInformation != null)
            {
                buf.AuthenticationInformation = this.m_AuthenticationInformation.Clone();
            }
            if (this.m_PanelInformation != null)
            {
                buf.PanelInformation = this.m_PanelInformation.Clone();
            }
            if (this.m_NetworkInformation != null)
            {
                buf.NetworkInformation = this.m_NetworkInformation.Clone();
            }
            if (this.m_ScanFunctionInformation != null)
            {
                buf.ScanFunctionInformation = this.m_ScanFunctionInformation.Clone();
            }
            if (this.m_UserContact != null)
            {
                buf.UserContact = this.m_UserContact.Clone();
            }
            if (this.m_SupportFunction != null)
            {
                buf.SupportFunction = this.m_SupportFunction.Clone();
            }
            if (this.m_HDD != null)
            {
                buf.HDD = this.m_HDD.Clone();
            }
            if (this.m_AuthenticationDeviceList != null)
            {
                // The wrapper's Clone builds a new array and clones each entry, so device entries
                // in the copy are separate objects from those in the source.
                buf.AuthenticationDeviceList = this.m_AuthenticationDeviceList.Clone();
            }
            if (this.m_Capability != null)
            {
                buf.Capability = this.m_Capability.Clone();
            }
            if (this.m_PrintFunctionInformation != null)
            {
                buf.PrintFunctionInformation = this.m_PrintFunctionInformation.Clone();
            }
            // A string needs no clone because it is immutable.
            if (this.m_InputStringLimitation != null)
            {
                buf.InputStringLimitation = this.m_InputStringLimitation;
            }
            if (this.m_JobLogInformation != null)
            {
                buf.JobLogInformation = this.m_JobLogInformation.Clone();
            }
            // The copy is only as deep as each section's own Clone makes it. Any inner object that
            // a section's Clone shares rather than copies stays shared between source and copy.
            return buf;
        }

        /// <summary>
        /// Compares every section in turn, where null matches only null; a section added to the
        /// class must be added here and in Clone too, or copies and comparisons will silently
        /// ignore it.
        /// </summary>
        public bool Equals(DeviceInfo obj)
        {
            // The parameter type is DeviceInfo, so this method is an overload, not an override of
            // object.Equals. It is picked only when the argument's static type is DeviceInfo;
            // calls through object use whatever Equals the base chain provides.
            if (obj != null)
            {
                // Each section goes through the same two steps. A null on exactly one side returns
                // false at once. When both sides are present, the section's own Equals decides.
                // When both are null, the check falls through as a match. The first mismatch ends
                // the walk, so later sections are never examined.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null)
                        || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    // The argument's section is the receiver and this instance's section is passed
                    // in, so a.Equals(b) runs b's section comparison. If a section type's Equals
                    // is not symmetric, swapping a and b can change the answer.
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                        return false;
                }
                // Example: this.Result is null and obj.Result is set, so the method returns false
                // here, and DeviceInformation and every later section are skipped.
                if ((this.m_Result == null && obj.Result != null)
                        || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                if (this.m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(this.m_Result))
                        return false;
                }
                if ((this.m_DeviceInformation == null && obj.DeviceInformation != null)
                        || (this.m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                if (this.m_DeviceInformation != null && obj.DeviceInformation != null)
                {
                    if (!obj.DeviceInformation.Equals(this.m_DeviceInformation))
                        return false;
                }
                if ((this.m_ScannerInformation == null && obj.ScannerInformation != null)
                        || (this.m_ScannerInformation != null && obj.ScannerInformation == null))
                {
                    return false;
                }
                if (this.m_ScannerInformation != null && obj.ScannerInformation != null)
                {
                    if (!obj.ScannerInformation.Equals(this.m_ScannerInformation))
                        return false;
                }
                if ((this.m_OpenAPIInformation == null && obj.OpenAPIInformation != null)
                        || (this.m_OpenAPIInformation != null && obj.OpenAPIInformation == null))
                {
                    return false;
                }
                if (this.m_OpenAPIInformation != null && obj.OpenAPIInformation != null)
                {
                    if (!obj.OpenAPIInformation.Equals(this.m_OpenAPIInformation))
                        return false;
                }
                if ((this.m_AuthenticationInformation == null && obj.AuthenticationInformation != null)
                        || (this.m_AuthenticationInformation != null && obj.AuthenticationInformation == null))
                {
                    return false;
                }
                if (this.m_AuthenticationInformation != null && obj.AuthenticationInformation != null)
                {
                    if (!obj.AuthenticationInformation.Equals(this.m_AuthenticationInformation))
                        return false;
                }
                if ((this.m_PanelInformation == null && obj.PanelInformation != null)
                        || (this.m_PanelInformation != null && obj.PanelInformation == null))
                {
                    return false;
                }
                if (this.m_PanelInformation != null && obj.PanelInformation != null)
                {
                    if (!obj.PanelInformation.Equals(this.m_PanelInformation))
                        return false;
                }
                if ((this.m_NetworkInformation == null && obj.NetworkInformation != null)
                        || (this.m_NetworkInformation != null && obj.NetworkInformation == null))
                {
                    return false;
                }
                if (this.m_NetworkInformation != null && obj.NetworkInformation != null)
                {
                    if (!obj.NetworkInformation.Equals(this.m_NetworkInformation))
                        return false;
                }
                if ((this.m_ScanFunctionInformation == null && obj.ScanFunctionInformation != null)
                        || (this.m_ScanFunctionInformation != null && obj.ScanFunctionInformation == null))
                {
                    return false;
                }
                if (this.m_ScanFunctionInformation != null && obj.ScanFunctionInformation != null)
                {
                    if (!obj.ScanFunctionInformation.Equals(this.m_ScanFunctionInformation))
                        return false;
                }
                if ((this.m_UserContact == null && obj.UserContact != null)
                        || (this.m_UserContact != null && obj.UserContact == null))
                {
                    return false;
                }
                if (this.m_UserContact != null && obj.UserContact != null)
                {
                    if (!obj.UserContact.Equals(this.m_UserContact))
                        return false;
                }
                if ((this.m_SupportFunction == null && obj.SupportFunction != null)
                        || (this.m_SupportFunction != null && obj.SupportFunction == null))
                {
                    return false;
                }
                if (this.m_SupportFunction != null && obj.SupportFunction != null)
                {
                    if (!obj.SupportFunction.Equals(this.m_SupportFunction))
                        return false;
                }
                if ((this.m_HDD == null && obj.HDD != null)
                        || (this.m_HDD != null && obj.HDD == null))
                {
                    return false;
                }
                if (this.m_HDD != null && obj.HDD != null)
                {
                    if (!obj.HDD.Equals(this.m_HDD))
                        return false;
                }
                // A null wrapper on one side and a wrapper holding an empty array on the other
                // stops here as unequal, even though neither lists any device.
                if ((this.m_AuthenticationDeviceList == null && obj.AuthenticationDeviceList != null)
                        || (this.m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList == null))
                {
                    return false;
                }
                if (this.m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList != null)
                {
                    // The list comparison goes position by position. Example: lists holding
                    // devices A then B and B then A fail here, even though both hold the same two
                    // devices.
                    if (!obj.AuthenticationDeviceList.Equals(this.m_AuthenticationDeviceList))
                        return false;
                }
                if ((this.m_Capability == null && obj.Capability != null)
                        || (this.m_Capability != null && obj.Capability == null))
                {
                    return false;
                }
                if (this.m_Capability != null && obj.Capability != null)
                {
                    if (!obj.Capability.Equals(this.m_Capability))
                        return false;
                }
                if ((this.m_PrintFunctionInformation == null && obj.PrintFunctionInformation != null)
                        || (this.m_PrintFunctionInformation != null && obj.PrintFunctionInformation == null))
                {
                    return false;
                }
                if (this.m_PrintFunctionInformation != null && obj.PrintFunctionInformation != null)
                {
                    if (!obj.PrintFunctionInformation.Equals(this.m_PrintFunctionInformation))
                        return false;
                }
                // Ordinal, case-sensitive string comparison.
                if ((this.m_InputStringLimitation == null && obj.InputStringLimitation != null)
                        || (this.m_InputStringLimitation != null && obj.InputStringLimitation == null))
                {
                    return false;
                }
                // Example: "abc" against "ABC" returns false here. Two null values pass on to the
                // JobLogInformation check.
                if (this.m_InputStringLimitation != null && obj.InputStringLimitation != null)
                {
                    if (!obj.InputStringLimitation.Equals(this.m_InputStringLimitation))
                        return false;
                }
                if ((this.m_JobLogInformation == null && obj.JobLogInformation != null) || (this.m_JobLogInformation != null && obj.JobLogInformation == null))
                {
                    return false;
                }
                if (this.m_JobLogInformation != null && obj.JobLogInformation != null)
                {
                    if (!obj.JobLogInformation.Equals(this.m_JobLogInformation))
                        return false;
                }
                // This point is reached only when all seventeen sections matched, so two instances
                // whose sections are all null are equal.
                return true;
            }
            // A null argument is never equal, not even to an instance whose sections are all null.
            return false;
        }
        /// <summary>
        /// Each setter stores the given reference as is, and each getter returns the stored one.
        /// Changing an object after setting it, or one taken from a getter, therefore changes this
        /// DeviceInfo too. Setting null removes the section from Clone and Equals.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }

        public Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }

        public DeviceInformation DeviceInformation
        {
            set { m_DeviceInformation = value; }
            get { return m_DeviceInformation; }
        }

        public ScannerInformation ScannerInformation
        {
            set { m_ScannerInformation = value; }
            get { return m_ScannerInformation; }
        }

        public OpenAPIInformation OpenAPIInformation
        {
            set { m_OpenAPIInformation = value; }
            get { return m_OpenAPIInformation; }
        }
        public AuthenticationInformation AuthenticationInformation
        {
            set { m_AuthenticationInformation = value; }
            get { return m_AuthenticationInformation; }
        }

        public PanelInformation PanelInformation
        {
            set { m_PanelInformation = value; }
            get { return m_PanelInformation; }
        }

        public NetworkInformation NetworkInformation
        {
            set { m_NetworkInformation = value; }
            get { return m_NetworkInformation; }
        }

        public ScanFunctionInformation ScanFunctionInformation
        {
            set { m_ScanFunctionInformation = value; }
            get { return m_ScanFunctionInformation; }
        }

        public UserContact UserContact
        {
            set { m_UserContact = value; }
            get { return m_UserContact; }
        }

        public SupportFunction SupportFunction
        {
            set { m_SupportFunction = value; }
            get { return m_SupportFunction; }
        }

        public HDD HDD
        {
            set { m_HDD = value; }
            get { return m_HDD; }
        }

        /// <summary>
        /// Assigning a wrapper whose array is null still counts as a present section, which Equals
        /// and Clone treat differently from assigning null.
        /// </summary>
        public AuthenticationDeviceList AuthenticationDeviceList
        {
            set { m_AuthenticationDeviceList = value; }
            get { return m_AuthenticationDeviceList; }
        }

        public Capability Capability
        {
            set { m_Capability = value; }
            get { return m_Capability; }
        }

        public PrintFunctionInformation PrintFunctionInformation
        {
            set { m_PrintFunctionInformation = value; }
            get { return m_PrintFunctionInformation; }
        }

        /// <summary>
        /// Any text, including null, is accepted without a format check. Clone copies the
        /// reference, and Equals compares it as text.
        /// </summary>
        public string InputStringLimitation
        {
            set { m_InputStringLimitation = value; }
            get { return m_InputStringLimitation; }
        }

        /// <summary>
        /// This section is handled last in the constructor, Clone and Equals. Because those three
        /// walks keep one order, the first mismatch Equals reports follows that same order.
        /// </summary>
        public JobLogInformation JobLogInformation
        {
            set { m_JobLogInformation = value; }
            get { return m_JobLogInformation; }
        }
    }
}

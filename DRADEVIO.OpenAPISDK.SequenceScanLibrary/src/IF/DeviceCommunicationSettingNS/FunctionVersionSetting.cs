/*
 * Wraps a single optional FunctionVersion, with Clone and Equals delegating to FunctionVersion's
 * own Clone and Equals whenever the member is set.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS
{
    public class FunctionVersionSetting
    {
        private FunctionVersion m_FunctionVersion;

        public FunctionVersionSetting()
        {
            this.m_FunctionVersion = null;
        }

        /// <summary>
        /// A null member stays null in the copy; otherwise the copy receives an independent
        /// FunctionVersion, so edits to one do not reach the other.
        /// </summary>
        public FunctionVersionSetting Clone()
        {
            FunctionVersionSetting obj = new FunctionVersionSetting();
            if (this.m_FunctionVersion != null)
            {
                obj.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            return obj;
        }

        /// <summary>
        /// A null argument gives false; two instances whose members are both null are equal; one
        /// null and one set are unequal.
        /// </summary>
        public bool Equals(FunctionVersionSetting obj)
        {
            if (obj != null)
            {
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null)
                        || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                        return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores the caller's reference unchanged, so the object is shared until Clone is used.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            set
            {
                m_FunctionVersion = value;
            }
            get
            {
                return m_FunctionVersion;
            }
        }
    }
}

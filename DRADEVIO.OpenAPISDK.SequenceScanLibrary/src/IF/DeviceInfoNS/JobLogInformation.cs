/*
 * Wraps one optional LogVersion, with Clone delegating to LogVersion.Clone and Equals to
 * LogVersion.Equals whenever the member is set.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LogVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS
{
    public class JobLogInformation
    {

        private LogVersion m_LogVersion;

        public JobLogInformation()
        {
            this.m_LogVersion = null;
        }

        /// <summary>
        /// A null LogVersion stays null in the copy; otherwise the copy holds an independent
        /// LogVersion.
        /// </summary>
        public JobLogInformation Clone()
        {
            JobLogInformation buf = new JobLogInformation();

            if (this.m_LogVersion != null)
            {
                buf.LogVersion = this.m_LogVersion.Clone();
            }
            return buf;
        }

        /// <summary>
        /// A null argument returns false; both members null counts as equal; one null and one set
        /// is unequal.
        /// </summary>
        public bool Equals(JobLogInformation obj)
        {
            if (obj != null)
            {
                if ((this.m_LogVersion == null && obj.LogVersion != null)
                       || (this.m_LogVersion != null && obj.LogVersion == null))
                {
                    return false;
                }
                if (this.m_LogVersion != null && obj.LogVersion != null)
                {
                    if (!obj.LogVersion.Equals(this.m_LogVersion))
                        return false;
                }


                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores the caller's reference, so the LogVersion is shared until Clone is used.
        /// </summary>
        public LogVersion LogVersion
        {
            set { m_LogVersion = value; }
            get { return m_LogVersion; }
        }
    }
}

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ApplicationRegistrationNS
{
    /// <summary>
    /// Application registration information
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Application name
        /// </summary>
        private string m_Name;
        /// <summary>
        /// Application ID
        /// </summary>
        private string m_ID;
        /// <summary>
        /// Application host address
        /// </summary>
        private string m_Node;
        /// <summary>
        /// Application port number
        /// </summary>
        /// <remarks>For details, refer to the description in IF / Common / FunctionListNS / FunctionData.cs.</remarks>
        private string m_Entry;
        /// <summary>
        /// Authentication device reception port number
        /// </summary>
        /// <remarks>For details, refer to the description in IF / Common / FunctionListNS / FunctionData.cs.</remarks>
        private string m_No;
        /// <summary>
        /// Function version information
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// Default constructor
        /// </summary>
        public ApplicationRegistration()
        {
            m_FunctionVersion = null;
        }

        /// <summary>
        /// Clone
        /// Create a clone of the application registration information object
        /// </summary>
        /// <returns>Application registration information clone</returns>
        public ApplicationRegistration Clone()
        {
            // The string fields share references, which is safe because strings are immutable.
            // FunctionVersion is cloned so the copy does not share that object.
            ApplicationRegistration obj = new ApplicationRegistration();
            obj.Name = this.m_Name;
            obj.ID = this.m_ID;
            obj.Node = this.m_Node;
            obj.Entry = this.m_Entry;
            obj.No = this.m_No;
            // A null FunctionVersion stays null in the clone.
            if (m_FunctionVersion != null)
            {
                obj.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Contents of the method comparing the equality of the object / application registration information
        /// </summary>
        /// <param name="obj">Application registration information object to perform equivalence comparison</param>
        /// <returns>The result of equivalence comparison (true: equivalent, false: not equivalent)</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument returns false.
            if (null != obj)
            {
                // Each string field follows the same rule: null equals only null, otherwise the
                // comparison is ordinal and case-sensitive.
                if (this.m_Name == null && obj.Name != null
                || m_Name != null && obj.Name == null)
                {
                    return false;
                }
                else if (this.m_Name != null && obj.Name != null
                        && !obj.Name.Equals(this.m_Name))
                {
                    return false;
                }


                if (this.m_ID == null && obj.ID != null
                || m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null
                        && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }


                if (this.m_Node == null && obj.Node != null
                || m_Node != null && obj.Node == null)
                {
                    return false;
                }
                else if (this.m_Node != null && obj.Node != null
                        && !obj.Node.Equals(this.m_Node))
                {
                    return false;
                }


                if (this.m_Entry == null && obj.Entry != null
                || m_Entry != null && obj.Entry == null)
                {
                    return false;
                }
                else if (this.m_Entry != null && obj.Entry != null
                        && !obj.Entry.Equals(this.m_Entry))
                {
                    return false;
                }


                if (this.m_No == null && obj.No != null
                || m_No != null && obj.No == null)
                {
                    return false;
                }
                else if (this.m_No != null && obj.No != null
                        && !obj.No.Equals(this.m_No))
                {
                    return false;
                }


                // FunctionVersion uses the same null rule, then defers to FunctionVersion.Equals
                // called on the other object's value.
                if (this.m_FunctionVersion == null && obj.FunctionVersion != null
                || m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null
                        && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }


                return true;
            }
            return false;
        }

        /// <summary>
        /// Application name
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// Application ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Application host address
        /// </summary>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }

        /// <summary>
        /// Application port number
        /// </summary>
        /// <remarks>For details, refer to the description in IF / Common / FunctionListNS / FunctionData.cs.</remarks>
        public string Entry
        {
            get { return m_Entry; }
            set { m_Entry = value; }
        }

        /// <summary>
        /// Authentication device reception port number
        /// </summary>
        /// <remarks>For details, refer to the description in IF / Common / FunctionListNS / FunctionData.cs.</remarks>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
        
        /// <summary>
        /// Function version information
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            // The getter returns the held instance without copying it, so changes made through it
            // affect this registration.
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

    }
}

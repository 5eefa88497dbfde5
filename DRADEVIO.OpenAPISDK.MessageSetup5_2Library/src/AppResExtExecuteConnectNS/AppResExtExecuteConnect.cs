/*
 * Carries a response made of a function version, a result and a ConnectionResult, which in turn
 * holds three optional testing parts. XML conversion goes through DataModelsBase. Clone copies
 * each child that is set by calling that child's Clone, and ConnectionResult's Clone goes on the
 * same way into its own three parts. Equals compares the three children in order, so a difference
 * inside ConnectionResult shows up through ConnectionResult.Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtExecuteConnectNS
{
    // childelement : FunctionVersion
    // childelement : Result
    // childelement : ConnectionResult
    public class AppResExtExecuteConnect:DataModelsBase
    {
        private MessageSetup5_2Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private MessageSetup5_2Library.IF.Common.ResultNS.Result m_Result;
        /// <summary>
        /// Null until set; when present, Clone and Equals hand off to ConnectionResult's own
        /// methods.
        /// </summary>
        private ConnectionResult m_ConnectionResult;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppResExtExecuteConnect()
        {
            m_FunctionVersion = null;
            m_Result = null;
            // All three children start unset.
            m_ConnectionResult = null;
        }

        /// <summary>
        /// serialize of data model
        /// </summary>
        public string XmlSerialize()
        {
            // Returns the string the base class builds.
            return base.XmlSerialize();
        }

        /// <summary>
        /// deserialize of data model
        /// </summary>
        /// <param name="s">xml string of data module</param>
        /// <returns></returns>
        public AppResExtExecuteConnect XmlDeserialize(string s)
        {
            // Casts the base result: another type throws InvalidCastException, and null passes
            // through.
            return (AppResExtExecuteConnect)base.XmlDeserialize(s);
        }

        public AppResExtExecuteConnect Clone()
        {
            AppResExtExecuteConnect ret = new AppResExtExecuteConnect();
            if(this.m_FunctionVersion != null)
                ret.FunctionVersion = this.m_FunctionVersion.Clone();
            if(this.m_Result != null)
                ret.Result = this.m_Result.Clone();
            // ConnectionResult.Clone builds a new ConnectionResult and clones each of its testing
            // parts that is set.
            if(this.m_ConnectionResult != null)
                ret.ConnectionResult = this.m_ConnectionResult.Clone();
            return ret;
        }

        /// <summary>
        /// Returns false at the first differing child; for example, equal versions and results with
        /// ConnectionResult missing on one side gives false.
        /// </summary>
        public Boolean Equals(AppResExtExecuteConnect obj)
        {
            if(obj != null)
            {
                if(this.m_FunctionVersion == null && obj.FunctionVersion != null)
                    return false;
                if(this.m_FunctionVersion != null && obj.FunctionVersion == null)
                    return false;
                if(this.m_FunctionVersion != null && obj.FunctionVersion != null)
                    if(!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                        return false;
                if(this.m_Result == null && obj.Result != null)
                    return false;
                if(this.m_Result != null && obj.Result == null)
                    return false;
                if(this.m_Result != null && obj.Result != null)
                    if(!obj.Result.Equals(this.m_Result))
                        return false;
                if(this.m_ConnectionResult == null && obj.ConnectionResult != null)
                    return false;
                if(this.m_ConnectionResult != null && obj.ConnectionResult == null)
                    return false;
                // ConnectionResult.Equals goes on to compare its three testing parts under the
                // same null rules.
                if(this.m_ConnectionResult != null && obj.ConnectionResult != null)
                    if(!obj.ConnectionResult.Equals(this.m_ConnectionResult))
                        return false;
                return true;
            }
            // A null argument gives false.
            return false;
        }
        public MessageSetup5_2Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
        public MessageSetup5_2Library.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
        /// <summary>
        /// The setter stores the caller's ConnectionResult itself, not a copy.
        /// </summary>
        public ConnectionResult ConnectionResult
        {
            get { return m_ConnectionResult; }
            set { m_ConnectionResult = value; }
        }



    }
}

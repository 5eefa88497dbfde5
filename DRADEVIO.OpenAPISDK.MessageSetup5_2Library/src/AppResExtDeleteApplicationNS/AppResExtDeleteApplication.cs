/*
 * Carries a response with a function version, a result and an ApplicationRegistration child that
 * holds one number string. It offers XML conversion through DataModelsBase, typed to this class.
 * Clone rebuilds each child that is set through that child's Clone. Equals compares the three
 * children in order. ApplicationRegistration is the type defined in the same namespace, with its
 * own Clone and Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS
{
    // childelement : FunctionVersion
    // childelement : Result
    // childelement : ApplicationRegistration
    public class AppResExtDeleteApplication:DataModelsBase
    {
        private MessageSetup5_2Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private MessageSetup5_2Library.IF.Common.ResultNS.Result m_Result;
        /// <summary>
        /// Null until assigned; when present, its Clone copies the No string and its Equals
        /// compares No.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppResExtDeleteApplication()
        {
            m_FunctionVersion = null;
            m_Result = null;
            // All three children start unset.
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// serialize of data model
        /// </summary>
        public string XmlSerialize()
        {
            // Returns exactly what DataModelsBase produces.
            return base.XmlSerialize();
        }

        /// <summary>
        /// deserialize of data model
        /// </summary>
        /// <param name="s">xml string of data module</param>
        /// <returns></returns>
        public AppResExtDeleteApplication XmlDeserialize(string s)
        {
            // Throws InvalidCastException when the base returns some other type; a null result
            // passes through as null.
            return (AppResExtDeleteApplication)base.XmlDeserialize(s);
        }

        public AppResExtDeleteApplication Clone()
        {
            AppResExtDeleteApplication ret = new AppResExtDeleteApplication();
            if(this.m_FunctionVersion != null)
                ret.FunctionVersion = this.m_FunctionVersion.Clone();
            if(this.m_Result != null)
                ret.Result = this.m_Result.Clone();
            // The copy gets a new ApplicationRegistration with the same No, so setting No on the
            // copy's registration leaves this one unchanged.
            if(this.m_ApplicationRegistration != null)
                ret.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            return ret;
        }

        /// <summary>
        /// Each child follows the same rule: both null is a match, one null is a mismatch, and both
        /// set asks obj's child to compare itself with this child. The first mismatch returns
        /// false.
        /// </summary>
        public Boolean Equals(AppResExtDeleteApplication obj)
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
                if(this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                    return false;
                if(this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                    return false;
                // ApplicationRegistration.Equals compares the No strings ordinally, so two
                // registration objects with the same No match even though they are different
                // objects.
                if(this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                    if(!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                        return false;
                return true;
            }
            // With no argument there is nothing to match, so the result is false.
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
        /// Stores the reference as given; assigning null removes the child, and both Clone and
        /// Equals handle that case.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }



    }
}

/*
 * Models a two-part response, function version plus result, that is written to and read from XML
 * through DataModelsBase, copied with Clone and compared with Equals. Both parts may be null.
 * Clone leaves a null part null, and Equals treats a null part as matching only another null.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteIconNS
{
    // childelement : FunctionVersion
    // childelement : Result
    public class AppResExtDeleteIcon:DataModelsBase
    {
        private MessageSetup5_2Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private MessageSetup5_2Library.IF.Common.ResultNS.Result m_Result;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppResExtDeleteIcon()
        {
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>
        /// serialize of data model
        /// </summary>
        public string XmlSerialize()
        {
            // Returns the base class's XML string as it is.
            return base.XmlSerialize();
        }

        /// <summary>
        /// deserialize of data model
        /// </summary>
        /// <param name="s">xml string of data module</param>
        /// <returns></returns>
        public AppResExtDeleteIcon XmlDeserialize(string s)
        {
            // The cast fails with InvalidCastException if the base yields another type. Use the
            // returned object, since nothing here writes into the calling instance.
            return (AppResExtDeleteIcon)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Each child that is set is replaced by whatever its own Clone returns, so how deep the
        /// copy goes depends on those Clone methods.
        /// </summary>
        public AppResExtDeleteIcon Clone()
        {
            AppResExtDeleteIcon ret = new AppResExtDeleteIcon();
            if(this.m_FunctionVersion != null)
                ret.FunctionVersion = this.m_FunctionVersion.Clone();
            if(this.m_Result != null)
                ret.Result = this.m_Result.Clone();
            return ret;
        }

        /// <summary>
        /// Checks FunctionVersion before Result; for example, if only obj has a FunctionVersion, it
        /// returns false before Result is examined.
        /// </summary>
        public Boolean Equals(AppResExtDeleteIcon obj)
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
                return true;
            }
            // A null argument gives false.
            return false;
        }
        /// <summary>
        /// A plain getter and setter; the stored reference is the caller's own object.
        /// </summary>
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



    }
}

/*
 * Carries a response made of a function version, a result and one plain string item. It offers XML
 * conversion through DataModelsBase, typed to this class. Clone copies the two child objects
 * through their own Clone methods and shares the string. Equals compares the three parts in order,
 * and every part is optional.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS
{
    // childelement : FunctionVersion
    // childelement : Result
    // element : Item
    public class AppResExtConfirm:DataModelsBase
    {
        private MessageSetup5_2Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private MessageSetup5_2Library.IF.Common.ResultNS.Result m_Result;
        /// <summary>
        /// A plain string rather than a child object; the constructor leaves it at its default of
        /// null.
        /// </summary>
        private String m_Item;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppResExtConfirm()
        {
            // Both child objects start unset.
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>
        /// serialize of data model
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// deserialize of data model
        /// </summary>
        /// <param name="s">xml string of data module</param>
        /// <returns></returns>
        public AppResExtConfirm XmlDeserialize(string s)
        {
            // Casts the base result: a result of another type throws InvalidCastException, and a
            // null result is returned as null.
            return (AppResExtConfirm)base.XmlDeserialize(s);
        }

        public AppResExtConfirm Clone()
        {
            AppResExtConfirm ret = new AppResExtConfirm();
            if(this.m_FunctionVersion != null)
                ret.FunctionVersion = this.m_FunctionVersion.Clone();
            if(this.m_Result != null)
                ret.Result = this.m_Result.Clone();
            // The string is shared rather than copied, which is enough because .NET strings cannot
            // be changed in place.
            ret.Item = this.m_Item;
            return ret;
        }

        /// <summary>
        /// Checks FunctionVersion, then Result, then Item, and stops at the first mismatch. For
        /// example, if this Result is null and obj has a Result, it returns false without looking
        /// at Item.
        /// </summary>
        public Boolean Equals(AppResExtConfirm obj)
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
                if(this.m_Item == null && obj.Item != null)
                    return false;
                if(this.m_Item != null && obj.Item == null)
                    return false;
                // Item strings are matched with ordinal, case-sensitive String.Equals.
                if(this.m_Item != null && obj.Item != null)
                    if(!obj.Item.Equals(this.m_Item))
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
        /// <summary>
        /// The setter stores the given object itself, so later changes to it show through this
        /// response.
        /// </summary>
        public MessageSetup5_2Library.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
        public String Item
        {
            get { return m_Item; }
            set { m_Item = value; }
        }



    }
}

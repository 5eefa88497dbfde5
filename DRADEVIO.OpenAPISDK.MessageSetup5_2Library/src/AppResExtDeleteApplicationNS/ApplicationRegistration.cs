/*
 * Holds one optional No string as the child part of the delete-application response. Clone returns
 * a new object that shares the same immutable string. Equals compares No ordinally, treats two
 * nulls as equal and returns false for a null argument.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS
{
    public class ApplicationRegistration
    {
        private String m_No;

        public ApplicationRegistration()
        {
        }

        public ApplicationRegistration Clone()
        {
            ApplicationRegistration ret = new ApplicationRegistration();
            ret.No = this.m_No;
            return ret;
        }

        public Boolean Equals(ApplicationRegistration obj)
        {
            if(obj != null)
            {
                // Two unset numbers count as equal; only a one-sided null fails here.
                if(this.m_No == null && obj.No != null)
                    return false;
                if(this.m_No != null && obj.No == null)
                    return false;
                if(this.m_No != null && obj.No != null)
                    if(!obj.No.Equals(this.m_No))
                        return false;
                return true;
            }
            return false;
        }
        public String No
        {
            get { return m_No; }
            set { m_No = value; }
        }



    }
}

/*
 * Models an operation result as a ResultInfo string plus an optional ErrorInfo that holds a code
 * and a description. Result owns its ErrorInfo: Result.Clone gives the copy its own ErrorInfo
 * through ErrorInfo.Clone, and Result.Equals passes the nested comparison to ErrorInfo.Equals once
 * both sides have one. Both Equals methods apply the same rule to each string: both null is equal,
 * one null is not, and otherwise the text must match exactly.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS
{
    /// <summary>
    /// ErrorInfo ( type: Class )
    /// </summary>
    public class ErrorInfo
    {
        public ErrorInfo()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ErrorInfo Clone()
        {
            // Code and Description are strings, so the new ErrorInfo shares nothing with this one
            // that could be changed in place.
            ErrorInfo retObj = new ErrorInfo();
            retObj.Code = this.m_Code;
            retObj.Description = this.m_Description;
            return retObj;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ErrorInfo obj)
        {
            // Comparing with null returns false instead of throwing.
            if (obj == null)
            {
                return false;
            }

            // A null Code on only one side fails here; when both Codes are null, neither branch
            // applies and the comparison moves on to Description.
            if (this.m_Code == null && obj.Code != null ||
                this.m_Code != null && obj.Code == null)
            {
                return false;
            }
            else if (this.m_Code != null && obj.Code != null &&
                !obj.Code.Equals(this.m_Code))
            {
                return false;
            }

            // Description follows the same rule, so two ErrorInfo objects with the same Code still
            // differ when one Description is null and the other is empty.
            if (this.m_Description == null && obj.Description != null ||
                this.m_Description != null && obj.Description == null)
            {
                return false;
            }
            else if (this.m_Description != null && obj.Description != null &&
                !obj.Description.Equals(this.m_Description))
            {
                return false;
            }

            return true;
        }

        #region privateMember
        /// <summary> m_Code ( type: string ) </summary>
        private string m_Code;
        /// <summary> m_Description ( type: string ) </summary>
        private string m_Description;
        #endregion

        #region Property
        /// <summary> Code (get/set) </summary>
        public string Code
        {
            get { return this.m_Code; }
            set { this.m_Code = value; }
        }
        /// <summary> Description (get/set) </summary>
        public string Description
        {
            get { return this.m_Description; }
            set { this.m_Description = value; }
        }
        #endregion
    }

    /// <summary>
    /// Result ( type: Class )
    /// </summary>
    public class Result
    {
        /// <summary>
        /// ErrorInfo starts null, which means there is no error detail, and both Clone and Equals
        /// allow for that.
        /// </summary>
        public Result()
        {
            // memberInitialize
            m_ErrorInfo = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public Result Clone()
        {
            Result retObj = new Result();
            retObj.ResultInfo = this.m_ResultInfo;
            // The nested ErrorInfo is cloned rather than shared, so changing the copy's error code
            // leaves this Result unchanged; a null ErrorInfo stays null.
            if (this.m_ErrorInfo != null) { retObj.ErrorInfo = this.m_ErrorInfo.Clone(); }
            return retObj;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(Result obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (this.m_ResultInfo == null && obj.ResultInfo != null ||
                this.m_ResultInfo != null && obj.ResultInfo == null)
            {
                return false;
            }
            else if (this.m_ResultInfo != null && obj.ResultInfo != null &&
                !obj.ResultInfo.Equals(this.m_ResultInfo))
            {
                return false;
            }

            // Two null ErrorInfo values count as equal and one null does not; only when both sides
            // carry an ErrorInfo does the check go on to ErrorInfo.Equals, which compares Code and
            // Description.
            if (this.m_ErrorInfo == null && obj.ErrorInfo != null ||
                this.m_ErrorInfo != null && obj.ErrorInfo == null)
            {
                return false;
            }
            else if (this.m_ErrorInfo != null && obj.ErrorInfo != null &&
                !obj.ErrorInfo.Equals(this.m_ErrorInfo))
            {
                return false;
            }

            return true;
        }

        #region privateMember
        /// <summary> m_ResultInfo ( type: string ) </summary>
        private string m_ResultInfo;
        /// <summary> m_ErrorInfo ( type: Class ) </summary>
        private ResultNS.ErrorInfo m_ErrorInfo;
        #endregion

        #region Property
        /// <summary> ResultInfo (get/set) </summary>
        public string ResultInfo
        {
            get { return this.m_ResultInfo; }
            set { this.m_ResultInfo = value; }
        }
        /// <summary> ErrorInfo (get/set) </summary>
        public ResultNS.ErrorInfo ErrorInfo
        {
            get { return this.m_ErrorInfo; }
            set { this.m_ErrorInfo = value; }
        }
        #endregion
    }
}

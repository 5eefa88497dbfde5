using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS
{
    /// <summary>
    /// InvalidCombination ( type: Class ): the two setting names of a combination the device refused.
    /// </summary>
    public class InvalidCombination
    {
        #region privateMember
        /// <summary> m_Combination1 ( type: string ) </summary>
        private string m_Combination1;
        /// <summary> m_Combination2 ( type: string ) </summary>
        private string m_Combination2;
        #endregion

        #region Property
        /// <summary> Combination1 (get/set) </summary>
        public string Combination1
        {
            get { return this.m_Combination1; }
            set { this.m_Combination1 = value; }
        }
        /// <summary> Combination2 (get/set) </summary>
        public string Combination2
        {
            get { return this.m_Combination2; }
            set { this.m_Combination2 = value; }
        }
        #endregion
    }
}

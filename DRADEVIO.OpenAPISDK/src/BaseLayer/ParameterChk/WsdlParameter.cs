/*
 * Holds the constraints for one parameter, kept as plain fields with get and set properties: its
 * member name, value type, pattern, minimum and maximum, fixed length, a list of enumerated values
 * and a numeric-enumeration flag. No value is checked or compared here.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
    internal class WsdlParameter
    {
        private string strMember;

        private string strValueType;
        private ArrayList arEnumBoolLst;

        private string strPattern;

        /// <summary>
        /// Min and Max are kept as strings, so any numeric comparison is up to the caller.
        /// </summary>
        private string min;

        private string max;

        /// <summary>
        /// A new instance starts at zero here, false for the flag below and null for the strings.
        /// </summary>
        private long fixlen;

        private bool numEnumflg;

        /// <summary>
        /// The list is created empty so callers can add entries without a null check. This holds
        /// until the setter assigns null.
        /// </summary>
        public WsdlParameter()
        {
            this.arEnumBoolLst = new ArrayList();
        }

        public bool NumEnumflg
        {
            get { return this.numEnumflg; }

            set { this.numEnumflg = value; }
        }

        public string StrMember
        {
            get { return strMember; }

            set { this.strMember = value; }
        }

        public string StrValueType
        {
            get { return this.strValueType; }

            set { this.strValueType = value; }
        }

        public string Min
        {
            get { return min; }

            set { this.min = value; }
        }

        public string Max
        {
            get { return max; }

            set { this.max = value; }
        }

        public long Fixlen
        {
            get { return fixlen; }

            set { this.fixlen = value; }
        }

        /// <summary>
        /// The getter hands out the stored list itself, so changes made through it show up in this
        /// object.
        /// </summary>
        public ArrayList ArEnumBoolLst
        {
            get { return this.arEnumBoolLst; }

            set { this.arEnumBoolLst = value; }
        }

        public string StrPattern
        {
            get { return this.strPattern; }

            set { this.strPattern = value; }
        }
    }
}

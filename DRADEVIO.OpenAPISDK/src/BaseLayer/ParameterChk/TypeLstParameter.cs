/*
 * Groups three strings (a member name, a type string and a list member name) in one object that is
 * set through the constructor or the matching properties. Nothing is checked or parsed here.
 */
namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
    internal class TypeLstParameter
    {
        private string strMember;

        private string strType;

        private string strLstMember;

        /// <summary>
        /// All three values can be null and are stored as given. Each one can later be replaced
        /// through its own setter.
        /// </summary>
        public TypeLstParameter(string strMember, string strType, string strLstMember)
        {
            this.strMember = strMember;
            this.strType = strType;
            this.strLstMember = strLstMember;
        }

        public string StrMember
        {
            get { return this.strMember; }

            set { this.strMember = value; }
        }

        public string StrType
        {
            get { return this.strType; }

            set { this.strType = value; }
        }

        public string StrLstMember
        {
            get { return this.strLstMember; }

            set { this.strLstMember = value; }
        }
    }
}

/*
 * Holds a message's function version as four strings (application type, major, minor, special) and
 * copies or compares them. ReceiveEventInfoList matches handlers by calling Equals on the stored
 * entry's version, with the incoming version as the argument.
 */
using System;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS
{
    public class FunctionVersion
    {
	    //アプリケーションタイプ
        private string m_ApplicationType;

	    //メジャーバージョン
        private string m_Major;

	    //マイナーバージョン
        private string m_Minor;

	    //Extensionバージョン
	    private string m_Special;

	    /// <summary>
        /// アプリケーションタイプのセットとゲットを行います。
	    /// </summary>
	    public string ApplicationType
	    {
		    get
		    {
			    return m_ApplicationType;
		    }
		    set
		    {
			    m_ApplicationType = value;
		    }
	    }

	    /// <summary>
        /// メジャーバージョンのセットとゲットを行います。
	    /// </summary>
	    public string Major
	    {
		    get
		    {
			    return m_Major;
		    }
		    set
		    {
			    m_Major = value;
		    }
	    }

	    /// <summary>
        /// マイナーバージョンのセットとゲットを行います。
	    /// </summary>
	    public string Minor
	    {
		    get
		    {
			    return m_Minor;
		    }
		    set
		    {
			    m_Minor = value;
		    }
	    }

	    /// <summary>
        /// Extensionバージョンのセットとゲットを行います。
	    /// </summary>
	    public string Special
	    {
		    get
		    {
			    return m_Special;
		    }
		    set
		    {
			    m_Special = value;
		    }
	    }

        /// <summary>
        /// コンストラクタです。
	    /// 何もしません。
	    /// </summary>
        public FunctionVersion()
	    {

	    }

        /// <summary>
	    /// 本オブジェクトのクローンを作成します。
	    /// </summary>
	    public FunctionVersion Clone()
	    {
		    // Strings are immutable, so copying the references gives an independent copy.
		    FunctionVersion newObj = new FunctionVersion();
    		
		    newObj.ApplicationType = m_ApplicationType;
		    newObj.Major = m_Major;
		    newObj.Minor = m_Minor;
		    newObj.Special = m_Special;

		    return newObj;
	    }

	    /// <summary>
	    /// 本オブジェクトと、引数で渡されたオブジェクトを比較します。
	    /// </summary>
	    public bool Equals(FunctionVersion obj)
	    {
		    // Asymmetric: a null field in the argument matches anything, while a non-null field
		    // must equal this object's field exactly (ordinal, case-sensitive). E.g. this {App, 1,
		    // 0, null} against the argument {App, null, null, null} gives true, but reversed it
		    // gives false because "1" does not equal null. A null argument gives false. This is an
		    // overload, so object.Equals and ArrayList.Remove do not use it.
		    if(obj != null){

			    if(obj.ApplicationType != null){
				    if(!(obj.ApplicationType.Equals(m_ApplicationType))){
					    return false;
				    }
			    }

			    if(obj.Major != null){
				    if(!(obj.Major.Equals(m_Major))){
					    return false;
				    }
			    }

			    if(obj.Minor != null){
				    if(!(obj.Minor.Equals(m_Minor))){
					    return false;
				    }
			    }

			    if(obj.Special != null){
				    if(!(obj.Special.Equals(m_Special))){
					    return false;
				    }
			    }
			    return true;
		    }

		    return false;
        }

    }
}

/*
 * Combines a DefaultApplication and a MyPanel setting into one user configuration, either of which
 * may be absent. Clone copies each present part through that part's own Clone. Equals requires
 * each part to be either absent on both sides or equal by its own Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS
{
	///----------------------------------------------------------------------
	///<class name="UserConfiguration">
	///クラス定義   
	///</class>
	///----------------------------------------------------------------------
	public class UserConfiguration
    {
        ///<member>
        ///DefaultApplication
        ///</member>
        private DefaultApplication m_DefaultApplication;

        ///<member>
        ///MyPanel
        ///</member>
        private MyPanel m_MyPanel;

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public UserConfiguration()
		{
    			// Fields already default to null; null here means the part is absent.
    			this.m_DefaultApplication = null;
    			this.m_MyPanel = null;
    	}

        ///<summary>
        ///コンストラクタ
        ///</summary>
        ///<param name="defaultApplication">DefaultApplication</param>
        ///<param name="myPanel">MyPanel</param>
        public UserConfiguration(
				  DefaultApplication defaultApplication
				 ,MyPanel myPanel
			)
		{

			// The given objects are stored without copying, so the caller keeps a shared reference
			// and later changes to them show up here. Clone gives an independent instance.
			this.m_DefaultApplication = defaultApplication;
			this.m_MyPanel = myPanel;
		}

        ///<summary>
        ///クローンの作成
        ///</summary>
        ///<returns>UserConfigurationクラスのインスタンス</returns>
        public UserConfiguration Clone()
		{
   			UserConfiguration retObj = new UserConfiguration();

			// Absent parts stay null in the copy rather than being replaced by empty objects.
			if( this.m_DefaultApplication != null )
			{
				retObj.DefaultApplication = this.m_DefaultApplication.Clone();
			}
			if( this.m_MyPanel != null )
			{
				retObj.MyPanel = this.m_MyPanel.Clone();
			}

   			return retObj;
		}


        ///<summary>
        ///クラスの比較
        ///</summary>
        ///<param name="obj">比較対象のインスタンス</param>
        ///<returns>true = 同一 false = 異なる</returns>
        public Boolean Equals( UserConfiguration obj)
		{
			// A null argument is never equal.
			if( obj != null )
			{
				// A part present on one side only means unequal; present on both means the part's
				// own Equals decides.
				if( ( ( this.m_DefaultApplication == null ) && ( obj.DefaultApplication != null ) ) || ( ( this.m_DefaultApplication != null ) && ( obj.DefaultApplication == null ) ) )
				{
					return false;
				}
				if( ( this.m_DefaultApplication != null ) && ( obj.DefaultApplication != null ) )
				{
					if( !obj.DefaultApplication.Equals( this.m_DefaultApplication ) )
					{
						return false;
					}
				}
				// MyPanel is compared only after DefaultApplication matched.
				if( ( ( this.m_MyPanel == null ) && ( obj.MyPanel != null ) ) || ( ( this.m_MyPanel != null ) && ( obj.MyPanel == null ) ) )
				{
					return false;
				}
				if( ( this.m_MyPanel != null ) && ( obj.MyPanel != null ) )
				{
					if( !obj.MyPanel.Equals( this.m_MyPanel ) )
					{
						return false;
					}
				}
				return true;
			}
			return( false );
		}

        /// <member>
        /// DefaultApplication を取得／設定 します。
        /// </member>
        public DefaultApplication DefaultApplication
        {
            get { return m_DefaultApplication; }
            // Stores the given object without copying.
            set { m_DefaultApplication = value; }
        }

        /// <member>
        /// MyPanel を取得／設定 します。
        /// </member>
        public MyPanel MyPanel
        {
            get { return m_MyPanel; }
            set { m_MyPanel = value; }
        }

	}
}

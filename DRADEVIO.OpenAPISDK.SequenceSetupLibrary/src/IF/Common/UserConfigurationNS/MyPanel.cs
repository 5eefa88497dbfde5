/*
 * Holds three optional string values for a panel setting and offers a constructor that sets all of
 * them at once. Clone builds a new instance and copies the backing fields. Equals compares the
 * three values in declaration order and returns false at the first one that differs under the null
 * rule. No value is parsed, so flag-like values are only ever compared as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS
{
	///----------------------------------------------------------------------
	///<class name="MyPanel">
	///クラス定義   
	///</class>
	///----------------------------------------------------------------------
	public class MyPanel
    {
        ///<member>
        ///Enable
        ///</member>
        private string m_Enable;

        ///<member>
        ///ChangeMyPanel
        ///</member>
        private string m_ChangeMyPanel;

        ///<member>
        ///EntryProgramMemoryShortCut
        ///</member>
        private string m_EntryProgramMemoryShortCut;

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public MyPanel()
		{
    	}

        ///<summary>
        ///コンストラクタ
        ///</summary>
        ///<param name="enable">Enable</param>
        ///<param name="changeMyPanel">ChangeMyPanel</param>
        ///<param name="entryProgramMemoryShortCut">EntryProgramMemoryShortCut</param>
        public MyPanel(
				  string enable
				 ,string changeMyPanel
				 ,string entryProgramMemoryShortCut
			)
		{

			// The three arguments are stored in the given order with no checks, so swapping two
			// arguments at a call site is not detected.
			this.m_Enable = enable;
			this.m_ChangeMyPanel = changeMyPanel;
			this.m_EntryProgramMemoryShortCut = entryProgramMemoryShortCut;
		}

        ///<summary>
        ///クローンの作成
        ///</summary>
        ///<returns>MyPanelクラスのインスタンス</returns>
        public MyPanel Clone()
		{
   			MyPanel retObj = new MyPanel();

			// Copying the references is enough because strings are immutable; setting a value
			// later on the copy leaves this instance unchanged.
			retObj.m_Enable = this.m_Enable;
			retObj.m_ChangeMyPanel = this.m_ChangeMyPanel;
			retObj.m_EntryProgramMemoryShortCut = this.m_EntryProgramMemoryShortCut;
   			return retObj;
		}


        ///<summary>
        ///クラスの比較
        ///</summary>
        ///<param name="obj">比較対象のインスタンス</param>
        ///<returns>true = 同一 false = 異なる</returns>
        public Boolean Equals( MyPanel obj)
		{
			// A null argument is never equal.
			if( obj != null )
			{
				// Enable null on one side only means unequal; both null lets the comparison move
				// on.
				if( ( ( this.m_Enable == null ) && ( obj.Enable != null ) ) || ( ( this.m_Enable != null ) && ( obj.Enable == null ) ) )
				{
					return false;
				}
				if( ( this.m_Enable != null ) && ( obj.Enable != null ) )
				{
					if( !obj.Enable.Equals( this.m_Enable ) )
					{
						return false;
					}
				}
				// ChangeMyPanel is compared ordinally and case-sensitively, so text that differs
				// only in letter case or trailing spaces is unequal.
				if( ( ( this.m_ChangeMyPanel == null ) && ( obj.ChangeMyPanel != null ) ) || ( ( this.m_ChangeMyPanel != null ) && ( obj.ChangeMyPanel == null ) ) )
				{
					return false;
				}
				if( ( this.m_ChangeMyPanel != null ) && ( obj.ChangeMyPanel != null ) )
				{
					if( !obj.ChangeMyPanel.Equals( this.m_ChangeMyPanel ) )
					{
						return false;
					}
				}
				// EntryProgramMemoryShortCut is checked last, and only when the first two values
				// agreed.
				if( ( ( this.m_EntryProgramMemoryShortCut == null ) && ( obj.EntryProgramMemoryShortCut != null ) ) || ( ( this.m_EntryProgramMemoryShortCut != null ) && ( obj.EntryProgramMemoryShortCut == null ) ) )
				{
					return false;
				}
				if( ( this.m_EntryProgramMemoryShortCut != null ) && ( obj.EntryProgramMemoryShortCut != null ) )
				{
					if( !obj.EntryProgramMemoryShortCut.Equals( this.m_EntryProgramMemoryShortCut ) )
					{
						return false;
					}
				}
				// All three values matched.
				return true;
			}
			return( false );
		}

        /// <member>
        /// Enable を取得／設定 します。
        /// </member>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <member>
        /// ChangeMyPanel を取得／設定 します。
        /// </member>
        public string ChangeMyPanel
        {
            get { return m_ChangeMyPanel; }
            set { m_ChangeMyPanel = value; }
        }

        /// <member>
        /// EntryProgramMemoryShortCut を取得／設定 します。
        /// </member>
        public string EntryProgramMemoryShortCut
        {
            // Returned and stored as given, so an empty string and null remain distinct values for
            // Equals.
            get { return m_EntryProgramMemoryShortCut; }
            set { m_EntryProgramMemoryShortCut = value; }
        }

	}
}

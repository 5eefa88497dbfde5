using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// OcrSetting
	/// </summary>
	public class OcrSetting
	{
		/// <summary>
		/// Five string fields plus an optional selection item. Clone and Equals cover every field,
		/// so any field added later must be added to both.
		/// </summary>
		private string m_Protect;            // Value lock attribute
		private string m_Value;              // Value
		/// <summary>
		/// This holds a single string value, separate from the list of allowed languages.
		/// </summary>
		private string m_LanguageSelection;  // Value
		private string m_AdjustRotation;     // Value
		private string m_OutputMethod;       // Value
		private OcrSelectionItem m_OcrSelectionItem;// Selection item

		/// <summary>
		/// Default constructor
		/// </summary>
		public OcrSetting()
		{
			m_OcrSelectionItem = null;
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Self-copy object</returns>
		public OcrSetting Clone()
		{
			OcrSetting cList = new OcrSetting();
			cList.Protect = m_Protect;
			cList.Value = m_Value;
			cList.LanguageSelection = m_LanguageSelection;
			cList.AdjustRotation = m_AdjustRotation;
			cList.OutputMethod = m_OutputMethod;
			if ( m_OcrSelectionItem != null )
			{
				cList.OcrSelectionItem = m_OcrSelectionItem.Clone();
			}
			return cList;
		}

		/// <summary>
		/// Compare the self-object and the argument-object.
		/// If both have the same value, the return value is returns true.
		/// </summary>
		/// <param name="obj">Target object (other objects)</param>
		/// <returns>Comparison results</returns>
		public bool Equals( OcrSetting obj )
		{
			if ( obj != null)
			{

				#region Protect
				if(m_Protect == null && obj.Protect != null ||
					m_Protect != null && obj.Protect == null)
				{
					return false;
				}
				if(m_Protect != null && obj.Protect != null)
				{
					if(!obj.Protect.Equals(m_Protect))
					{
						return false;
					}
				}
				#endregion
					
				#region Value
				if(m_Value == null && obj.Value != null ||
					m_Value != null && obj.Value == null)
				{
					return false;
				}
				if(m_Value != null && obj.Value != null)
				{
					if(!obj.Value.Equals(m_Value))
					{
						return false;
					}
				}
				#endregion
					
				#region LanguageSelection
				// Each string field repeats the same three-way null test, so a null on one side
				// only is always unequal.
				if(m_LanguageSelection == null && obj.LanguageSelection != null ||
					m_LanguageSelection != null && obj.LanguageSelection == null)
				{
					return false;
				}
				if(m_LanguageSelection != null && obj.LanguageSelection != null)
				{
					if(!obj.LanguageSelection.Equals(m_LanguageSelection))
					{
						return false;
					}
				}
				#endregion
					
				#region AdjustRotation
				if(m_AdjustRotation == null && obj.AdjustRotation != null ||
					m_AdjustRotation != null && obj.AdjustRotation == null)
				{
					return false;
				}
				if(m_AdjustRotation != null && obj.AdjustRotation != null)
				{
					if(!obj.AdjustRotation.Equals(m_AdjustRotation))
					{
						return false;
					}
				}
				#endregion
					
				#region OutputMethod
				if(m_OutputMethod == null && obj.OutputMethod != null ||
					m_OutputMethod != null && obj.OutputMethod == null)
				{
					return false;
				}
				if(m_OutputMethod != null && obj.OutputMethod != null)
				{
					if(!obj.OutputMethod.Equals(m_OutputMethod))
					{
						return false;
					}
				}
				#endregion
					
				#region OcrSelectionItem
				// A missing selection item does not equal one that is present.
				if(m_OcrSelectionItem == null && obj.OcrSelectionItem != null ||
					m_OcrSelectionItem != null && obj.OcrSelectionItem == null)
				{
					return false;
				}
				if(m_OcrSelectionItem != null && obj.OcrSelectionItem != null)
				{
					// Equality here follows OcrSelectionItem.Equals, not reference identity.
					if(!obj.OcrSelectionItem.Equals(m_OcrSelectionItem))
					{
						return false;
					}
				}
				#endregion

				// All elements have been properly matched
				return true;
			}
			// The target object is NULL
			return false;
		}
		
		/// <summary>
		/// Properties of Protect
		/// </summary>
		public string Protect
		{
			set { m_Protect = value; }
			get { return m_Protect; }
		}
		
		/// <summary>
		/// Properties of Value
		/// </summary>
		public string Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}
		
		/// <summary>
		/// Properties of LanguageSelection
		/// </summary>
		public string LanguageSelection
		{
			set { m_LanguageSelection = value; }
			get { return m_LanguageSelection; }
		}
		
		/// <summary>
		/// Properties of AdjustRotation
		/// </summary>
		public string AdjustRotation
		{
			set { m_AdjustRotation = value; }
			get { return m_AdjustRotation; }
		}
		
		/// <summary>
		/// Properties of OutputMethod
		/// </summary>
		public string OutputMethod
		{
			set { m_OutputMethod = value; }
			get { return m_OutputMethod; }
		}
		
		/// <summary>
		/// Properties of OcrSelectionItem
		/// </summary>
		public OcrSelectionItem OcrSelectionItem
		{
			set { m_OcrSelectionItem = value; }
			get { return m_OcrSelectionItem; }
		}
	}
}

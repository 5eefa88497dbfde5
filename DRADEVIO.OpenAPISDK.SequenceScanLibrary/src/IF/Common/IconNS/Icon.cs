/*
 * Stores an application icon setting as five strings and supports copying and comparing it. Equals
 * checks No, Width, Height, ColorTone and PaletteNo in that order and returns false at the first
 * field that differs. A mismatch in No therefore ends the check before the sizes are looked at.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.IconNS
{
	// アプリケーションアイコン設定を格納するクラス
	public class Icon
	{
		/// <summary>
		/// No value is parsed or range-checked, and whatever text the setter receives, including
		/// null, is kept unchanged.
		/// </summary>
		private string m_No;
		private string m_Width;
		private string m_Height;
		private string m_ColorTone;
		private string m_PaletteNo;

		public string No
		{
			get { return m_No;}
			set { m_No = value;}
		}

		public string Width
		{
			get { return m_Width;}
			set { m_Width = value;}
		}

		public string Height
		{
			get { return m_Height;}
			set { m_Height = value;}
		}

		public string ColorTone
		{
			get { return m_ColorTone;}
			set { m_ColorTone = value;}
		}

		public string PaletteNo
		{
			get { return m_PaletteNo;}
			set { m_PaletteNo = value;}
		}

		// コピー用関数
		public Icon Clone(){
			// All fields are strings, so copying the references gives an independent copy.
			Icon Icon_t = new Icon();

			// The new Icon is filled through its setters, so any logic later placed in them also
			// runs during Clone.
			Icon_t.No = this.m_No;
			Icon_t.Width = this.m_Width;
			Icon_t.Height = this.m_Height;
			Icon_t.ColorTone = this.m_ColorTone;
			Icon_t.PaletteNo = this.m_PaletteNo;

			return Icon_t;
		}

		// 等価セフィルタ
		public bool Equals(Icon obj){
			// A null argument returns false instead of throwing.
			if(obj == null){
				return false;
			}

			// Both null is equal, one null is unequal, otherwise the text must match exactly, case
			// included.
			if(this.m_No == null && obj.No != null || this.m_No != null && obj.No == null){
				return false;
			} else if(this.m_No != null && obj.No != null){
				if(!obj.No.Equals(this.m_No)){
					return false;
				}
			}


			// Width null on one side only makes the icons unequal, even if every other field
			// matches.
			if(this.m_Width == null && obj.Width != null || this.m_Width != null && obj.Width == null){
				return false;
			} else if(this.m_Width != null && obj.Width != null){
				if(!obj.Width.Equals(this.m_Width)){
					return false;
				}
			}


			if(this.m_Height == null && obj.Height != null || this.m_Height != null && obj.Height == null){
				return false;
			} else if(this.m_Height != null && obj.Height != null){
				if(!obj.Height.Equals(this.m_Height)){
					return false;
				}
			}


			if(this.m_ColorTone == null && obj.ColorTone != null || this.m_ColorTone != null && obj.ColorTone == null){
				return false;
			} else if(this.m_ColorTone != null && obj.ColorTone != null){
				if(!obj.ColorTone.Equals(this.m_ColorTone)){
					return false;
				}
			}


			// PaletteNo is compared last, and an icon that differs only here still counts as a
			// different icon.
			if(this.m_PaletteNo == null && obj.PaletteNo != null || this.m_PaletteNo != null && obj.PaletteNo == null){
				return false;
			} else if(this.m_PaletteNo != null && obj.PaletteNo != null){
				if(!obj.PaletteNo.Equals(this.m_PaletteNo)){
					return false;
				}
			}


			// Width and Height are compared as text, so "64" and "064" are different icons.
			return true;
		}
	}
}

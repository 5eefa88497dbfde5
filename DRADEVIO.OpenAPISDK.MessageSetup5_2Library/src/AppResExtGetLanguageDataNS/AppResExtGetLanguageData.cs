/*
 * Models a language-data response as a tree of plain objects. The root derives from DataModelsBase
 * and hands XML text conversion to it, while each nested class defined here offers Clone and a
 * typed Equals. Clone walks the tree top-down, building a fresh object at each level and calling
 * Clone on each non-null child, so a copy shares no nested object defined here with its source;
 * strings are shared by reference, which is harmless because they are immutable. Equals walks the
 * same fields in declaration order and stops at the first mismatch. ControlList wraps an array of
 * Control and rebuilds that array on each Add or RemoveAt.
 */
using System;
using System.CodeDom;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS
{
	/// <summary>
	/// Root of the response. Any of its seven fields may be null; Clone keeps a null child null,
	/// and Equals treats a null child as equal only to a null child.
	/// </summary>
	public class AppResExtGetLanguageData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		#region メンバ変数
		private DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
		private DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result m_Result;
		/// <summary>
		/// Plain string, so Clone shares the reference and Equals uses string.Equals, which is
		/// ordinal and case-sensitive: "en" and "EN" differ.
		/// </summary>
		private string m_SpecifiedLanguage;
		private ControlList m_ControlList;
		private Screen m_Screen;
		private ScreenList m_ScreenList;
		private CacheMessageSetting m_CacheMessageSetting;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// Every field ends up null (m_SpecifiedLanguage through the default for reference fields),
		/// so two freshly constructed instances compare equal.
		/// </summary>
		public AppResExtGetLanguageData()
		{
			m_FunctionVersion = null;
			m_Result = null;
			m_ControlList = null;
			m_Screen = null;
			m_ScreenList = null;
			m_CacheMessageSetting = null;
		}
		#endregion

		#region メソッド
		/// <summary>
		/// Returns whatever XML text DataModelsBase produces for this instance; nothing is added
		/// here.
		/// </summary>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// The parsed result is cast to this type, so an object of another type from the base
		/// throws InvalidCastException, and a null result passes through as null. Nothing here
		/// copies parsed values into the receiver, so callers must use the returned object.
		/// </summary>
		public AppResExtGetLanguageData XmlDeserialize(string s)
		{
			return (AppResExtGetLanguageData)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Builds a new root and fills it child by child; a null child is skipped, leaving the
		/// clone's field null as set by the constructor.
		/// </summary>
		public AppResExtGetLanguageData Clone()
		{
			AppResExtGetLanguageData clone = new AppResExtGetLanguageData();
			if (m_FunctionVersion != null)
			{
				clone.FunctionVersion = m_FunctionVersion.Clone();
			}
			if (m_Result != null)
			{
				clone.Result = m_Result.Clone();
			}
			// Strings are immutable, so sharing the reference is enough.
			clone.SpecifiedLanguage = m_SpecifiedLanguage;
			if (m_ControlList != null)
			{
				clone.ControlList = m_ControlList.Clone();
			}
			if (m_Screen != null)
			{
				clone.Screen = m_Screen.Clone();
			}
			if (m_ScreenList != null)
			{
				clone.ScreenList = m_ScreenList.Clone();
			}
			if (m_CacheMessageSetting != null)
			{
				clone.CacheMessageSetting = m_CacheMessageSetting.Clone();
			}

			return clone;
		}

		/// <summary>
		/// This overload takes the concrete type, so calls made through an object-typed reference
		/// resolve to the inherited Equals instead. For each field, the first test fails when
		/// exactly one side is null, and the second calls Equals on the argument's value when both
		/// are present; two nulls fall through as equal. Example: Screen null on one side only
		/// returns false before Screen's own Equals is reached.
		/// </summary>
		public bool Equals(AppResExtGetLanguageData obj)
		{
			if (obj != null)
			{
				if ((m_FunctionVersion == null && obj.FunctionVersion  != null) || (m_FunctionVersion != null && obj.FunctionVersion == null))
				{
					return false;
				}
				if (( m_FunctionVersion != null && obj.FunctionVersion != null) && (!obj.FunctionVersion.Equals(m_FunctionVersion)))
				{
					return false;
				}
				if ((m_Result == null && obj.Result  != null) || (m_Result != null && obj.Result == null))
				{
					return false;
				}
				if (( m_Result != null && obj.Result != null) && (!obj.Result.Equals(m_Result)))
				{
					return false;
				}
				if ((m_SpecifiedLanguage == null && obj.SpecifiedLanguage  != null) || (m_SpecifiedLanguage != null && obj.SpecifiedLanguage == null))
				{
					return false;
				}
				if (( m_SpecifiedLanguage != null && obj.SpecifiedLanguage != null) && (!obj.SpecifiedLanguage.Equals(m_SpecifiedLanguage)))
				{
					return false;
				}
				if ((m_ControlList == null && obj.ControlList  != null) || (m_ControlList != null && obj.ControlList == null))
				{
					return false;
				}
				if (( m_ControlList != null && obj.ControlList != null) && (!obj.ControlList.Equals(m_ControlList)))
				{
					return false;
				}
				if ((m_Screen == null && obj.Screen  != null) || (m_Screen != null && obj.Screen == null))
				{
					return false;
				}
				if (( m_Screen != null && obj.Screen != null) && (!obj.Screen.Equals(m_Screen)))
				{
					return false;
				}
				if ((m_ScreenList == null && obj.ScreenList  != null) || (m_ScreenList != null && obj.ScreenList == null))
				{
					return false;
				}
				if (( m_ScreenList != null && obj.ScreenList != null) && (!obj.ScreenList.Equals(m_ScreenList)))
				{
					return false;
				}
				if ((m_CacheMessageSetting == null && obj.CacheMessageSetting  != null) || (m_CacheMessageSetting != null && obj.CacheMessageSetting == null))
				{
					return false;
				}
				if (( m_CacheMessageSetting != null && obj.CacheMessageSetting != null) && (!obj.CacheMessageSetting.Equals(m_CacheMessageSetting)))
				{
					return false;
				}

				return true;
			}
			// A null argument is never equal, even to an instance whose fields are all null.
			return false;
		}
		#endregion

		#region プロパティ
		public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
		{
			set
			{
				m_FunctionVersion = value;
			}
			get
			{
				return m_FunctionVersion;
			}
		}
		public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result Result
		{
			set
			{
				m_Result = value;
			}
			get
			{
				return m_Result;
			}
		}
		public string SpecifiedLanguage
		{
			set
			{
				m_SpecifiedLanguage = value;
			}
			get
			{
				return m_SpecifiedLanguage;
			}
		}
		public ControlList ControlList
		{
			set
			{
				m_ControlList = value;
			}
			get
			{
				return m_ControlList;
			}
		}
		public Screen Screen
		{
			set
			{
				m_Screen = value;
			}
			get
			{
				return m_Screen;
			}
		}
		public ScreenList ScreenList
		{
			set
			{
				m_ScreenList = value;
			}
			get
			{
				return m_ScreenList;
			}
		}
		public CacheMessageSetting CacheMessageSetting
		{
			set
			{
				m_CacheMessageSetting = value;
			}
			get
			{
				return m_CacheMessageSetting;
			}
		}
		#endregion
	}

	/// <summary>
	/// Leaf holding one string; Clone shares it and Equals compares it ordinally, with null
	/// matching only null.
	/// </summary>
	public class AttentionSetting
	{
		#region メンバ変数
		private string m_Message;
		#endregion

		#region コンストラクタ
		public AttentionSetting()
		{
		}
		#endregion

		#region メソッド
		public AttentionSetting Clone()
		{
			AttentionSetting clone = new AttentionSetting();
			clone.Message = m_Message;

			return clone;
		}

		public bool Equals(AttentionSetting obj)
		{
			if (obj != null)
			{
				if ((m_Message == null && obj.Message  != null) || (m_Message != null && obj.Message == null))
				{
					return false;
				}
				if (( m_Message != null && obj.Message != null) && (!obj.Message.Equals(m_Message)))
				{
					return false;
				}

				return true;
			}
			return false;
		}
		#endregion

		#region プロパティ
		public string Message
		{
			set
			{
				m_Message = value;
			}
			get
			{
				return m_Message;
			}
		}
		#endregion
	}

	/// <summary>
	/// Pairs a title string with an optional CustomSetting, whose Clone and Equals are called only
	/// when it is non-null.
	/// </summary>
	public class Authentication
	{
		#region メンバ変数
		private string m_Title;
		private CustomSetting m_CustomSetting;
		#endregion

		#region コンストラクタ
		public Authentication()
		{
			m_CustomSetting = null;
		}
		#endregion

		#region メソッド
		public Authentication Clone()
		{
			Authentication clone = new Authentication();
			clone.Title = m_Title;
			if (m_CustomSetting != null)
			{
				clone.CustomSetting = m_CustomSetting.Clone();
			}

			return clone;
		}

		public bool Equals(Authentication obj)
		{
			if (obj != null)
			{
				if ((m_Title == null && obj.Title  != null) || (m_Title != null && obj.Title == null))
				{
					return false;
				}
				if (( m_Title != null && obj.Title != null) && (!obj.Title.Equals(m_Title)))
				{
					return false;
				}
				if ((m_CustomSetting == null && obj.CustomSetting  != null) || (m_CustomSetting != null && obj.CustomSetting == null))
				{
					return false;
				}
				if (( m_CustomSetting != null && obj.CustomSetting != null) && (!obj.CustomSetting.Equals(m_CustomSetting)))
				{
					return false;
				}

				return true;
			}
			return false;
		}
		#endregion

		#region プロパティ
		public string Title
		{
			set
			{
				m_Title = value;
			}
			get
			{
				return m_Title;
			}
		}
		public CustomSetting CustomSetting
		{
			set
			{
				m_CustomSetting = value;
			}
			get
			{
				return m_CustomSetting;
			}
		}
		#endregion
	}

	/// <summary>
	/// Same shape as AttentionSetting but a separate type, so CacheMessageSetting can hold one of
	/// each.
	/// </summary>
	public class AuthenticationTopScreenSetting
	{
		#region メンバ変数
		private string m_Message;
		#endregion

		#region コンストラクタ
		public AuthenticationTopScreenSetting()
		{
		}
		#endregion

		#region メソッド
		public AuthenticationTopScreenSetting Clone()
		{
			AuthenticationTopScreenSetting clone = new AuthenticationTopScreenSetting();
			clone.Message = m_Message;

			return clone;
		}

		public bool Equals(AuthenticationTopScreenSetting obj)
		{
			if (obj != null)
			{
				if ((m_Message == null && obj.Message  != null) || (m_Message != null && obj.Message == null))
				{
					return false;
				}
				if (( m_Message != null && obj.Message != null) && (!obj.Message.Equals(m_Message)))
				{
					return false;
				}

				return true;
			}
			return false;
		}
		#endregion

		#region プロパティ
		public string Message
		{
			set
			{
				m_Message = value;
			}
			get
			{
				return m_Message;
			}
		}
		#endregion
	}

	/// <summary>
	/// Groups two optional leaves; Clone copies each present one, and Equals needs both to match in
	/// presence and content.
	/// </summary>
	public class CacheMessageSetting
	{
		#region メンバ変数
		private AuthenticationTopScreenSetting m_AuthenticationTopScreenSetting;
		private AttentionSetting m_AttentionSetting;
		#endregion

		#region コンストラクタ
		public CacheMessageSetting()
		{
			m_AuthenticationTopScreenSetting = null;
			m_AttentionSetting = null;
		}
		#endregion

		#region メソッド
		public CacheMessageSetting Clone()
		{
			CacheMessageSetting clone = new CacheMessageSetting();
			if (m_AuthenticationTopScreenSetting != null)
			{
				clone.AuthenticationTopScreenSetting = m_AuthenticationTopScreenSetting.Clone();
			}
			if (m_AttentionSetting != null)
			{
				clone.AttentionSetting = m_AttentionSetting.Clone();
			}

			return clone;
		}

		public bool Equals(CacheMessageSetting obj)
		{
			if (obj != null)
			{
				if ((m_AuthenticationTopScreenSetting == null && obj.AuthenticationTopScreenSetting  != null) || (m_AuthenticationTopScreenSetting != null && obj.AuthenticationTopScreenSetting == null))
				{
					return false;
				}
				if (( m_AuthenticationTopScreenSetting != null && obj.AuthenticationTopScreenSetting != null) && (!obj.AuthenticationTopScreenSetting.Equals(m_AuthenticationTopScreenSetting)))
				{
					return false;
				}
				if ((m_AttentionSetting == null && obj.AttentionSetting  != null) || (m_AttentionSetting != null && obj.AttentionSetting == null))
				{
					return false;
				}
				if (( m_AttentionSetting != null && obj.AttentionSetting != null) && (!obj.AttentionSetting.Equals(m_AttentionSetting)))
				{
					return false;
				}

				return true;
			}
			return false;
		}
		#endregion

		#region プロパティ
		public AuthenticationTopScreenSetting AuthenticationTopScreenSetting
		{
			set
			{
				m_AuthenticationTopScreenSetting = value;
			}
			get
			{
				return m_AuthenticationTopScreenSetting;
			}
		}
		public AttentionSetting AttentionSetting
		{
			set
			{
				m_AttentionSetting = value;
			}
			get
			{
				return m_AttentionSetting;
			}
		}
		#endregion
	}

	/// <summary>
	/// One control entry: five strings shared by reference plus six optional sub-control objects,
	/// each cloned and compared only when present. Nothing here requires exactly one sub-control to
	/// be set; any combination, including none, is accepted.
	/// </summary>
	public class Control
	{
		#region メンバ変数
		private string m_CustomName;
		private string m_Message;
		private string m_ShortMessage;
		private string m_ID;
		private string m_Type;
		private ToggleControl m_ToggleControl;
		private TextControl m_TextControl;
		private StaticSelectionControl m_StaticSelectionControl;
		private StaticMultipleSelectionControl m_StaticMultipleSelectionControl;
		private StringSelectionControl m_StringSelectionControl;
		private SearchStringControl m_SearchStringControl;
		#endregion

		#region コンストラクタ
		public Control()
		{
			m_ToggleControl = null;
			m_TextControl = null;
			m_StaticSelectionControl = null;
			m_StaticMultipleSelectionControl = null;
			m_StringSelectionControl = null;
			m_SearchStringControl = null;
		}
		#endregion

		#region メソッド
		public Control Clone()
		{
			Control clone = new Control();
			clone.CustomName = m_CustomName;
			clone.Message = m_Message;
			clone.ShortMessage = m_ShortMessage;
			clone.ID = m_ID;
			clone.Type = m_Type;
			if (m_ToggleControl != null)
			{
				clone.ToggleControl = m_ToggleControl.Clone();
			}
			if (m_TextControl != null)
			{
				clone.TextControl = m_TextControl.Clone();
			}
			if (m_StaticSelectionControl != null)
			{
				clone.StaticSelectionControl = m_StaticSelectionControl.Clone();
			}
			if (m_StaticMultipleSelectionControl != null)
			{
				clone.StaticMultipleSelectionControl = m_StaticMultipleSelectionControl.Clone();
			}
			if (m_StringSelectionControl != null)
			{
				clone.StringSelectionControl = m_StringSelectionControl.Clone();
			}
			if (m_SearchStringControl != null)
			{
				clone.SearchStringControl = m_SearchStringControl.Clone();
			}

			return clone;
		}

		/// <summary>
		/// Checks the strings first, then the sub-controls, and returns false at the first
		/// mismatch; an ID of "a1" does not equal "A1".
		/// </summary>
		public bool Equals(Control obj)
		{
			if (obj != null)
			{
				if ((m_CustomName == null && obj.CustomName  != null) || (m_CustomName != null && obj.CustomName == null))
				{
					return false;
				}
				if (( m_CustomName != null && obj.CustomName != null) && (!obj.CustomName.Equals(m_CustomName)))
				{
					return false;
				}
				if ((m_Message == null && obj.Message  != null) || (m_Message != null && obj.Message == null))
				{
					return false;
				}
				if (( m_Message != null && obj.Message != null) && (!obj.Message.Equals(m_Message)))
				{
					return false;
				}
				if ((m_ShortMessage == null && obj.ShortMessage  != null) || (m_ShortMessage != null && obj.ShortMessage == null))
				{
					return false;
				}
				if (( m_ShortMessage != null && obj.ShortMessage != null) && (!obj.ShortMessage.Equals(m_ShortMessage)))
				{
					return false;
				}
				if ((m_ID == null && obj.ID  != null) || (m_ID != null && obj.ID == null))
				{
					return false;
				}
				if (( m_ID != null && obj.ID != null) && (!obj.ID.Equals(m_ID)))
				{
					return false;
				}
				if ((m_Type == null && obj.Type  != null) || (m_Type != null && obj.Type == null))
				{
					return false;
				}
				if (( m_Type != null && obj.Type != null) && (!obj.Type.Equals(m_Type)))
				{
					return false;
				}
				if ((m_ToggleControl == null && obj.ToggleControl  != null) || (m_ToggleControl != null && obj.ToggleControl == null))
				{
					return false;
				}
				if (( m_ToggleControl != null && obj.ToggleControl != null) && (!obj.ToggleControl.Equals(m_ToggleControl)))
				{
					return false;
				}
				if ((m_TextControl == null && obj.TextControl  != null) || (m_TextControl != null && obj.TextControl == null))
				{
					return false;
				}
				if (( m_TextControl != null && obj.TextControl != null) && (!obj.TextControl.Equals(m_TextControl)))
				{
					return false;
				}
				if ((m_StaticSelectionControl == null && obj.StaticSelectionControl  != null) || (m_StaticSelectionControl != null && obj.StaticSelectionControl == null))
				{
					return false;
				}
				if (( m_StaticSelectionControl != null && obj.StaticSelectionControl != null) && (!obj.StaticSelectionControl.Equals(m_StaticSelectionControl)))
				{
					return false;
				}
				if ((m_StaticMultipleSelectionControl == null && obj.StaticMultipleSelectionControl  != null) || (m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl == null))
				{
					return false;
				}
				if (( m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl != null) && (!obj.StaticMultipleSelectionControl.Equals(m_StaticMultipleSelectionControl)))
				{
					return false;
				}
				if ((m_StringSelectionControl == null && obj.StringSelectionControl  != null) || (m_StringSelectionControl != null && obj.StringSelectionControl == null))
				{
					return false;
				}
				if (( m_StringSelectionControl != null && obj.StringSelectionControl != null) && (!obj.StringSelectionControl.Equals(m_StringSelectionControl)))
				{
					return false;
				}
				if ((m_SearchStringControl == null && obj.SearchStringControl  != null) || (m_SearchStringControl != null && obj.SearchStringControl == null))
				{
					return false;
				}
				if (( m_SearchStringControl != null && obj.SearchStringControl != null) && (!obj.SearchStringControl.Equals(m_SearchStringControl)))
				{
					return false;
				}

				return true;
			}
			return false;
		}
		#endregion

		#region プロパティ
		public string CustomName
		{
			set
			{
				m_CustomName = value;
			}
			get
			{
				return m_CustomName;
			}
		}
		public string Message
		{
			set
			{
				m_Message = value;
			}
			get
			{
				return m_Message;
			}
		}
		public string ShortMessage
		{
			set
			{
				m_ShortMessage = value;
			}
			get
			{
				return m_ShortMessage;
			}
		}
		public string ID
		{
			set
			{
				m_ID = value;
			}
			get
			{
				return m_ID;
			}
		}
		public string Type
		{
			set
			{
				m_Type = value;
			}
			get
			{
				return m_Type;
			}
		}
		public ToggleControl ToggleControl
		{
			set
			{
				m_ToggleControl = value;
			}
			get
			{
				return m_ToggleControl;
			}
		}
		public TextControl TextControl
		{
			set
			{
				m_TextControl = value;
			}
			get
			{
				return m_TextControl;
			}
		}
		public StaticSelectionControl StaticSelectionControl
		{
			set
			{
				m_StaticSelectionControl = value;
			}
			get
			{
				return m_StaticSelectionControl;
			}
		}
		public StaticMultipleSelectionControl StaticMultipleSelectionControl
		{
			set
			{
				m_StaticMultipleSelectionControl = value;
			}
			get
			{
				return m_StaticMultipleSelectionControl;
			}
		}
		public StringSelectionControl StringSelectionControl
		{
			set
			{
				m_StringSelectionControl = value;
			}
			get
			{
				return m_StringSelectionControl;
			}
		}
		public SearchStringControl SearchStringControl
		{
			set
			{
				m_SearchStringControl = value;
			}
			get
			{
				return m_SearchStringControl;
			}
		}
		#endregion
	}

	/// <summary>
	/// The array may be null, empty or hold null slots, and Clone keeps each of these states.
	/// </summary>
	public class ControlList
	{
		#region メンバ変数
		/// <summary>
		/// Null until the first Add or an assignment through Control; null and an empty array are
		/// different states, and Equals tells them apart.
		/// </summary>
		private Control[] m_Control;
		#endregion

		#region コンストラクタ
		public ControlList()
		{
			m_Control = null;
		}
		#endregion

		#region メソッド
		/// <summary>
		/// Allocates an array of the same length and clones each non-null element at its own index,
		/// so null slots stay null in place; a null array stays null.
		/// </summary>
		public ControlList Clone()
		{
			ControlList clone = new ControlList();
			if (m_Control != null)
			{
				clone.Control = new Control[m_Control.Length];
				for (int i = 0; i < m_Control.Length; i++)
				{
					if (m_Control[i] != null)
					{
						clone.Control[i] = m_Control[i].Clone();
					}
				}
			}

			return clone;
		}

		/// <summary>
		/// The arrays must agree in nullness, then length, then element by element at the same
		/// index, so order matters: [A, B] does not equal [B, A].
		/// </summary>
		public bool Equals(ControlList obj)
		{
			if (obj != null)
			{
				if ((m_Control == null && obj.Control  != null) || (m_Control != null && obj.Control == null))
				{
					return false;
				}
				if ( m_Control != null && obj.Control != null)
				{
					if (m_Control.Length != obj.Control.Length)
					{
						return false;
					}
					for (int i = 0; i < m_Control.Length; i++)
					{
						if ((m_Control[i] == null && obj.Control[i] != null) || (m_Control[i] != null && obj.Control[i] == null))
						{
							return false;
						}
						if (( m_Control[i] != null && obj.Control[i] != null) && (!obj.Control[i].Equals(m_Control[i])))
						{
							return false;
						}
					}
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// Appends a clone of target, so later changes to the caller's object don't reach the list.
		/// Each existing element is also replaced by a fresh clone, so references obtained earlier
		/// through Control stop pointing into the list. A null target throws NullReferenceException
		/// at target.Clone().
		/// </summary>
		public int Add(Control target)
		{
			if (m_Control == null)
			{
				// Treats a missing array as empty, so the first Add yields a one-element array.
				m_Control = new Control[0];
			}
			Control[] temp = new Control[m_Control.Length + 1];
			for (int i = 0; i < m_Control.Length; i++)
			{
				if (m_Control[i] != null)
				{
					temp[i] = m_Control[i].Clone();
				}
			}
			temp[m_Control.Length] = target.Clone();
			m_Control = temp;

			// Returns the new item's index: with two items before the call, temp has length 3,
			// target lands at index 2, and 2 is returned.
			return m_Control.Length - 1;
		}

		/// <summary>
		/// Builds an array one shorter without the item at target; a null array or an index outside
		/// 0 to Length-1 returns without change or error. As in Add, surviving elements are cloned.
		/// </summary>
		public void RemoveAt(int target)
		{
			if (m_Control == null)
			{
				return;
			}

			if (target < 0 || target >= m_Control.Length)
			{
				return;
			}

			// index is the next write position in temp and advances only for kept slots. Example:
			// with Length 3 and target 1, i=0 writes temp[0], i=1 is skipped, and i=2 writes
			// temp[1].
			int index = 0;
			Control[] temp = new Control[m_Control.Length - 1];
			for (int i = 0; i < m_Control.Length; i++)
			{
				if (target != i)
				{
					if ((m_Control[i] != null) && (index < temp.Length))
					{
						temp[index] = m_Control[i].Clone();
					}
					// Also advances past null slots, so a null keeps its place in the shifted
					// order.
					index++;
				}
			}
			// Removing the only item leaves an empty array rather than null, so ArraySize reports
			// "0", yet Equals still differs from a list whose array is null.
			m_Control = temp;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// The setter does nothing, so any assigned value, including one read back from XML, is
		/// dropped, and the getter recomputes the count from the array. Example: three items give
		/// "3"; a null array gives "0".
		/// </summary>
		public string ArraySize
		{
			set
			{
			}
			get
			{
				if (m_Control == null)
				{
					return "0";
				}
				return m_Control.Length.ToString();
			}
		}
		/// <summary>
		/// With XmlElement on an array, XmlSerializer writes each item as a sibling Control element
		/// with no wrapping element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Control")]
		public Control[] Control
		{
			// Stores the caller's array as is, unlike Add and RemoveAt, so later changes to that
			// array show up in this list.
			set
			{
				m_Control = value;
			}
			get
			{
				return m_Control;
			}
		}
		#endregion
	}
}

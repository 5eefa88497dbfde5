/*
 * Holds the editable texts of an authentication screen and its input controls, and converts them
 * to and from wire objects in two namespaces. The To... methods produce ReqSetLanguageDataNS
 * types. The Parse, ToControl and ToSelection overloads that take a source read either namespace
 * into the object. AuthenticationScreenResource is the root: it owns the input controls, link and
 * custom buttons, cache messages and extra parameter screens. Every string starts as String.Empty,
 * and reading a source overwrites a field only when the source value is non-null. Subclasses call
 * the base conversion first and then fill their own nested section.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// One extra parameter input screen, made of an ID, long and short messages, and a single link
	/// button.
	/// </summary>
	public class AnyParameterScreenResource
	{
		private String m_ID;

		private String m_Message;

		private String m_ShortMessage;

		private LinkButtonResource m_LinkButton;


		public AnyParameterScreenResource()
		{
			this.m_ID = String.Empty;
			this.m_Message = String.Empty;
			this.m_ShortMessage = String.Empty;
			// A LinkButtonResource is created here so that ToScreenListScreen and both Parse
			// overloads can read and write LinkButton.ID and Name directly.
			this.m_LinkButton = new LinkButtonResource();
		}

		/// <summary>
		/// Builds a request-side screen entry whose link button list always holds exactly one
		/// button. That button is copied from LinkButton even when its ID and Name are still empty
		/// strings.
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen ToScreenListScreen()
		{
			ScreenListScreen scrScr = new ScreenListScreen() {ID = this.m_ID, Message = this.m_Message, ShortMessage = this.m_ShortMessage, ScreenListLinkButtonList = new ScreenListLinkButtonList()};

			ScreenListLinkButton lnkBtn = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton();

			lnkBtn.ID = this.LinkButton.ID;
			lnkBtn.Name = this.LinkButton.Name;

			scrScr.ScreenListLinkButtonList.Add(lnkBtn);

			return scrScr;
		}

		/// <summary>
		/// Merges a request-side screen entry into this object. A null field in source keeps the
		/// current value, so a partly filled source is layered over earlier data.
		/// </summary>
		public void Parse(ScreenListScreen source)
		{
			if(source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			if (source.ID != null)
			{
				this.m_ID = source.ID;
			}
			if (source.Message != null)
			{
				this.m_Message = source.Message;
			}

			if (source.ShortMessage != null)
			{
				this.m_ShortMessage = source.ShortMessage;
			}

			// The list wrapper and its inner array are checked separately. Only the first link
			// button is taken, and any further entries are ignored.
			if (source.ScreenListLinkButtonList != null && source.ScreenListLinkButtonList.ScreenListLinkButton != null)
			{
				this.m_LinkButton.ID = source.ScreenListLinkButtonList.ScreenListLinkButton[0].ID;
				this.m_LinkButton.Name = source.ScreenListLinkButtonList.ScreenListLinkButton[0].Name;
			}

		}

		/// <summary>
		/// Does the same merge from the response-side Screen type, whose buttons sit under
		/// LinkButtonList.LinkButton. The response mapper calls this for every ScreenList entry.
		/// </summary>
		public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			if (source.ID != null)
			{
				this.m_ID = source.ID;
			}
			if (source.Message != null)
			{
				this.m_Message = source.Message;
			}

			if (source.ShortMessage != null)
			{
				this.m_ShortMessage = source.ShortMessage;
			}

			if (source.LinkButtonList != null && source.LinkButtonList.LinkButton != null)
			{
				this.m_LinkButton.ID = source.LinkButtonList.LinkButton[0].ID;
				this.m_LinkButton.Name = source.LinkButtonList.LinkButton[0].Name;
			}

		}

		/// <summary>
		/// 指定画面のIDを取得・設定します
		/// </summary>
		public String ID
		{
			get
			{
				return this.m_ID;
			}
			set
			{
				this.m_ID = value;
			}
		}

		public String Message
		{
			get
			{
				return this.m_Message;
			}
			set
			{
				this.m_Message = value;
			}
		}

		public String ShortMessage
		{
			get
			{
				return this.m_ShortMessage;
			}
			set
			{
				this.m_ShortMessage = value;
			}
		}

		public LinkButtonResource LinkButton
		{
			get
			{
				return this.m_LinkButton;
			}
			set
			{
				this.m_LinkButton = value;
			}
		}
	}

	/// <summary>
	/// Typed wrapper over CollectionBase. Add returns the index the item was stored at, and the
	/// indexer casts the stored object back to AnyParameterScreenResource.
	/// </summary>
	public class AnyParameterScreenResourceCollection : System.Collections.CollectionBase
	{

		public AnyParameterScreenResourceCollection()
		{

		}

		public int Add(AnyParameterScreenResource anyParam)
        {
            return base.List.Add(anyParam);
        }

		public AnyParameterScreenResource this[int index]
        {
            get
			{
				return (AnyParameterScreenResource)base.List[index];
			}
        }
	}

	/// <summary>
	/// Root resource for one authentication screen in one panel language. It has no conversion
	/// methods of its own; GetAuthenticationScreenResourceRequest fills it from a response.
	/// </summary>
	public class AuthenticationScreenResource
	{
		private PanelLanguage m_Language;

		private InputControlResourceCollection m_InputControls;

		private String m_ID;

		private String m_Message;

		private String m_ShortMessage;

		private LinkButtonResource m_LinkButton;

		private String m_Title;

		private CustomButtonResource m_CustomButton;

		private AnyParameterScreenResourceCollection m_AnyParameterInputScreens;

		private CacheMessageSettingResource m_CacheMessageSetting;

		public AuthenticationScreenResource()
		{
			// English stays the language until a response's SpecifiedLanguage sets another.
			this.m_Language = PanelLanguage.English;
			this.m_InputControls = new InputControlResourceCollection();
			this.m_ID = String.Empty;
			this.m_Message = String.Empty;
			this.m_ShortMessage = String.Empty;
			this.m_LinkButton = new LinkButtonResource();
			this.m_Title = String.Empty;
			this.m_CustomButton = new CustomButtonResource();
			// Every nested object and collection exists from construction, so the response mapper
			// and callers can add items or set fields without creating them first.
			this.m_AnyParameterInputScreens = new AnyParameterScreenResourceCollection();
			this.m_CacheMessageSetting = new CacheMessageSettingResource();
		}
		public PanelLanguage Language
		{
			get
			{
				return this.m_Language;
			}
			set
			{
				this.m_Language = value;
			}
		}

		public InputControlResourceCollection InputControls
		{
			get
			{
				return this.m_InputControls;
			}
			set
			{
				this.m_InputControls = value;
			}
		}
		/// <summary>
		/// 指定画面のIDを取得・設定します
		/// </summary>
		public String ID
		{
			get
			{
				return this.m_ID;
			}
			set
			{
				this.m_ID = value;
			}
		}

		public String Message
		{
			get
			{
				return this.m_Message;
			}
			set
			{
				this.m_Message = value;
			}
		}

		public String ShortMessage
		{
			get
			{
				return this.m_ShortMessage;
			}
			set
			{
				this.m_ShortMessage = value;
			}
		}

		public LinkButtonResource LinkButton
		{
			get
			{
				return this.m_LinkButton;
			}
			set
			{
				this.m_LinkButton = value;
			}
		}

		public String Title
		{
			get
			{
				return this.m_Title;
			}
			set
			{
				this.m_Title = value;
			}
		}

		public CustomButtonResource CustomButton
		{
			get
			{
				return this.m_CustomButton;
			}
			set
			{
				this.m_CustomButton = value;
			}
		}

		public AnyParameterScreenResourceCollection AnyParameterInputScreens
		{
			get
			{
				return this.m_AnyParameterInputScreens;
			}
			set
			{
				this.m_AnyParameterInputScreens = value;
			}
		}

		public CacheMessageSettingResource CacheMessageSetting
		{
			get
			{
				return this.m_CacheMessageSetting;
			}
			set
			{
				this.m_CacheMessageSetting = value;
			}
		}

	}

	/// <summary>
	/// Two message texts, one for the authentication top screen and one for the attention setting.
	/// Each maps to a nested Message field of the wire object.
	/// </summary>
	public class CacheMessageSettingResource
	{
		private String m_AuthenticationTopScreenMessage;

		private String m_AttentionSettingMessage;

		public CacheMessageSettingResource()
		{
			this.m_AuthenticationTopScreenMessage = String.Empty;
			this.m_AttentionSettingMessage = String.Empty;
		}

		/// <summary>
		/// The nested object initializers carry no new. They therefore assign Message on the
		/// AuthenticationTopScreenSetting and AttentionSetting instances the new
		/// CacheMessageSetting already holds, rather than creating those instances.
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.CacheMessageSetting ToCache()
		{
			return new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.CacheMessageSetting() 
			{
				AuthenticationTopScreenSetting = { Message = this.m_AuthenticationTopScreenMessage },
				AttentionSetting = { Message = this.m_AttentionSettingMessage }
			};
		}

		/// <summary>
		/// Reads the request-side type. Each message is taken only when its setting wrapper is
		/// non-null, and its Message value is passed through ToString.
		/// </summary>
		public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.CacheMessageSetting source)
		{
			if(source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			if(source.AuthenticationTopScreenSetting != null)
			{
				this.m_AuthenticationTopScreenMessage = source.AuthenticationTopScreenSetting.Message.ToString();
			}
			if(source.AttentionSetting != null)
			{
				this.m_AttentionSettingMessage = source.AttentionSetting.Message.ToString();
			}
		}

		public String AuthenticationTopScreenMessage
		{
			get
			{
				return this.m_AuthenticationTopScreenMessage;
			}
			set
			{
				this.m_AuthenticationTopScreenMessage = value;
			}
		}

		public String AttentionSettingMessage
		{
			get
			{
				return this.m_AttentionSettingMessage;
			}
			set
			{
				this.m_AttentionSettingMessage = value;
			}
		}
	}

	/// <summary>
	/// ID and name pair for a custom button, mapped to the CustomSetting wire type of either
	/// namespace.
	/// </summary>
	public class CustomButtonResource
	{
		private String m_ID;

		private String m_Name;

		public CustomButtonResource()
		{
			this.m_ID = String.Empty;
			this.m_Name = String.Empty;
		}

		/// <summary>
		/// Produces a request-side CustomSetting from the current ID and Name.
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.CustomSetting ToCustomSetting()
		{
			return new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.CustomSetting() {ID = this.m_ID, Name = this.m_Name};
		}

		/// <summary>
		/// This overload reads a request-side CustomSetting into this object, keeping the current
		/// ID or Name where the source value is null.
		/// </summary>
		public void ToCustomSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.CustomSetting source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			if (source.ID != null )
			{
				this.m_ID = source.ID;
			}
			if (source.Name != null )
			{
				this.m_Name = source.Name;
			}

		}

		/// <summary>
		/// Response-side counterpart of the overload above, with the same rule that a null value
		/// keeps the current one.
		/// </summary>
		public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.CustomSetting source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			if (source.ID != null)
			{
				this.m_ID = source.ID;
			}
			if (source.Name != null)
			{
				this.m_Name = source.Name;
			}

		}

		/// <summary>
		/// Custom Buttonで指定された画面ID及び
		///  Custom Buttonで指定された文字列を画面上で表示するかどうかの指定。
		///  （表示するならば表示文字も）を取得・設定します
		/// </summary>
		public String ID
		{
			get
			{
				return this.m_ID;
			}
			set
			{
				this.m_ID = value;
			}
		}

		public String Name
		{
			get
			{
				return this.m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}

	}

	/// <summary>
	/// Common fields of one input control: custom name, messages, ID and control type. Each
	/// subclass fixes Type at construction, but the overloads that read a source overwrite Type
	/// from the source's Type string.
	/// </summary>
	public class InputControlResource
	{
		private String m_Name;

		private String m_Message;

		private String m_ShortMessage;

		private String m_ID;

		private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlType m_Type;

		public InputControlResource(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlType inputControlType)
		{
			this.m_Name = String.Empty;
			this.m_Message = String.Empty;
			this.m_ShortMessage = String.Empty;
			this.m_ID = String.Empty;
			this.m_Type = inputControlType;
		}

		/// <summary>
		/// Type is sent as the decimal string of the enum's underlying integer; an underlying value
		/// of 3, for example, becomes "3". Subclass overrides call this first and then attach their
		/// own section to the returned Control.
		/// </summary>
		public virtual DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control ToControl()
		{
			return new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control() { CustomName = this.m_Name, Message = this.m_Message, ShortMessage = this.m_ShortMessage, ID = this.m_ID, Type = ((int)this.m_Type).ToString() };
		}

		/// <summary>
		/// Reads a request-side Control. Type goes through int.Parse, which throws FormatException
		/// on a non-numeric string, and a numeric value outside the enum's named members is still
		/// cast without error. No subclass overrides this overload, so it reads only the base
		/// fields.
		/// </summary>
		public virtual void ToControl(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control source)
		{
			if(source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			if (source.CustomName != null)
			{
				this.m_Name = source.CustomName;
			}
			if (source.Message != null)
			{
				this.m_Message = source.Message;
			}

			if (source.ShortMessage != null)
			{
				this.m_ShortMessage = source.ShortMessage;
			}

			if (source.ID != null)
			{
				this.m_ID = source.ID;
			}

			if (source.Type != null)
			{
				this.m_Type = (InputControlType)int.Parse(source.Type);
			}
			
		}

		/// <summary>
		/// Response-side counterpart, used directly by the response mapper and through base calls
		/// from each subclass override. Type follows the same parsing rules.
		/// </summary>
		public virtual void ToControl(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			if (source.CustomName != null)
			{
				this.m_Name = source.CustomName;
			}
			if (source.Message != null)
			{
				this.m_Message = source.Message;
			}

			if (source.ShortMessage != null)
			{
				this.m_ShortMessage = source.ShortMessage;
			}

			if (source.ID != null)
			{
				this.m_ID = source.ID;
			}

			if (source.Type != null)
			{
				this.m_Type = (InputControlType)int.Parse(source.Type);
			}


		}

		public String Name
		{
			get
			{
				return this.m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}

		public String Message
		{
			get
			{
				return this.m_Message;
			}
			set
			{
				this.m_Message = value;
			}
		}

		public String ShortMessage
		{
			get
			{
				return this.m_ShortMessage;
			}
			set
			{
				this.m_ShortMessage = value;
			}
		}

		public String ID
		{
			get
			{
				return this.m_ID;
			}
			set
			{
				this.m_ID = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlType Type
		{
			get
			{
				return this.m_Type;
			}
			set
			{
				this.m_Type = value;
			}
		}

	}

	/// <summary>
	/// Typed CollectionBase wrapper for input controls. Items keep their runtime subclass, so
	/// callers can cast an entry back to read subclass fields.
	/// </summary>
	public class InputControlResourceCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Default value given to Limit.
		/// </summary>
		private const int SIZE_LIMIT = 6;

		private int m_Limit;

		public InputControlResourceCollection()
		{
			this.m_Limit = SIZE_LIMIT;
		}

		/// <summary>
		/// Appends without consulting Limit and returns the new item's index.
		/// </summary>
		public int Add(InputControlResource inpRes)
        {
            return base.List.Add(inpRes);
        }

        public InputControlResource this[int index]
        {
            get
			{
				return (InputControlResource)base.List[index];
			}
        }

		/// <summary>
		/// Set to 6 at construction; this class only stores the value and returns it.
		/// </summary>
		public int Limit
		{
			get
			{
				return this.m_Limit;
			}
			set
			{
				this.m_Limit = value;
			}
		}
    }

	/// <summary>
	/// Link button ID and name, with a conversion to the request-side LinkButton and parsing from
	/// either namespace's LinkButton.
	/// </summary>
	public class LinkButtonResource
	{
		private String m_ID;

		private String m_Name;

		public LinkButtonResource()
		{
			this.m_ID = String.Empty;
			this.m_Name = String.Empty;
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton ToLink()
		{
			return new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton() { ID = this.m_ID, Name = this.m_Name };
		}

		/// <summary>
		/// Both Parse overloads merge: a null ID or Name in source keeps the current value.
		/// </summary>
		public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton source)
		{
			if(source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			if(source.ID != null)
			{
				this.m_ID = source.ID;
			}
			if(source.Name != null)
			{
				this.m_Name = source.Name;
			}
		}

		public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			if (source.ID != null)
			{
				this.m_ID = source.ID;
			}
			if (source.Name != null)
			{
				this.m_Name = source.Name;
			}

		}

		/// <summary>
		/// リンクボタンで指定された画面ID及び
		/// リンクボタンで指定された文字列を画面上で表示するかどうかの指定。（表示するならば表示文字も）を取得・設定します
		/// </summary>
		public String ID
		{
			get
			{
				return this.m_ID;
			}
			set
			{
				this.m_ID = value;
			}
		}

		public String Name
		{
			get
			{
				return this.m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}

	}

	/// <summary>
	/// Search-string control that adds a list button ID and name to the common control fields. It
	/// is always constructed with type SearchString.
	/// </summary>
	public class SearchStringControlResource : InputControlResource
	{
		private String m_ListButtonID;

		private String m_ListButtonName;

		public SearchStringControlResource()
			: base(InputControlType.SearchString)
		{
			this.m_ListButtonID = String.Empty;
			this.m_ListButtonName = String.Empty;
		}

		/// <summary>
		/// Builds the base Control, then attaches a new SearchStringControl. Its ListButton carries
		/// the two list button values, which are empty strings unless set.
		/// </summary>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control ToControl()
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control retval = base.ToControl();
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.SearchStringControl sscRet = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.SearchStringControl();

			
			sscRet.ListButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ListButton();
			sscRet.ListButton.ID = this.m_ListButtonID;
			sscRet.ListButton.Name = this.m_ListButtonName;

			retval.SearchStringControl = sscRet;

			return retval;

		}

		/// <summary>
		/// Base fields, including Type, are copied first. The list button values are merged only
		/// when both SearchStringControl and its ListButton are present, and each value must also
		/// be non-null.
		/// </summary>
		public override void ToControl(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control source)
		{
			if(source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			base.ToControl(source);
			if (source.SearchStringControl != null && source.SearchStringControl.ListButton != null)
			{
				if (source.SearchStringControl.ListButton.ID != null)
				{
					this.m_ListButtonID = source.SearchStringControl.ListButton.ID;
				}
				if (source.SearchStringControl.ListButton.Name != null)
				{
					this.m_ListButtonName = source.SearchStringControl.ListButton.Name;
				}
			}
			
		}

		/// <summary>
		/// ユーザーの入力チェックボタン　文字列リストで指定された画面ID及び
		///  ユーザーの入力チェックボタン　文字列リストで指定された文字列を画面上で表示するかどうかの指定。
		///  （表示するならば表示文字も）を取得・設定します
		/// </summary>
		public String ListButtonID
		{
			get
			{
				return this.m_ListButtonID;
			}
			set
			{
				this.m_ListButtonID = value;
			}
		}

		public String ListButtonName
		{
			get
			{
				return this.m_ListButtonName;
			}
			set
			{
				this.m_ListButtonName = value;
			}
		}

	}

	/// <summary>
	/// ID and name pair for one option of a selection control.
	/// </summary>
	public class SelectionResource
	{
		private String m_ID;

		private String m_Name;

		public SelectionResource()
		{
			this.m_ID = String.Empty;
			this.m_Name = String.Empty;
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection ToSelection()
		{
			return new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection() {ID = this.m_ID, Name = this.m_Name};
		}

		/// <summary>
		/// Reads a response-side Selection into this object, keeping the current values where
		/// source fields are null.
		/// </summary>
		public void ToSelection(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			if (source.ID != null)
			{
				this.m_ID = source.ID;
			}
			if (source.Name != null)
			{
				this.m_Name = source.Name;
			}
		}

		public String ID
		{
			get
			{
				return this.m_ID;
			}
			set
			{
				this.m_ID = value;
			}
		}

		public String Name
		{
			get
			{
				return this.m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}

	}

	/// <summary>
	/// Typed CollectionBase wrapper holding a selection control's options in the order they were
	/// added.
	/// </summary>
	public class SelectionResourceCollection : System.Collections.CollectionBase
	{

		public SelectionResourceCollection()
		{

		}

		public int Add(SelectionResource selRes)
        {
			return base.List.Add(selRes);
		}

		public SelectionResource this[int index]
        {
            get
			{
				return (SelectionResource)base.List[index];
			}
        }

	}

	/// <summary>
	/// Multiple-choice selection control whose options are held in Selections.
	/// </summary>
	public class StaticMultipleSelectionControlResource : InputControlResource
	{
		private SelectionResourceCollection m_Selections;

		public StaticMultipleSelectionControlResource()
			: base(InputControlType.StaticMultipleSelection)
		{
			this.m_Selections = new SelectionResourceCollection();
		}

		/// <summary>
		/// Each option is converted in collection order into a newly created SelectionList. An
		/// empty Selections therefore still yields an empty list rather than no list.
		/// </summary>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control ToControl()
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control retval = base.ToControl();

			retval.StaticMultipleSelectionControl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.StaticMultipleSelectionControl();
			retval.StaticMultipleSelectionControl.SelectionList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.SelectionList();

			foreach (SelectionResource selRes in this.m_Selections)
			{
				retval.StaticMultipleSelectionControl.SelectionList.Add(selRes.ToSelection());
			}

			return retval;
		}

		/// <summary>
		/// Options are read only when the control section, its SelectionList and the inner
		/// Selection array are all non-null. They are appended to the existing Selections, so
		/// calling this twice on one object adds every option twice.
		/// </summary>
		public override void ToControl(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control source)
		{
			if(source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			base.ToControl(source);
			if (source.StaticMultipleSelectionControl != null && source.StaticMultipleSelectionControl.SelectionList != null && source.StaticMultipleSelectionControl.SelectionList.Selection != null)
			{
				foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection s in source.StaticMultipleSelectionControl.SelectionList.Selection)
				{
					SelectionResource selRes = new SelectionResource();
					selRes.ToSelection(s);
					this.m_Selections.Add(selRes);
				}
			}
		}

		public SelectionResourceCollection Selections
		{
			get
			{
				return this.m_Selections;
			}
			set
			{
				this.m_Selections = value;
			}
		}

	}

	/// <summary>
	/// Single-choice selection control, built the same way as the multiple-selection resource but
	/// mapped to StaticSelectionControl.
	/// </summary>
	public class StaticSelectionControlResource : InputControlResource
	{
		private SelectionResourceCollection m_Selections;

		public StaticSelectionControlResource()
			: base(InputControlType.StaticSelection)
		{
			this.m_Selections = new SelectionResourceCollection();
		}

		/// <summary>
		/// Converts every option in order into a new SelectionList under StaticSelectionControl, so
		/// zero options give an empty list.
		/// </summary>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control ToControl()
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control retval = base.ToControl();

			retval.StaticSelectionControl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.StaticSelectionControl();
			retval.StaticSelectionControl.SelectionList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.SelectionList();

			foreach (SelectionResource selRes in this.m_Selections)
			{
				retval.StaticSelectionControl.SelectionList.Add(selRes.ToSelection());
			}

			return retval;
		}

		/// <summary>
		/// After the base fields are copied, parsed options are appended to Selections. A list that
		/// already has entries is extended, and repeated calls duplicate options.
		/// </summary>
		public override void ToControl(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control source)
		{
			if(source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}
	
			base.ToControl(source);
			if (source.StaticSelectionControl != null && source.StaticSelectionControl.SelectionList != null && source.StaticSelectionControl.SelectionList.Selection != null)
			{
				foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection s in source.StaticSelectionControl.SelectionList.Selection)
				{
					SelectionResource selRes = new SelectionResource();
					selRes.ToSelection(s);
					this.m_Selections.Add(selRes);
				}
			}
		}

		public SelectionResourceCollection Selections
		{
			get
			{
				return this.m_Selections;
			}
			set
			{
				this.m_Selections = value;
			}
		}
	}

}

using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// PanelScreenCollection.
	/// </summary>
	public class PanelScreenCollection : CollectionBase
	{
		#region private member variables

		/// <summary>
		/// Private lock object exposed through SyncRoot so that callers can lock it around
		/// multi-step work, such as a check followed by an add.
		/// </summary>
		object	m_SyncRoot = null;

		#endregion

		#region constructor

		public PanelScreenCollection()
		{
			m_SyncRoot = new object();
		}

		#endregion

		#region public methods

		public int Add(PanelScreen panelScreen)
		{
			lock (m_SyncRoot)
			{
				return List.Add(panelScreen);
			}
		}

		public void Remove(PanelScreen panelScreen)
		{
			lock(m_SyncRoot)
			{
				List.Remove(panelScreen);
			}
		}

		public void Insert(int index,PanelScreen panelScreen)
		{
			// Unlike Add and Remove, Insert takes no lock, so it is not serialized with the other
			// members.
			List.Insert(index,panelScreen);
		}

		public bool ContainsKey(string screenID)
		{
			// Searches by screen id, so it is a linear scan, and a null id matches only a screen
			// whose id is null.
			return (this[screenID] != null);
		}

		#endregion

		#region properties

		public PanelScreen this[int index] 
		{
			get
			{
				lock (m_SyncRoot)
				{
					Object cts = List[index];
					return (PanelScreen)cts;
				}
			}
			set
			{
				lock(m_SyncRoot)
				{
					List[index] = value;
				}
			}
		}


		public PanelScreen this[string screenID] 
		{
			get
			{
				lock (m_SyncRoot)
				{
					// Returns the first screen with the id, so for duplicate ids later ones cannot
					// be reached by id. Returns null when none matches.
					foreach (PanelScreen s in List)
					{
						if (s.ID == screenID)
						{
							return s;
						}
					}
				}
				return null;
			}
		}


		public object SyncRoot
		{
			get
			{
				return m_SyncRoot;
			}
		}

		#endregion
	}

	/// <summary>
	/// Base class of the screens shown on the control panel.
	/// </summary>
	public abstract class PanelScreen
	{
		#region Private Members

		string					m_ID;
		string					m_Message;
		PanelLanguage			m_Language;

		#endregion

		#region Protected Members

		protected PanelScreenType		m_Type;
		protected PanelScreenDataType	m_DataType;

		#endregion

		#region Constructor

		/// <summary>
		/// initialize PanelScreen.
		/// </summary>
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		public PanelScreen(string id, string message)
		{
			// Goes through the ID setter rather than the field, so an invalid id makes every
			// constructor throw.
			ID = id;
			m_Message = message;
			m_Language = PanelLanguage.English;
		}

		#endregion

		#region Abstract Members

		/// <summary>
		/// Get the id of the screen that follows the given control.
		/// </summary>
		/// <param name="controlID"> control id.</param>
		/// <returns>next screen id, or null</returns>
		public abstract string GetNextScreenID(string controlID);

		#endregion

		#region Propertys

		/// <summary>
		/// Screen ID (1 to 16 characters)
		/// </summary>
		public string ID
		{
			get	{ return m_ID; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				// The length is measured after trimming, but the untrimmed value is stored, so " A
				// " passes as one character and keeps its spaces.
				int length = value.Trim().Length;
				if (length < 1 || length > 16)
				{
					throw new ArgumentOutOfRangeException("value");
				}
				m_ID = value;
			}
		}

		/// <summary>
		/// <see cref="PanelScreenType" />
		/// </summary>
		public PanelScreenType Type
		{
			get	{ return m_Type; }
		}

		/// <summary>
		/// <see cref="PanelScreenDataType" />
		/// </summary>
		public PanelScreenDataType DataType
		{
			get	{ return m_DataType; }
		}

		/// <summary>
		/// Screen Message
		/// </summary>
		public string Message
		{
			get	{ return m_Message; }
			set	{ m_Message = value; }
		}

		/// <summary>
		/// <see cref="LangCode" />
		/// </summary>
		public LangCode LangCode
		{
			// The cast assumes LangCode and PanelLanguage share underlying values; both properties
			// read and write the same field.
			set	{ m_Language = (PanelLanguage)value; }
			get	{ return (LangCode)m_Language; }
		}

		/// <summary>
		/// <see cref="PanelLanguage" />
		/// </summary>
		public PanelLanguage Language
		{
			get	{ return m_Language; }
			set	{ m_Language = value; }
		}

		#endregion
	}
}

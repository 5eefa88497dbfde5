using System.IO;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// Screen for custom graphic design.
	/// </summary>
	public class BitmapScreen : MessageScreen
	{
		#region Const Variables
		/// <summary>
		/// Default name of the data file; the default constructor gives the screen an empty path,
		/// so FilePath must be set before GetFileStream is called.
		/// </summary>
		public const string BITMAP_FILENAME = "Bitmap.dat";
		#endregion
		
		#region Private Members

		BitmapInfo m_BitmapInfo = null;
		string m_FileName = null;
		string m_FilePath = null;

		#endregion
		
		#region Constructor

		/// <summary>
		/// initialize BitmapScreen with id "Bitmap", message "Bitmap Screen", filePath "string.Empty".
		/// </summary>
		public BitmapScreen() : this("Bitmap", "Bitmap Screen", string.Empty)
		{
		}

		/// <summary>
		/// initialize BitmapScreen.
		/// </summary>
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		/// <param name="filePath"> redirect dat file path.</param>
		public BitmapScreen(string id, string message, string filePath) : base(id,message)
		{
			// The type and data type set by MessageScreen are overwritten here, so this screen
			// reports Bitmap for both.
			m_Type = PanelScreenType.Bitmap;
			m_DataType = PanelScreenDataType.Bitmap;
			m_BitmapInfo = new BitmapInfo();
			m_FileName = BITMAP_FILENAME;
			m_FilePath = filePath;
		}

		#endregion

		#region Public method

		/// <summary>
		/// Get File Stream
		/// </summary>
		/// <returns>File Stream</returns>
		public Stream GetFileStream()
		{			
			// Opens the file for reading while allowing other readers. It throws if the path is
			// empty, null or missing, and the caller owns the stream and must dispose it.
			return new FileStream(m_FilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
		}

		#endregion

		#region Propertys

		/// <summary>
		/// <see cref="BitmapInfo" />
		/// </summary>
		public BitmapInfo BitmapInfo
		{
			get	{ return m_BitmapInfo; }
		}

		/// <summary>
		/// File Name
		/// </summary>
		public string FileName
		{
			get	{ return m_FileName; }
			set	{ m_FileName = value; }			
		}

		/// <summary>
		/// File Path
		/// </summary>
		public string FilePath
		{
			get	{ return m_FilePath; }
			set	{ m_FilePath = value; }			
		}

		#endregion
	}
}

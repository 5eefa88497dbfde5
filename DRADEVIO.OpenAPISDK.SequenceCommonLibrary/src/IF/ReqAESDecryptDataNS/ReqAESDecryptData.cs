using System;
using System.Xml.Serialization;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ReqAESDecryptDataNS
{
	/// <summary>
	/// Data parameters to be transferred from the AES-encrypted data Trust Project. 
	/// </summary>
	public class ReqAESDecryptData : DataModelsBase
	{
		/// <summary>
		/// m_FileStream var
		/// </summary>
		private Stream m_FileStream;
		/// <summary>
		/// m_Key var
		/// </summary>
		private string m_Key;
		/// <summary>
		/// m_IV var
		/// </summary>
		private string m_IV;

        /// <summary>
        /// The constructor of the ReqAESDecryptData class. 
        /// </summary>
        public ReqAESDecryptData()
        {
        }

        /// <summary>
        /// Convert from Class to XML Document. 
        /// </summary>
        /// <returns>XML document</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Convert from XML Document to Class. 
        /// </summary>
        /// <param name="s">XML Document</param>
        /// <returns>ReqAESDecryptData</returns>
        public ReqAESDecryptData XmlDeserialize(string s)
        {
            return (ReqAESDecryptData)base.XmlDeserialize(s);
        }

		/// <summary>
		/// Perform a deep copy of the ReqAESDecryptData 
		/// </summary>
		/// <returns>Copy of this ReqAESDecryptData</returns>
        public ReqAESDecryptData Clone()
		{
            ReqAESDecryptData copyInstance = new ReqAESDecryptData();
			// The stream is shared between original and copy; only the reference is copied.
			copyInstance.FileStream = this.m_FileStream;
			// Key and IV are strings, so copying the reference gives an independent value.
			copyInstance.Key = this.m_Key;
			copyInstance.IV = this.m_IV;
			return copyInstance;
		}

		/// <summary>
		/// Answer whether the object matches ReqAESDecryptData. 
		/// </summary>
		/// <param name="obj">Object to check ReqAESDecryptData against. </param>
		/// <returns>true if matched. false if not matched. </returns>
        public bool Equals(ReqAESDecryptData obj)
		{
			if(obj != null)
			{
				//FileStream
                if(this.m_FileStream == null && obj.FileStream != null || this.m_FileStream != null && obj.FileStream == null)
                { 
                    return false; 
                }
				if(this.m_FileStream != null && obj.FileStream != null)
				{
                    // Streams compare by reference, not by content.
                    if (!obj.FileStream.Equals(this.m_FileStream)) { return false; }
				}
				//Key
                if (this.m_Key == null && obj.Key != null || this.m_Key != null && obj.Key == null)
                { 
                    return false; 
                }
                if (this.m_Key != null && obj.Key != null)
                {
                    if (!obj.Key.Equals(this.m_Key)) { return false; }
                }
				//IV
                if (this.m_IV == null && obj.IV != null || this.m_IV != null && obj.IV == null)
                { 
                    return false; 
                }
                if (this.m_IV != null && obj.IV != null)
                {
                    if (!obj.IV.Equals(this.m_IV)) { return false; }
                }
				return true;
			}
			return false;
		}
		/// <summary>
		///     <para>Get or set a property value of FileStream. </para>
		/// </summary>
		[XmlIgnore]
		public Stream FileStream
		{
			// XmlIgnore on this property keeps the stream out of the XML; after a round trip it is
			// null and Equals with the source fails when the source had a stream.
			get { return m_FileStream; }
			set { m_FileStream = value; }
		}
		/// <summary>
		///     <para>Get or set a property value of Key. </para>
		/// </summary>
		/// <value>Key value. </value>
		public string Key
		{
			get { return m_Key; }
			set { m_Key = value; }
		}
		/// <summary>
		///     <para>Get or set a property value of IV. </para>
		/// </summary>
		public string IV
		{
			get { return m_IV; }
			set { m_IV = value; }
		}
	}
}

using System;
using System.Xml.Serialization;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResAESDecryptDataNS
{
	/// <summary>
	/// Convert of AES encrypted data Trust Project's return value. 
	/// </summary>
	public class ResAESDecryptData : DataModelsBase
	{
		/// <summary>
		/// m_FileStream
		/// </summary>
		private Stream m_FileStream;
        /// <summary>
        /// The constructor of ResAESDecryptData class. 
        /// </summary>
        public ResAESDecryptData()
        {
        }

        /// <summary>
        /// Convert from Class to XML Document. 
        /// </summary>
        /// <returns>XML Document</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Convert from XML Document to Class. 
        /// </summary>
        /// <param name="s">XML Document</param>
        /// <returns>ResAESDecryptData</returns>
        public ResAESDecryptData XmlDeserialize(string s)
        {
            return (ResAESDecryptData)base.XmlDeserialize(s);
        }

		/// <summary>
		/// Create copy of instance 
		/// </summary>
		/// <returns>Copy instance</returns>
        public ResAESDecryptData Clone()
		{
            ResAESDecryptData copyInstance = new ResAESDecryptData();
			// The stream reference is shared, not copied; reading or closing it through the copy
			// affects this instance too.
			copyInstance.FileStream = this.m_FileStream;
			return copyInstance;
		}

		/// <summary>
		/// Compare instance 
		/// </summary>
		/// <param name="obj">Compare target instance</param>
		/// <returns>true:match false:Does not match</returns>
        public bool Equals(ResAESDecryptData obj)
		{
			// A null argument returns false.
			if(obj != null)
			{
				//FileStream
                if(this.m_FileStream == null && obj.FileStream != null || this.m_FileStream != null && obj.FileStream == null)
                { 
                    return false; 
                }
				if(this.m_FileStream != null && obj.FileStream != null)
				{
                    // Stream comparison is by reference, so two streams with the same content are
                    // still unequal.
                    if (!obj.FileStream.Equals(this.m_FileStream)) { return false; }
				}

				return true;
			}
			return false;
		}
		/// <summary>
		///     <para>You can get or set a property value of FileStream. </para>	
		/// </summary>
		public Stream FileStream
		{
			get { return m_FileStream; }
			set { m_FileStream = value; }
		}
	}
}

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.BoxSettingNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Receive box settings
    /// </summary>
    public class BoxSetting
    {
        /// <summary>
        /// Box ID
        /// </summary>
        private int m_BoxID;
        /// <summary>
        /// Document ID
        /// </summary>
        private int m_DocumentID;

        /// <summary>
        /// Set reception box by numerical value
        /// </summary>
        /// <param name="boxID">Box ID</param>
        /// <param name="documentID">Document ID</param>
        public BoxSetting(int boxID, int documentID)
        {
            // Values are stored without range checks.
            this.m_BoxID = boxID;
            this.m_DocumentID = documentID;
        }

        /// <summary>
        /// Set reception box with character string
        /// </summary>
        /// <param name="boxID">Box ID</param>
        /// <param name="documentID">Document ID</param>
        public BoxSetting(string boxID, string documentID)
        {
            // int.Parse throws on null, on non-numeric text and on values outside the int range.
            this.m_BoxID = int.Parse(boxID);
            this.m_DocumentID = int.Parse(documentID);
        }

        /// <summary>
        /// IF Convert to BoxSetting
        /// </summary>
        /// <returns>Converted BoxSetting</returns>
        public IF.Common.BoxSettingNS.BoxSetting ToBoxSetting()
        {
            IF.Common.BoxSettingNS.BoxSetting obj = new IF.Common.BoxSettingNS.BoxSetting();
            // The round trip normalizes the text. For example, "007" parses to 7 and is written
            // back as "7".
            obj.BoxID = this.m_BoxID.ToString();
            obj.DocID = this.m_DocumentID.ToString();
            return obj;
        }

        /// <summary>
        /// Convert IF BoxSetting to BoxSetting
        /// </summary>
        /// <param name="source">IF BoxSetting to convert</param>
        /// <exception cref="System.ArgumentNullException">
        ///     Source argument is null.
        /// </exception>
        public void Parse(IF.Common.BoxSettingNS.BoxSetting source)
        {
            // The null check comes first, so a null argument fails before any field changes.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // If DocID fails to parse after BoxID has succeeded, BoxID is already overwritten.
            this.m_BoxID = int.Parse(source.BoxID);
            this.m_DocumentID = int.Parse(source.DocID);
        }

        /// <summary>
        /// Box ID
        /// </summary>
        public int BoxID { get { return this.m_BoxID; } }
        /// <summary>
        /// Document ID
        /// </summary>
        public int DocumentID { get { return this.m_DocumentID; } }
    }
}

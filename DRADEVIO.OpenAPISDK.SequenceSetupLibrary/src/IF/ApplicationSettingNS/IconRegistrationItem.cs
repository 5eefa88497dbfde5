/*
 * Holds one icon's file path, number and registration status, plus a typed list of such items
 * built on CollectionBase.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class IconRegistrationItem
    {
        private string m_IconFilePath;
        private int m_IconNumber;
        private StatusInfo m_IconRegistrationStatus;

        public IconRegistrationItem()
        {
            // The status starts as a new object rather than null; path stays null and number stays
            // 0 until set.
            m_IconRegistrationStatus = new StatusInfo();
        }

        public string IconFilePath
        {
            get { return m_IconFilePath; }
            set { m_IconFilePath = value; }
        }
        public int IconNumber
        {
            get { return m_IconNumber; }
            set { m_IconNumber = value; }
        }
        /// <summary>
        /// アイコン登録ステータス。
        /// </summary>
        public StatusInfo IconRegistrationStatus
        {
            get { return m_IconRegistrationStatus; }
            set { m_IconRegistrationStatus = value; }
        }
    }
    /// <summary>
    /// Only adding and reading are typed here. An index outside 0..Count-1 throws
    /// ArgumentOutOfRangeException from CollectionBase.
    /// </summary>
    public class IconRegistrationItemCollection : System.Collections.CollectionBase
    {
        public IconRegistrationItemCollection()
            : base()
        {
        }
        public int Add(IconRegistrationItem value)
        {
            // Returns the zero-based position of the added item. The same item can be added more
            // than once, since nothing checks for duplicates.
            return List.Add(value);
        }
        public IconRegistrationItem this[int index]
        {
            get { return (IconRegistrationItem)List[index]; }
        }
    }
}

/*
 * Holds the group number that GetGroupIconRequest sends and reads back as GroupNo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class GroupingSetting
    {
        private int m_GroupNo;

        public int GroupNo
        {
            get { return m_GroupNo; }
            set { m_GroupNo = value; }
        }


        public GroupingSetting()
        {
        }

    }
}

/*
 * Reports remaining space for each application group as a list of entries, each pairing a group
 * type with a size kept as text. RemainingContentAreaInfo owns the list, starting either empty or
 * with a collection passed in, and its setter can replace it.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class ApplicationGroupInfo
    {
        private GroupNoType m_GroupNoType;
        private string m_RemainingSize;
        /// <summary>
        /// The size is stored as the given string without parsing, so callers must convert it
        /// themselves before doing arithmetic.
        /// </summary>
        public ApplicationGroupInfo(string remainingSize, GroupNoType GroupNoType)
        {
            m_RemainingSize = remainingSize;
            m_GroupNoType = GroupNoType;
        }
        public GroupNoType GroupNoType
        {
            get { return m_GroupNoType; }
        }

        public string RemainingSize
        {
            get { return m_RemainingSize; }
        }
    }

    public class ApplicationGroupInfoCollection : CollectionBase
    {
        public ApplicationGroupInfoCollection()
        {
        }
        public int Add(ApplicationGroupInfo value)
        {
            return List.Add(value);
        }
        public void Remove(ApplicationGroupInfo info)
        {
            List.Remove(info);
        }
        public ApplicationGroupInfo this[int index]
        {
            get { return (ApplicationGroupInfo)this.List[index]; }
        }
    }

    public class RemainingContentAreaInfo
    {
        private ApplicationGroupInfoCollection m_ApplicationGroup;

        /// <summary>
        /// 引数なしコストラクタ
        /// </summary>
        public RemainingContentAreaInfo()
        {
            m_ApplicationGroup = new ApplicationGroupInfoCollection();
        }

        /// <summary>
        /// Stores browserinputdevices, the group collection, by reference, so the caller's later
        /// changes to it show here; null is accepted.
        /// </summary>
        public RemainingContentAreaInfo(ApplicationGroupInfoCollection browserinputdevices)
        {
            m_ApplicationGroup = browserinputdevices;
        }

        /// <summary>
        /// DRAM's usable space for each usage 
        /// </summary>
        public ApplicationGroupInfoCollection ApplicationGroup
        {
            get { return m_ApplicationGroup; }
            set { m_ApplicationGroup = value; }
        }
    }
}

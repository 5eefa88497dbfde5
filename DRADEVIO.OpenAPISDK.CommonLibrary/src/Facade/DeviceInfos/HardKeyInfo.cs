/*
 * Keeps an ordered list of panel hard key types that allows duplicates; Add appends, and Remove
 * deletes only the first equal entry and does nothing if none is present.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class HardKeyInfo
    {
        private List<PanelHardKeyType> m_panelHardKeyList;
        public HardKeyInfo()
        {
            m_panelHardKeyList = new List<PanelHardKeyType>();
        }
        public void Add(PanelHardKeyType value)
        {
            m_panelHardKeyList.Add(value);
        }
        public void Remove(PanelHardKeyType info)
        {
            m_panelHardKeyList.Remove(info);
        }
        public List<PanelHardKeyType> PanelHardKeyList { get { return m_panelHardKeyList; } set { m_panelHardKeyList = value; } }
    }
}

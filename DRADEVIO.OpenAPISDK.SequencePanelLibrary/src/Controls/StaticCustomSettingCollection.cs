using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// StaticCustomSetting collection class
    /// </summary>
    public class StaticCustomSettingCollection : CollectionBase
    {
        /// <summary>
        /// Limit	a number of collection members
        /// </summary>
        private int m_Limit;

        /// <summary>
        /// Constructor
        /// </summary>
        public StaticCustomSettingCollection()
        {
        }

        /// <summary>
        /// Add	a	StaticCustomSetting to	the	collection
        /// </summary>
        /// <param name="customSetting">CustomSettingControl to	add</param>
        /// <returns></returns>
        public int Add(StaticCustomSetting customSetting)
        {
            // Add does not check Limit; the value is only stored and returned by the Limit
            // property.
            return this.List.Add(customSetting);
        }

        /// <summary>
        /// Remove a StaticCustomSetting from the collection
        /// </summary>
        /// <param name="customSetting">CustomSettingControl to be removed</param>
        public void Remove(StaticCustomSetting customSetting)
        {
            this.List.Remove(customSetting);
        }

        /// <summary>
        /// Access an member by index
        /// </summary>
        /// <param name="index">index number</param>
        /// <returns>A	member	of the collection</returns>
        public StaticCustomSetting this[int index]
        {
            get
            {
                return (StaticCustomSetting)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// Access an member by control ID
        /// </summary>
        /// <param name="controlID">ID of the member</param>
        /// <returns>Member with	matching ID</returns>
        public StaticCustomSetting this[string controlID]
        {
            get
            {
                foreach (var c in List)
                {
                    StaticCustomSetting customSetting = (StaticCustomSetting)c;
                    if (customSetting.ID == controlID)
                    {
                        return customSetting;
                    }
                }
                // A null result means no setting has that ID; when IDs are duplicated, the first
                // match is returned.
                return null;
            }
        }

        /// <summary>
        /// Gets a number of collection members
        /// </summary>
        public int Limit
        {
            get
            {
                return m_Limit;
            }

            set
            {
                m_Limit = value;
            }
        }
    }
}

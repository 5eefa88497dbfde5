/*
 * Keeps an array of strings serialized as repeated PhotoSize elements. Add and RemoveAt build a
 * new array for every change, Clone copies it, and Equals checks the length and then each entry. A
 * null array and an empty one both show ArraySize "0", but Equals treats them as unequal, and
 * RemoveAt on a single entry leaves an empty array.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    public class PhotoSizeList
    {
        /// <summary>
        /// Null until Add or the PhotoSize setter supplies an array; that same array is what the
        /// getter returns, so element writes through it modify the list.
        /// </summary>
        private string[] m_PhotoSize;
        public PhotoSizeList()
        {
        }
        public PhotoSizeList Clone()
        {
            PhotoSizeList ret = new PhotoSizeList();
            if (m_PhotoSize != null)
            {
                // Copying into a new array keeps the clone unaffected by element replacement in
                // the source; string references can be shared because strings are immutable.
                ret.PhotoSize = new string[m_PhotoSize.Length];
                for (int i = 0; i < m_PhotoSize.Length; i++)
                {
                    ret.PhotoSize[i] = m_PhotoSize[i];
                }
            }
            return ret;
        }
        public bool Equals(PhotoSizeList obj)
        {
            if (obj == null)
            {
                return false;
            }
            else
            {
                if (obj == null)
                {
                    return false;
                }
                else
                {
                    // && binds before ||, so this returns false when exactly one array is null.
                    if (m_PhotoSize == null && obj.PhotoSize != null ||
                        m_PhotoSize != null && obj.PhotoSize == null
                    )
                    {
                        return false;
                    }
                    if (m_PhotoSize != null && obj.PhotoSize != null)
                    {
                        if (m_PhotoSize.Length != obj.PhotoSize.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_PhotoSize.Length; i++)
                        {
                            // A null slot equals only a null slot; other entries use ordinal,
                            // case-sensitive string.Equals.
                            if (m_PhotoSize[i] == null && obj.PhotoSize[i] != null ||
                                m_PhotoSize[i] != null && obj.PhotoSize[i] == null
                            )
                            {
                                return false;
                            }
                            if (m_PhotoSize[i] != null && obj.PhotoSize[i] != null)
                            {
                                if (!obj.PhotoSize[i].Equals(m_PhotoSize[i]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }

                return true;
            }
        }
        /// <summary>
        /// Each call allocates one more slot and appends target, returning its index; starting from
        /// null, three Adds return 0, 1 and 2.
        /// </summary>
        public int Add(string target)
        {
            if (m_PhotoSize == null)
            {
                m_PhotoSize = new string[0];
            }
            string[] ret = new string[m_PhotoSize.Length + 1];
            for (int i = 0; i < m_PhotoSize.Length; i++)
            {
                if (m_PhotoSize[i] != null)
                {
                    ret[i] = m_PhotoSize[i];
                }
            }
            ret[m_PhotoSize.Length] = target;
            m_PhotoSize = ret;
            return m_PhotoSize.Length - 1;
        }
        public void RemoveAt(int target)
        {
            if (m_PhotoSize == null)
            {
                return;
            }
            if (target < 0 || m_PhotoSize.Length <= target)
            {
                return;
            }
            // Skips index target and packs the rest: ["s","t","u"] with target 0 gives ["t","u"];
            // null entries remain null.
            int n_index = 0;
            string[] n_list = new string[m_PhotoSize.Length - 1];
            for (int i = 0; i < m_PhotoSize.Length; i++)
            {
                if (target != i)
                {
                    if (m_PhotoSize[i] != null && n_index < n_list.Length)
                    {
                        n_list[n_index] = m_PhotoSize[i];
                    }
                    n_index++;
                }
            }
            m_PhotoSize = n_list;
        }
        /// <summary>
        /// XmlSerializer needs a setter to write this property, and any value it supplies on
        /// reading is ignored.
        /// </summary>
        public string ArraySize
        {
            set
            {
                return;
            }
            get
            {
                if (m_PhotoSize == null)
                {
                    return "0";
                }
                return m_PhotoSize.Length.ToString();
            }
        }
        [XmlElement("PhotoSize")]
        public string[] PhotoSize
        {
            get { return m_PhotoSize; }
            set { m_PhotoSize = value; }
        }

    }
}

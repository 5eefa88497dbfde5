using System.ComponentModel;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;
using System.Xml;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.Common.CategoryNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.DevResExtGetDataNS
{
    public class CategoryList
    {
        /// <summary>
        /// A null array and an empty array are different states: Equals treats null and a
        /// zero-length array as unequal, although ArraySize reports "0" for both.
        /// </summary>
        Category[] m_Category;

        /// <summary>
        /// Creates an object of CategoryList.
        /// </summary>
        public CategoryList()
        {
            m_Category = null;
        }

        /// <summary>
        /// Creates a deep copy of this class object.
        /// </summary>
        /// <returns>Copy of this class object</returns>
        public CategoryList Clone()
        {
            CategoryList o = new CategoryList();

            if (null != m_Category)
            {
                o.Category = new Category[m_Category.Length];
                for (int i = 0; i < m_Category.Length; ++i)
                {
                    if (null != m_Category[i])
                    {
                        o.Category[i] = m_Category[i].Clone();
                    }
                }
            }

            return o;
        }

        /// <summary>
        /// Checks equivalency between this class object and another same type of object.
        /// </summary>
        /// <param name="obj">Object being compared</param>
        /// <returns>true:if equal, false:if not equal</returns>
        public bool Equals(CategoryList obj)
        {
            if (null != obj)
            {
                // This repeats the outer null check, so the else branch below is never reached.
                if (null != obj)
                {
                    if (null == m_Category && null != obj.Category ||
                        null != m_Category && null == obj.Category)
                    {
                        return false;
                    }
                    if (null != m_Category && null != obj.Category)
                    {
                        if (m_Category.Length != obj.Category.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_Category.Length; ++i)
                        {
                            // A null slot matches only a null slot at the same index.
                            if (null == m_Category[i] && null != obj.Category[i] ||
                                null != m_Category[i] && null == obj.Category[i])
                            {
                                return false;
                            }
                            if (null != m_Category[i] && null != obj.Category[i] &&
                                !obj.Category[i].Equals(m_Category[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds an element to the Category element list.
        /// </summary>
        /// <param name="target">Element to add</param>
        /// <returns>Index of the element added to the element list</returns>
        public int Add(Category target)
        {
            if (null == m_Category)
            {
                // A null list is first treated as empty, so the first Add produces a one-element
                // array and returns index 0.
                m_Category = new Category[0];
            }
            Category[] work = new Category[m_Category.Length + 1];
            for (int i = 0; i < m_Category.Length; ++i)
            {
                if (null != m_Category[i])
                {
                    work[i] = m_Category[i].Clone();
                }
            }
            work[m_Category.Length] = target.Clone();
            m_Category = work;
            // This always returns the new last index; for example, three existing items give a new
            // length of 4 and a returned index of 3.
            return m_Category.Length - 1;
        }

        /// <summary>
        /// Deletes the element from the Category element list.
        /// </summary>
        /// <param name="target">Index of the element to delete</param>
        public void RemoveAt(int target)
        {
            if (null == m_Category)
            {
                return;
            }
            if (0 > target || m_Category.Length <= target)
            {
                return;
            }
            // Counts positions in the new array. It advances even for null slots, so a null
            // element keeps its relative place. For example, removing index 1 from [A,null,C]
            // gives [null,C].
            int skipCount = 0;
            // Removing the only element leaves an empty array, not null.
            Category[] work = new Category[m_Category.Length - 1];
            for (int i = 0; i < m_Category.Length; ++i)
            {
                if (target != i)
                {
                    if (null != m_Category[i] && skipCount < work.Length)
                    {
                        // Surviving elements are cloned, so references held earlier no longer
                        // point into the list.
                        work[skipCount] = m_Category[i].Clone();
                    }
                    ++skipCount;
                }
            }
            m_Category = work;
        }

        /// <summary>
        /// Size of CategoryList array.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (null == m_Category)
                {
                    return "0";
                }
                return m_Category.Length.ToString();
            }
            set { }
        }

        /// <summary>
        /// [N]Category element
        /// Manages the category information of the API function.
        /// </summary>
        [XmlElement("Category")]
        public Category[] Category
        {
            get { return m_Category; }
            set { m_Category = value; }
        }
    }
}

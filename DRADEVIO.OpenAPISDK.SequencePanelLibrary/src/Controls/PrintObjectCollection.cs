using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// PrintObject collection class
    /// </summary>
    public class PrintObjectCollection : CollectionBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PrintObjectCollection()
        {
        }

        /// <summary>
        /// Add	a print object to the collection
        /// </summary>
        /// <param name="printObject">Print	object to add</param>
        /// <returns></returns>
        public int Add(PrintObject printObject)
        {
            return this.List.Add(printObject);
        }

        /// <summary>
        /// Remove a print object from the collection
        /// </summary>
        /// <param name="printObject">Print object to be removed</param>
        public void Remove(PrintObject printObject)
        {
            this.List.Remove(printObject);
        }

        /// <summary>
        /// Delete all objects
        /// </summary>
        public void DeleteAll()
        {
            // Each object's file is deleted from disk before the collection is emptied, so the
            // paths must still be valid at this point.
            foreach (var c in this)
	        {
		        PrintObject printObject = (PrintObject)c;
                System.IO.File.Delete(printObject.FilePath);
	        }
            this.Clear();
        }

        /// <summary>
        /// Delete an object
        /// </summary>
        /// <param name="controlID">Target control ID</param>
        public void Delete(string controlID)
        {
            foreach (var c in this)
            {
                PrintObject item = (PrintObject)c;
                if (controlID == item.ID)
                {
                    // Only the first object with a matching ID has its file deleted and is
                    // removed; the loop stops after that.
                    System.IO.File.Delete(item.FilePath);
                    // The break below matters, because removing an item while the enumeration
                    // continues would invalidate the enumerator.
                    this.Remove(item);
                    break;
                }
            }
        }

        /// <summary>
        /// Access an member by index
        /// </summary>
        /// <param name="index">index number</param>
        /// <returns></returns>
        public PrintObject this[int index]
        {
            get
            {
                return (PrintObject)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// Access an member by control ID
        /// </summary>
        /// <param name="controlID">Control ID</param>
        /// <returns></returns>
        public PrintObject this[string controlID]
        {
            get
            {
                foreach (var c in List)
                {
                    PrintObject printObject = (PrintObject)c;
                    if (printObject.ID == controlID)
                    {
                        return printObject;
                    }
                }
                // A null result means no member has that ID; when IDs are duplicated, the first
                // match is returned.
                return null;
            }
        }
    }
}

/*
 * Describes what a scan function offers as four string lists: file types, color modes, resolutions
 * and transfer protocols. Each list is wrapped in its own list class, and ScanFunctionInformation
 * holds one optional instance of each. Every list class keeps a private string array that
 * XmlSerializer writes as repeated elements. It grows and shrinks that array by allocating a new
 * one on each Add or RemoveAt, and reports its length as text through ArraySize. Clone copies
 * arrays element by element and Equals compares them position by position, so order matters;
 * ScanFunctionInformation.Clone and Equals delegate to the four lists' own methods.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// ColorModeList ( type: Class )
    /// </summary>
    public class ColorModeList
    {
        public ColorModeList()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ColorModeList Clone()
        {
            // The clone gets its own array of the same length holding the same string references,
            // so Add or RemoveAt on either object never affects the other; a null array stays null
            // in the copy rather than becoming empty.
            ColorModeList retObj = new ColorModeList();
            if (this.m_ColorMode != null)
            {
                retObj.ColorMode = new string[this.m_ColorMode.Length];
                for (int i = 0; i < this.m_ColorMode.Length; i++)
                {
                    retObj.ColorMode[i] = this.m_ColorMode[i];
                }
            }
            return retObj;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ColorModeList obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                // A null array and an empty array count as different here: a list filled with Add
                // and then emptied by RemoveAt has a zero-length array and is not equal to a
                // freshly constructed one.
                if (this.m_ColorMode == null && obj.ColorMode != null ||
                    this.m_ColorMode != null && obj.ColorMode == null)
                {
                    return false;
                }
                else if (this.m_ColorMode != null && obj.ColorMode != null)
                {
                    // Comparison is positional, so ["A","B"] and ["B","A"] are unequal even though
                    // they hold the same values.
                    if (this.m_ColorMode.Length != obj.ColorMode.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < this.m_ColorMode.Length; i++)
                    {
                        // Each slot follows the same null rule as whole fields: null matches only
                        // null, and non-null strings compare with string.Equals, which is
                        // case-sensitive.
                        if (this.m_ColorMode[i] == null && obj.ColorMode[i] != null ||
                            this.m_ColorMode[i] != null && obj.ColorMode[i] == null)
                        {
                            return false;
                        }
                        else if (this.m_ColorMode[i] != null && obj.ColorMode[i] != null &&
                            !obj.ColorMode[i].Equals(this.m_ColorMode[i]))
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

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public int Add(string target)
        {
            // Add allocates a new array one slot longer and copies the old entries into it, so
            // each call costs time proportional to the list length; a null array is first treated
            // as empty so that the first Add works.
            if (this.m_ColorMode == null)
            {
                this.m_ColorMode = new string[0];
            }

            string[] tmp = new string[this.m_ColorMode.Length + 1];
            for (int i = 0; i < this.m_ColorMode.Length; i++)
            {
                if (this.m_ColorMode[i] != null)
                {
                    tmp[i] = this.m_ColorMode[i];
                }
            }
            // The new value goes in the last slot and is stored even when null; the return value
            // is that slot's index. Example: with ["A","B"], Add("C") yields ["A","B","C"] and
            // returns 2.
            tmp[this.m_ColorMode.Length] = target;

            // Replacing the field means any array previously obtained from the ColorMode getter no
            // longer reflects the list after this call.
            this.m_ColorMode = tmp;
            return this.m_ColorMode.Length - 1;
        }

        /// <summary>
        /// RemoveAt
        /// </summary>
        /// <param name="target"></param>
        public void RemoveAt(int target)
        {
            // Null arrays and out-of-range indexes, including negatives, are ignored without an
            // exception, so callers cannot tell a rejected call from a successful one.
            if (this.m_ColorMode == null)
            {
                return;
            }
            if (target < 0 ||
                target >= this.m_ColorMode.Length)
            {
                return;
            }

            // ctr tracks the write position in the shorter array and advances only for kept slots.
            // Example: RemoveAt(1) on ["A","B","C"] copies i=0 to slot 0 and i=2 to slot 1, giving
            // ["A","C"].
            int ctr = 0;
            string[] tmp = new string[this.m_ColorMode.Length - 1];
            for (int i = 0; i < this.m_ColorMode.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_ColorMode[i] != null && ctr < tmp.Length)
                    {
                        tmp[ctr] = this.m_ColorMode[i];
                    }
                    ctr++;
                }
            }
            this.m_ColorMode = tmp;
        }

        #region Property
        /// <summary>
        /// ArraySize
        /// </summary>
        public string ArraySize
        {
            get 
            {
                // A null array reports "0", the same as an empty one, so ArraySize alone cannot
                // tell the two states apart; otherwise the count is the length as text, for
                // example "3" for three entries.
                if (this.m_ColorMode == null) { return "0"; }
                return this.m_ColorMode.Length.ToString(); 
            }
            // The empty setter gives XmlSerializer a writable property to include; any value
            // written, such as one read back during deserialization, is discarded, so the count
            // always comes from the array.
            set { }
        }
        /// <summary> ColorMode (get/set) </summary>
        [XmlElement("ColorMode")]
        public string[] ColorMode
        {
            // The getter returns the live array, so writing to an element through it changes this
            // list directly, and the setter adopts the caller's array without copying.
            get { return this.m_ColorMode; }
            set { this.m_ColorMode = value; }
        }
        #endregion

        #region privateMember
        /// <summary> m_ColorMode ( type: StringArray ) </summary>
        private string[] m_ColorMode;
        #endregion
    }

    /// <summary>
    /// FileTypeList ( type: Class )
    /// </summary>
    public class FileTypeList
    {
        public FileTypeList()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public FileTypeList Clone()
        {
            // Produces a copy whose FileType array is new but whose strings are shared, which is
            // enough because strings cannot change in place.
            FileTypeList retObj = new FileTypeList();
            if (this.m_FileType != null)
            {
                retObj.FileType = new string[this.m_FileType.Length];
                for (int i = 0; i < this.m_FileType.Length; i++)
                {
                    retObj.FileType[i] = this.m_FileType[i];
                }
            }
            return retObj;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(FileTypeList obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                // Null and non-null arrays never match; when both exist the lengths are compared
                // first, so lists of 2 and 3 entries fail without looking at any element.
                if (this.m_FileType == null && obj.FileType != null ||
                    this.m_FileType != null && obj.FileType == null)
                {
                    return false;
                }
                else if (this.m_FileType != null && obj.FileType != null)
                {
                    if (this.m_FileType.Length != obj.FileType.Length)
                    {
                        return false;
                    }
                    // Elements are compared in order, and the loop stops at the first differing
                    // slot, so the result is false as soon as one position disagrees.
                    for (int i = 0; i < this.m_FileType.Length; i++)
                    {
                        if (this.m_FileType[i] == null && obj.FileType[i] != null ||
                            this.m_FileType[i] != null && obj.FileType[i] == null)
                        {
                            return false;
                        }
                        else if (this.m_FileType[i] != null && obj.FileType[i] != null &&
                            !obj.FileType[i].Equals(this.m_FileType[i]))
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

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public int Add(string target)
        {
            // Starting from null, the first Add creates a one-element array and returns 0; a
            // second Add returns 1.
            if (this.m_FileType == null)
            {
                this.m_FileType = new string[0];
            }

            string[] tmp = new string[this.m_FileType.Length + 1];
            for (int i = 0; i < this.m_FileType.Length; i++)
            {
                // Null slots are skipped by the copy, but the new array already holds null there
                // by default, so positions and nulls are kept.
                if (this.m_FileType[i] != null)
                {
                    tmp[i] = this.m_FileType[i];
                }
            }
            tmp[this.m_FileType.Length] = target;

            this.m_FileType = tmp;
            return this.m_FileType.Length - 1;
        }

        /// <summary>
        /// RemoveAt
        /// </summary>
        /// <param name="target"></param>
        public void RemoveAt(int target)
        {
            if (this.m_FileType == null)
            {
                return;
            }
            // An index equal to the length is already past the end, so for a three-entry list only
            // 0, 1 and 2 are accepted.
            if (target < 0 ||
                target >= this.m_FileType.Length)
            {
                return;
            }

            int ctr = 0;
            // The new array is one shorter, which needs a non-empty source; the range check above
            // ensures that, since it rejects every index of an empty array.
            string[] tmp = new string[this.m_FileType.Length - 1];
            for (int i = 0; i < this.m_FileType.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_FileType[i] != null && ctr < tmp.Length)
                    {
                        tmp[ctr] = this.m_FileType[i];
                    }
                    ctr++;
                }
            }
            this.m_FileType = tmp;
        }

        #region Property
        /// <summary>
        /// ArraySize
        /// </summary>
        public string ArraySize
        {
            get 
            {
                if (this.m_FileType == null) { return "0"; }
                return this.m_FileType.Length.ToString(); 
            }
            set { }
        }
        /// <summary> FileType (get/set) </summary>
        [XmlElement("FileType")]
        public string[] FileType
        {
            // Exposes the array as FileType elements in XML, one element per entry; when reading,
            // XmlSerializer sets the whole array through this setter.
            get { return this.m_FileType; }
            set { this.m_FileType = value; }
        }
        #endregion

        #region privateMember
        /// <summary> m_FileType ( type: StringArray ) </summary>
        private string[] m_FileType;
        #endregion
    }

    /// <summary>
    /// ResolutionList ( type: Class )
    /// </summary>
    public class ResolutionList
    {
        public ResolutionList()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ResolutionList Clone()
        {
            // Copies entry by entry into a new array of equal length; when this list has no array
            // the clone also has none, so the two stay equal under Equals.
            ResolutionList retObj = new ResolutionList();
            if (this.m_Resolution != null)
            {
                retObj.Resolution = new string[this.m_Resolution.Length];
                for (int i = 0; i < this.m_Resolution.Length; i++)
                {
                    retObj.Resolution[i] = this.m_Resolution[i];
                }
            }
            return retObj;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ResolutionList obj)
        {
            // A null argument gives false rather than an exception, and the later checks are
            // symmetric, so a.Equals(b) and b.Equals(a) agree when both are non-null.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if (this.m_Resolution == null && obj.Resolution != null ||
                    this.m_Resolution != null && obj.Resolution == null)
                {
                    return false;
                }
                else if (this.m_Resolution != null && obj.Resolution != null)
                {
                    // A length mismatch decides early. Example: ["A"] against ["A","B"] is false
                    // here, before any element is read.
                    if (this.m_Resolution.Length != obj.Resolution.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < this.m_Resolution.Length; i++)
                    {
                        if (this.m_Resolution[i] == null && obj.Resolution[i] != null ||
                            this.m_Resolution[i] != null && obj.Resolution[i] == null)
                        {
                            return false;
                        }
                        else if (this.m_Resolution[i] != null && obj.Resolution[i] != null &&
                            !obj.Resolution[i].Equals(this.m_Resolution[i]))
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

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public int Add(string target)
        {
            // Each Add reallocates, so building a list of n entries through Add copies about n
            // squared over two elements in total.
            if (this.m_Resolution == null)
            {
                this.m_Resolution = new string[0];
            }

            string[] tmp = new string[this.m_Resolution.Length + 1];
            for (int i = 0; i < this.m_Resolution.Length; i++)
            {
                if (this.m_Resolution[i] != null)
                {
                    tmp[i] = this.m_Resolution[i];
                }
            }
            // Appending at index Length keeps earlier entries at their positions, so indexes
            // returned by earlier Add calls stay valid until a RemoveAt.
            tmp[this.m_Resolution.Length] = target;

            this.m_Resolution = tmp;
            return this.m_Resolution.Length - 1;
        }

        /// <summary>
        /// RemoveAt
        /// </summary>
        /// <param name="target"></param>
        public void RemoveAt(int target)
        {
            if (this.m_Resolution == null)
            {
                return;
            }
            // RemoveAt(-1) and RemoveAt(Length) both return without change, and nothing signals
            // the miss.
            if (target < 0 ||
                target >= this.m_Resolution.Length)
            {
                return;
            }

            int ctr = 0;
            string[] tmp = new string[this.m_Resolution.Length - 1];
            for (int i = 0; i < this.m_Resolution.Length; i++)
            {
                // Entries after the removed index shift down by one, so any index above target
                // that a caller is holding now points one entry further along.
                if (target != i)
                {
                    if (this.m_Resolution[i] != null && ctr < tmp.Length)
                    {
                        tmp[ctr] = this.m_Resolution[i];
                    }
                    ctr++;
                }
            }
            this.m_Resolution = tmp;
        }

        #region Property
        /// <summary>
        /// ArraySize
        /// </summary>
        public string ArraySize
        {
            get 
            {
                // Returns "0" for a missing array and otherwise the length as decimal text, for
                // example "2" after two Adds.
                if (this.m_Resolution == null) { return "0"; }
                return this.m_Resolution.Length.ToString(); 
            }
            set { }
        }
        /// <summary> Resolution (get/set) </summary>
        [XmlElement("Resolution")]
        public string[] Resolution
        {
            // Because the array reference is shared, a caller that keeps the returned array sees
            // it go stale after the next Add or RemoveAt, since both install a new array.
            get { return this.m_Resolution; }
            set { this.m_Resolution = value; }
        }
        #endregion

        #region privateMember
        /// <summary> m_Resolution ( type: StringArray ) </summary>
        private string[] m_Resolution;
        #endregion
    }

    /// <summary>
    /// ScanFunctionInformation ( type: Class )
    /// </summary>
    public class ScanFunctionInformation
    {
        /// <summary>
        /// All four lists start null, and Clone and Equals keep that state meaningful: a missing
        /// list is copied as missing and matches only another missing list.
        /// </summary>
        public ScanFunctionInformation()
        {
            // memberInitialize
            m_FileTypeList = null;
            m_ColorModeList = null;
            m_ResolutionList = null;
            m_TransferProtocolList = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ScanFunctionInformation Clone()
        {
            ScanFunctionInformation retObj = new ScanFunctionInformation();
            // Each list is copied through its own Clone, so the new object owns separate arrays,
            // and Add or RemoveAt on one never shows up in the other.
            if (this.m_FileTypeList != null) { retObj.FileTypeList = this.m_FileTypeList.Clone(); }
            if (this.m_ColorModeList != null) { retObj.ColorModeList = this.m_ColorModeList.Clone(); }
            if (this.m_ResolutionList != null) { retObj.ResolutionList = this.m_ResolutionList.Clone(); }
            if (this.m_TransferProtocolList != null) { retObj.TransferProtocolList = this.m_TransferProtocolList.Clone(); }
            return retObj;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ScanFunctionInformation obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Lists are compared in the order file type, color mode, resolution, transfer
            // protocol, returning at the first difference; a null list against an empty list
            // counts as a difference.
            if (this.m_FileTypeList == null && obj.FileTypeList != null ||
                this.m_FileTypeList != null && obj.FileTypeList == null)
            {
                return false;
            }
            else if (this.m_FileTypeList != null && obj.FileTypeList != null &&
                !obj.FileTypeList.Equals(this.m_FileTypeList))
            {
                return false;
            }

            if (this.m_ColorModeList == null && obj.ColorModeList != null ||
                this.m_ColorModeList != null && obj.ColorModeList == null)
            {
                return false;
            }
            else if (this.m_ColorModeList != null && obj.ColorModeList != null &&
                !obj.ColorModeList.Equals(this.m_ColorModeList))
            {
                return false;
            }

            if (this.m_ResolutionList == null && obj.ResolutionList != null ||
                this.m_ResolutionList != null && obj.ResolutionList == null)
            {
                return false;
            }
            else if (this.m_ResolutionList != null && obj.ResolutionList != null &&
                !obj.ResolutionList.Equals(this.m_ResolutionList))
            {
                return false;
            }

            // TransferProtocolList is compared the same way; since each list's Equals is
            // positional, two objects offering the same protocols in a different order are
            // unequal.
            if (this.m_TransferProtocolList == null && obj.TransferProtocolList != null ||
                this.m_TransferProtocolList != null && obj.TransferProtocolList == null)
            {
                return false;
            }
            else if (this.m_TransferProtocolList != null && obj.TransferProtocolList != null &&
                !obj.TransferProtocolList.Equals(this.m_TransferProtocolList))
            {
                return false;
            }

            return true;
        }

        #region privateMember
        /// <summary> m_FileTypeList ( type: Class ) </summary>
        private ScanFunctionInformationNS.FileTypeList m_FileTypeList;
        /// <summary> m_ColorModeList ( type: Class ) </summary>
        private ScanFunctionInformationNS.ColorModeList m_ColorModeList;
        /// <summary> m_ResolutionList ( type: Class ) </summary>
        private ScanFunctionInformationNS.ResolutionList m_ResolutionList;
        /// <summary> m_TransferProtocolList ( type: Class ) </summary>
        private ScanFunctionInformationNS.TransferProtocolList m_TransferProtocolList;
        #endregion

        #region Property
        /// <summary> FileTypeList (get/set) </summary>
        public ScanFunctionInformationNS.FileTypeList FileTypeList
        {
            // The property returns the stored list object, so adding to it through this getter
            // changes this ScanFunctionInformation.
            get { return this.m_FileTypeList; }
            set { this.m_FileTypeList = value; }
        }
        /// <summary> ColorModeList (get/set) </summary>
        public ScanFunctionInformationNS.ColorModeList ColorModeList
        {
            get { return this.m_ColorModeList; }
            set { this.m_ColorModeList = value; }
        }
        /// <summary> ResolutionList (get/set) </summary>
        public ScanFunctionInformationNS.ResolutionList ResolutionList
        {
            get { return this.m_ResolutionList; }
            set { this.m_ResolutionList = value; }
        }
        /// <summary> TransferProtocolList (get/set) </summary>
        public ScanFunctionInformationNS.TransferProtocolList TransferProtocolList
        {
            get { return this.m_TransferProtocolList; }
            set { this.m_TransferProtocolList = value; }
        }
        #endregion
    }

    /// <summary>
    /// TransferProtocolList ( type: Class )
    /// </summary>
    public class TransferProtocolList
    {
        public TransferProtocolList()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public TransferProtocolList Clone()
        {
            // Returns a detached copy: a new list with its own array, or with no array if this one
            // has none.
            TransferProtocolList retObj = new TransferProtocolList();
            if (this.m_TransferProtocol != null)
            {
                retObj.TransferProtocol = new string[this.m_TransferProtocol.Length];
                for (int i = 0; i < this.m_TransferProtocol.Length; i++)
                {
                    retObj.TransferProtocol[i] = this.m_TransferProtocol[i];
                }
            }
            return retObj;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(TransferProtocolList obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                // The arrays must be both null or both present; after that the lengths, and then
                // each slot in order, must match.
                if (this.m_TransferProtocol == null && obj.TransferProtocol != null ||
                    this.m_TransferProtocol != null && obj.TransferProtocol == null)
                {
                    return false;
                }
                else if (this.m_TransferProtocol != null && obj.TransferProtocol != null)
                {
                    if (this.m_TransferProtocol.Length != obj.TransferProtocol.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < this.m_TransferProtocol.Length; i++)
                    {
                        if (this.m_TransferProtocol[i] == null && obj.TransferProtocol[i] != null ||
                            this.m_TransferProtocol[i] != null && obj.TransferProtocol[i] == null)
                        {
                            return false;
                        }
                        else if (this.m_TransferProtocol[i] != null && obj.TransferProtocol[i] != null &&
                            !obj.TransferProtocol[i].Equals(this.m_TransferProtocol[i]))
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

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public int Add(string target)
        {
            // A null array is first replaced by a zero-length one so that the copy below has a
            // length to work from; calling Add with null still appends a slot.
            if (this.m_TransferProtocol == null)
            {
                this.m_TransferProtocol = new string[0];
            }

            string[] tmp = new string[this.m_TransferProtocol.Length + 1];
            for (int i = 0; i < this.m_TransferProtocol.Length; i++)
            {
                if (this.m_TransferProtocol[i] != null)
                {
                    tmp[i] = this.m_TransferProtocol[i];
                }
            }
            // Example: with one protocol stored, the new value goes to index 1 and the method
            // returns 1.
            tmp[this.m_TransferProtocol.Length] = target;

            this.m_TransferProtocol = tmp;
            return this.m_TransferProtocol.Length - 1;
        }

        /// <summary>
        /// RemoveAt
        /// </summary>
        /// <param name="target"></param>
        public void RemoveAt(int target)
        {
            // Without an array there is nothing to remove, so the list stays null rather than
            // gaining an empty array.
            if (this.m_TransferProtocol == null)
            {
                return;
            }
            if (target < 0 ||
                target >= this.m_TransferProtocol.Length)
            {
                return;
            }

            int ctr = 0;
            string[] tmp = new string[this.m_TransferProtocol.Length - 1];
            for (int i = 0; i < this.m_TransferProtocol.Length; i++)
            {
                if (target != i)
                {
                    // Exactly one index is skipped, so the kept entries fill tmp from 0 to
                    // Length-2; a null entry stays as the default null in its shifted slot.
                    if (this.m_TransferProtocol[i] != null && ctr < tmp.Length)
                    {
                        tmp[ctr] = this.m_TransferProtocol[i];
                    }
                    ctr++;
                }
            }
            this.m_TransferProtocol = tmp;
        }

        #region Property
        /// <summary>
        /// ArraySize
        /// </summary>
        public string ArraySize
        {
            get 
            {
                // ArraySize counts every slot, null ones included; an array holding two nulls
                // reports "2".
                if (this.m_TransferProtocol == null) { return "0"; }
                return this.m_TransferProtocol.Length.ToString(); 
            }
            // Writes are discarded, so setting ArraySize to another number neither resizes nor
            // checks the array.
            set { }
        }
        /// <summary> TransferProtocol (get/set) </summary>
        [XmlElement("TransferProtocol")]
        public string[] TransferProtocol
        {
            // XmlElement on this array property makes each protocol appear as its own repeated
            // element rather than inside a wrapper element.
            get { return this.m_TransferProtocol; }
            set { this.m_TransferProtocol = value; }
        }
        #endregion

        #region privateMember
        /// <summary> m_TransferProtocol ( type: StringArray ) </summary>
        private string[] m_TransferProtocol;
        #endregion
    }
}

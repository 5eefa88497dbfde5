using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Definition OptionalMessageData
    /// </summary>
    public  class OptionalMessageData
    {
        /// <summary> Description of member </summary>
        private System.String m_Value;
        /// <summary> Description of member </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.IconNS.Icon m_Icon;
        /// <summary> Description of member </summary>
        private OptionalMessageList m_OptionalMessageList;
        /// <summary>
        /// Constructor of OptionalMessageData
        /// </summary>
        public  OptionalMessageData()
        {
            // Value is left null here as well, so a new instance has every member null and
            // serializes without Value, Icon or OptionalMessageList.
            m_Icon = null;
            m_OptionalMessageList = null;
        }
        
        /// <summary>
        /// Returns a new OptionalMessageData with the value equivalent to this object.
        /// </summary>
        public  OptionalMessageData Clone()
        {
            // Nested members are cloned through their own Clone methods, so changing the copy's
            // Icon or list never reaches this instance.
            OptionalMessageData cloneItem = new OptionalMessageData();
            // Strings are immutable, so sharing the reference gives the same result as copying the
            // text.
            cloneItem.Value = this.m_Value;
            // A null Icon stays null in the copy rather than becoming an empty Icon, so Equals
            // between original and copy still holds.
            if(this.m_Icon != null)
            {
                cloneItem.Icon = this.m_Icon.Clone();
            }
            
            if(this.m_OptionalMessageList != null)
            {
                cloneItem.OptionalMessageList = this.m_OptionalMessageList.Clone();
            }
            
            return cloneItem;
        }
        
        /// <summary>
        /// Returns a bool that is true if the value of the Other is the same as the value of this object and returns a bool that is false if the value of the Other is not the same as the value of this object.
        /// </summary>
        /// <param name="obj"> OptionalMessageData The comparison at the time of comparing it with this instance.</param>
        public  bool Equals(OptionalMessageData obj)
        {
            // A null argument always compares unequal; equality needs every member to match, with
            // null matching only null.
            if(obj != null)
            {
                // One side null and the other not counts as a difference; two nulls count as equal
                // and the check moves on.
                if(this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
                {
                    return false;
                }
                else if(this.m_Value != null && obj.Value != null && !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
                
                
                if(this.m_Icon == null && obj.Icon != null || this.m_Icon != null && obj.Icon == null)
                {
                    return false;
                }
                else if(this.m_Icon != null && obj.Icon != null && !obj.Icon.Equals(this.m_Icon))
                {
                    return false;
                }
                
                
                if(this.m_OptionalMessageList == null && obj.OptionalMessageList != null || this.m_OptionalMessageList != null && obj.OptionalMessageList == null)
                {
                    return false;
                }
                else if(this.m_OptionalMessageList != null && obj.OptionalMessageList != null && !obj.OptionalMessageList.Equals(this.m_OptionalMessageList))
                {
                    return false;
                }
                
                
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary> Accesses the m_Value field. </summary>
        public System.String Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
        
        /// <summary> Accesses the m_Icon field. </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.IconNS.Icon Icon
        {
            get
            {
                return this.m_Icon;
            }
            set
            {
                this.m_Icon = value;
            }
        }
        
        /// <summary> Accesses the m_OptionalMessageList field. </summary>
        public OptionalMessageList OptionalMessageList
        {
            get
            {
                return this.m_OptionalMessageList;
            }
            set
            {
                this.m_OptionalMessageList = value;
            }
        }
        
    }
}
namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Definition OptionalMessageList
    /// </summary>
    public  class OptionalMessageList
    {
        /// <summary> Description of member </summary>
        private MessageButton[] m_MessageButton;
        /// <summary>
        /// Constructor of OptionalMessageList
        /// </summary>
        public  OptionalMessageList()
        {
            // Null and an empty array are different states: Equals treats them as unequal, while
            // ArraySize reports "0" for both.
            m_MessageButton = null;
        }
        
        /// <summary>
        /// Returns a new OptionalMessageList with the value equivalent to this object.
        /// </summary>
        public  OptionalMessageList Clone()
        {
            OptionalMessageList cloneItem = new OptionalMessageList();
            // A null array stays null in the copy instead of becoming empty, so the copy keeps the
            // same ArraySize and Equals result.
            if(this.m_MessageButton != null)
            {
                cloneItem.MessageButton = new MessageButton[this.m_MessageButton.Length];
                for(int iIndex = 0; iIndex < this.m_MessageButton.Length; iIndex++)
                {
                	// Null slots are kept at the same index, so the copy has the same length and
                	// layout as the source.
                	if(this.m_MessageButton[iIndex] != null)
                	{
                		cloneItem.MessageButton[iIndex] = this.m_MessageButton[iIndex].Clone();
                	}
                }
            }
            
            return cloneItem;
        }
        
        /// <summary>
        /// Returns a bool that is true if the value of the Other is the same as the value of this object and returns a bool that is false if the value of the Other is not the same as the value of this object.
        /// </summary>
        /// <param name="obj"> OptionalMessageList The comparison at the time of comparing it with this instance.</param>
        public  bool Equals(OptionalMessageList obj)
        {
            if(obj != null)
            {
                // This check repeats the outer one and can never be false here, so the else branch
                // below is never reached.
                if(obj != null)
                {
                    if(this.m_MessageButton == null && obj.MessageButton != null || this.m_MessageButton != null && obj.MessageButton == null)
                    {
                        return false;
                    }
                    else if(this.m_MessageButton != null && obj.MessageButton != null)
                    {
                	    // Arrays of different length are unequal straight away; when lengths
                	    // match, elements are compared in order, so the same buttons in another
                	    // order are unequal.
                	    if(this.m_MessageButton.Length != obj.MessageButton.Length)
                	    {
                	        return false;
                	    }
                	    for(int iLoopCnt = 0; iLoopCnt < this.m_MessageButton.Length; iLoopCnt++)
                	    {
                	        if(this.m_MessageButton[iLoopCnt] == null && obj.MessageButton[iLoopCnt] != null || this.m_MessageButton[iLoopCnt] != null && obj.MessageButton[iLoopCnt] == null)
                            {
                                return false;
                            }
                            else if(this.m_MessageButton[iLoopCnt] != null && obj.MessageButton[iLoopCnt] != null && !obj.MessageButton[iLoopCnt].Equals(this.m_MessageButton[iLoopCnt]))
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
            else
            {
                return false;
            }
        }
        
        
        /// <summary>
        /// Performs appending processings of MessageButton.
        /// </summary>
        /// <param name="target"> MessageButton Added value</param>
        public  int Add(MessageButton target)
        {
            // The first Add on a null array starts from an empty one, so the array never needs to
            // be created up front.
            if(this.m_MessageButton == null)
            {
                this.m_MessageButton = new MessageButton[0];
            }
            // Each Add allocates a new array one element longer and clones every existing button,
            // so adding n buttons one at a time costs O(n squared) copies.
            MessageButton[] CopyArray__ = new MessageButton[this.m_MessageButton.Length + 1];
            for(int iLoopCnt = 0; iLoopCnt < this.m_MessageButton.Length; iLoopCnt++)
            {
            	if(this.m_MessageButton[iLoopCnt] != null)
            	{
                	CopyArray__[iLoopCnt] = this.m_MessageButton[iLoopCnt].Clone();
                }
            }
            // The added button is stored as a clone, so later changes to the caller's object do
            // not show in the list. A null target throws NullReferenceException here, after the
            // copy was already built but before it is stored.
            CopyArray__[this.m_MessageButton.Length] = target.Clone();
            this.m_MessageButton = CopyArray__;
            // Returns the index of the new element; for example, adding to a list of 2 gives a
            // length of 3 and returns 2.
            return this.m_MessageButton.Length - 1;
        }
        
        /// <summary>
        /// Performs deletion processings of MessageButton. 
        /// </summary>
        /// <param name="target"> Array indicates the subscript of the deleted value.</param>
        public  void RemoveAt(int target)
        {
            // Removing from a null array does nothing, and unlike Add it does not create an empty
            // array.
            if(this.m_MessageButton == null)
            {
                return;
            }
            // An out-of-range index is silently ignored, so callers get no signal that nothing was
            // removed.
            if(target < 0 || target >= this.m_MessageButton.Length)
            {
                return;
            }
            int Index__ = 0;
            // The new array is one shorter. For example, removing index 1 from [A,B,C] copies A to
            // slot 0 and C to slot 1.
            MessageButton[] CopyArray__ = new MessageButton[this.m_MessageButton.Length - 1];
            for(int iLoopCnt = 0; iLoopCnt < this.m_MessageButton.Length; iLoopCnt++)
            {
                if(target != iLoopCnt)
                {
                	// Index__ still advances for null elements, so a null slot stays at the
                	// shifted position instead of being dropped.
                	if(this.m_MessageButton[iLoopCnt] != null && Index__ < CopyArray__.Length)
                	{
                		CopyArray__[Index__] = this.m_MessageButton[iLoopCnt].Clone();
                	}
                	Index__++;
                }
            }
            this.m_MessageButton = CopyArray__;
        }
        
        /// <summary>
        /// Accesses and modifying ArraySize metadata 
        /// </summary>
        public  string ArraySize
        {
            get
            {
                // A null array is reported as "0", the same as an empty array.
                if(this.m_MessageButton == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_MessageButton.Length.ToString();
                }
            }
            // Assignments are ignored, so a deserialized ArraySize never changes the array. The
            // count always comes from the MessageButton elements.
            set
            {
                /* serialize only */
            }
        }
        /// <summary> Accesses the m_MessageButton field. </summary>
        [XmlElement("MessageButton")]
        public MessageButton[] MessageButton
        {
            get
            {
                return this.m_MessageButton;
            }
            set
            {
                this.m_MessageButton = value;
            }
        }
        
    }
}
namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Definition ReturnScreen
    /// </summary>
    public  class ReturnScreen
    {
        /// <summary> Description of member </summary>
        private System.String m_Type;
        /// <summary>
        /// Constructor of ReturnScreen
        /// </summary>
        public  ReturnScreen()
        {
        }
        
        /// <summary>
        /// Returns a new ReturnScreen with the value equivalent to this object.
        /// </summary>
        public  ReturnScreen Clone()
        {
            // Type is the only member, so this shallow string copy is a full clone.
            ReturnScreen cloneItem = new ReturnScreen();
            cloneItem.Type = this.m_Type;
            return cloneItem;
        }
        
        /// <summary>
        /// Returns a bool that is true if the value of the Other is the same as the value of this object and returns a bool that is false if the value of the Other is not the same as the value of this object.
        /// </summary>
        /// <param name="obj"> ReturnScreen The comparison at the time of comparing it with this instance.</param>
        public  bool Equals(ReturnScreen obj)
        {
            if(obj != null)
            {
                // Null and non-null Types are unequal; two null Types are equal.
                if(this.m_Type == null && obj.Type != null || this.m_Type != null && obj.Type == null)
                {
                    return false;
                }
                else if(this.m_Type != null && obj.Type != null && !obj.Type.Equals(this.m_Type))
                {
                    return false;
                }
                
                
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary> Accesses the m_Type field. </summary>
        public System.String Type
        {
            get
            {
                return this.m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }
        
    }
}

/*
 * Models the get-data response: a Result, a Type string and eight other nested members
 * (CategoryList, JobTicketData, Message, ControlList, State, OptionalMessageData, DisplayControl
 * and ReturnScreen). XML conversion goes through DataModelsBase, and XmlDeserialize casts its
 * output back to ResGetData. Clone builds a deep copy by calling Clone on every non-null nested
 * member and assigning Type, so a clone can be edited without touching the source. Equals walks
 * all ten fields in declaration order. It returns false at the first field that is null on only
 * one side or unequal, and true only after every field has passed.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// OpenAPI response data model.
    /// </summary>
    public class ResGetData : DataModelsBase
    {
        /// <summary>
        /// OpenAPI response data model.
        /// </summary>
        public ResGetData()
        {
            // Type is the one field not reset here. It is null by default, so every field of a new
            // instance is null.
            m_Result                    = null;
            m_CategoryList              = null;
            m_JobTicketData             = null;
            m_Message                   = null;
            m_ControlList               = null;
            m_State                     = null;
            m_OptionalMessageData       = null;
            m_DisplayControl            = null;
            m_ReturnScreen              = null;
        }

        /// <summary>
        /// Result.
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// Type.
        /// </summary>
        private string m_Type;

        /// <summary>
        /// CategoryList.
        /// </summary>
        private CategoryList m_CategoryList;

        /// <summary>
        /// JobTicketData.
        /// </summary>
        private JobTicketData m_JobTicketData;

        /// <summary>
        /// Message.
        /// </summary>
        private Message m_Message;

        /// <summary>
        /// ControlList.
        /// </summary>
        private ControlList m_ControlList;

        /// <summary>
        /// State.
        /// </summary>
        private State m_State;

        /// <summary>
        /// OptionalMessageData.
        /// </summary>
        private OptionalMessageData m_OptionalMessageData;
        /// <summary>
        /// DisplayControl.
        /// </summary>
        private DisplayControl m_DisplayControl;
        /// <summary>
        /// ReturnScreen.
        /// </summary>
        private ReturnScreen m_ReturnScreen;

        /// <summary>
        /// serialize to xml.
        /// </summary>
        /// <returns></returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialize from xml.
        /// </summary>
        /// <param name="s">xml</param>
        /// <returns></returns>
        public ResGetData XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns a different type. A null
            // result stays null.
            return (ResGetData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>clone</returns>
        public ResGetData Clone()
        {
            // The fresh instance already holds nulls, so each block below copies a member only
            // when it is set and leaves the rest null.
            ResGetData t = new ResGetData();
            if (m_Result != null)
            {
                t.Result = m_Result.Clone();
            }
            // Type is an immutable string, so the reference is assigned without a null test.
            t.Type = m_Type;
            if (m_CategoryList != null)
            {
                // Each nested Clone gives the copy its own object. Assigning the reference instead
                // would let edits to the clone's lists leak into the original.
                t.CategoryList = m_CategoryList.Clone();
            }
            if (m_JobTicketData != null)
            {
                t.JobTicketData = m_JobTicketData.Clone();
            }
            if (m_Message != null)
            {
                t.Message = m_Message.Clone();
            }
            if (m_ControlList != null)
            {
                // ControlList is cloned only when it is set, because calling Clone on a null
                // member would throw NullReferenceException.
                t.ControlList = m_ControlList.Clone();
            }
            if (m_State != null)
            {
                // State.Clone in turn copies its DisusedControlList and MustControlList, so the
                // deep copy reaches one level further.
                t.State = m_State.Clone();
            }
            if (m_OptionalMessageData != null)
            {
                t.OptionalMessageData = m_OptionalMessageData.Clone();
            }
            if (m_DisplayControl != null)
            {
                t.DisplayControl = m_DisplayControl.Clone();
            }
            if (m_ReturnScreen != null)
            {
                // ReturnScreen.Clone copies its Type string into a new ReturnScreen.
                t.ReturnScreen = m_ReturnScreen.Clone();
            }

            return t;
        }

        /// <summary>
        /// Compare with other instance.
        /// </summary>
        /// <param name="obj">instance</param>
        /// <returns>result</returns>
        public bool Equals(ResGetData obj)
        {

            // Overload resolution picks this method only when the argument's static type is
            // ResGetData.
            if (obj != null)
            {

                // Every field uses the same two tests. Exactly one side null returns false, and
                // the nested Equals runs only when both sides are set, so it is never called on
                // null.
                if ((m_Result == null && obj.Result != null)
                    || (m_Result != null && obj.Result == null))
                {
                    return false;
                }
                if (m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }

                // Type is checked right after Result. A Type of null on one side and "x" on the
                // other returns false here.
                if ((m_Type == null && obj.Type != null)
                    || (m_Type != null && obj.Type == null))
                {
                    return false;
                }
                if (m_Type != null && obj.Type != null)
                {
                    // Type is compared ordinally and case-sensitively, so "list" and "List" are
                    // unequal.
                    if (!obj.Type.Equals(m_Type))
                    {
                        return false;
                    }
                }

                if ((m_CategoryList == null && obj.CategoryList != null)
                    || (m_CategoryList != null && obj.CategoryList == null))
                {
                    return false;
                }
                if (m_CategoryList != null && obj.CategoryList != null)
                {
                    // The outcome for this member and the other nested members rests on each
                    // type's own Equals overload, called on the argument's member.
                    if (!obj.CategoryList.Equals(m_CategoryList))
                    {
                        return false;
                    }
                }

                if ((m_JobTicketData == null && obj.JobTicketData != null)
                    || (m_JobTicketData != null && obj.JobTicketData == null))
                {
                    return false;
                }
                if (m_JobTicketData != null && obj.JobTicketData != null)
                {
                    if (!obj.JobTicketData.Equals(m_JobTicketData))
                    {
                        return false;
                    }
                }

                if ((m_Message == null && obj.Message != null)
                    || (m_Message != null && obj.Message == null))
                {
                    return false;
                }
                if (m_Message != null && obj.Message != null)
                {
                    if (!obj.Message.Equals(m_Message))
                    {
                        return false;
                    }
                }

                // ControlList is compared after Message, so a difference in an earlier field
                // returns before ControlList.Equals runs.
                if ((m_ControlList == null && obj.ControlList != null)
                 || (m_ControlList != null && obj.ControlList == null))
                {
                    return false;
                }
                if (m_ControlList != null && obj.ControlList != null)
                {
                    if (!obj.ControlList.Equals(m_ControlList))
                    {
                        return false;
                    }
                }

                if ((m_State == null && obj.State != null)
                    || (m_State != null && obj.State == null))
                {
                    return false;
                }
                if (m_State != null && obj.State != null)
                {
                    // State.Equals compares its two control lists with the same null-aware rules.
                    if (!obj.State.Equals(m_State))
                    {
                        return false;
                    }
                }

                // OptionalMessageData follows State. When both are null, as after default
                // construction, this test passes.
                if ((m_OptionalMessageData == null && obj.OptionalMessageData != null)
                    || (m_OptionalMessageData != null && obj.OptionalMessageData == null))
                {
                    return false;
                }
                if (m_OptionalMessageData != null && obj.OptionalMessageData != null)
                {
                    if (!obj.OptionalMessageData.Equals(m_OptionalMessageData))
                    {
                        return false;
                    }
                }
                
                if ((m_DisplayControl == null && obj.DisplayControl != null)
                    || (m_DisplayControl != null && obj.DisplayControl == null))
                {
                    return false;
                }
                if (m_DisplayControl != null && obj.DisplayControl != null)
                {
                    if (!obj.DisplayControl.Equals(m_DisplayControl))
                    {
                        return false;
                    }
                }

                if ((m_ReturnScreen == null && obj.ReturnScreen != null)
                    || (m_ReturnScreen != null && obj.ReturnScreen == null))
                {
                    return false;
                }
                if (m_ReturnScreen != null && obj.ReturnScreen != null)
                {
                    // ReturnScreen.Equals compares the Type strings, and two nulls count as equal.
                    if (!obj.ReturnScreen.Equals(m_ReturnScreen))
                    {
                        return false;
                    }
                }

                // Reached only after all ten fields have passed. Two fresh instances with every
                // field null end here as equal.
                return true;
            }
            // A null argument is unequal, even to an instance whose fields are all null.
            return false;
        }

        /// <summary>
        /// Result.
        /// </summary>
        public Result Result
        {
            // The setters store the given reference as is, so an object assigned here stays shared
            // with the caller until Clone is used.
            get { return m_Result; }
            set{ m_Result = value; }
        }

        /// <summary>
        /// Type.
        /// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

	    /// <summary>
	    /// CategoryList.
	    /// </summary>
        public CategoryList CategoryList 
	    {
            get { return m_CategoryList; }
		    set{ m_CategoryList = value; }
	    }

	    /// <summary>
	    /// JobTicketData.
	    /// </summary>
        public JobTicketData JobTicketData
        {
            get { return m_JobTicketData; }
            set{ m_JobTicketData = value; }
        }

	    /// <summary>
	    /// Message.
	    /// </summary>
        public Message Message
        {
            get { return m_Message; }
            set{ m_Message = value; }
        }


	    /// <summary>
	    /// ControlList.
	    /// </summary>
        public ControlList ControlList
        {
            get { return m_ControlList; }
            set {m_ControlList = value;}
        }


	    /// <summary>
	    /// State.
	    /// </summary>
        public State State
        {
            // Setting State to null is allowed, because Clone and Equals treat a null State as a
            // valid value.
            get { return m_State; }
            set{ m_State = value; }
        }

	    /// <summary>
	    /// OptionalMessageData.
	    /// </summary>
        public OptionalMessageData OptionalMessageData
        {
            get { return m_OptionalMessageData; }
            set{ m_OptionalMessageData = value; }
        }

        /// <summary>
        /// DisplayControl.
        /// </summary>
        public DisplayControl DisplayControl
        {
            get { return m_DisplayControl; }
            set { m_DisplayControl = value; }
        }

        /// <summary>
        /// ReturnScreen.
        /// </summary>
        public ReturnScreen ReturnScreen
        {
            // Returns the stored reference, so changes made through it show in this instance.
            get { return m_ReturnScreen; }
            set { m_ReturnScreen = value; }
        }
    }
}

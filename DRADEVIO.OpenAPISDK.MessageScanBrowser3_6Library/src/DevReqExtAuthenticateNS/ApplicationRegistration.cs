/*
 * Holds a single string, Node, with a copy method and a value comparison. Clone builds a new
 * instance that shares the immutable string, and Equals treats two instances as equal when both
 * Node values are null or match under ordinal, case-sensitive comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS
{
	public class ApplicationRegistration
	{

		private string m_Node;

		/// <summary>
		/// Initializes a new instance of the ApplicationRegistration class.
		/// </summary>
		public ApplicationRegistration()
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		public ApplicationRegistration Clone()
		{
			 
			ApplicationRegistration ret = new ApplicationRegistration();
			ret.Node = this.m_Node;
			return ret;
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <returns>true / false</returns>
		public bool Equals(ApplicationRegistration obj)
		{
			if(obj !=null)
			{

				// Returns false when exactly one side's Node is null. Two nulls fall through and
				// compare equal, so two freshly constructed instances are equal.
				if(this.m_Node == null && obj.Node != null || this.m_Node != null && obj.Node == null)
				{
					return false;
				}
				if(this.m_Node != null 
					&& obj.Node != null 
					&& !obj.Node.Equals(this.m_Node))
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

		public string Node
		{
			get
			{
				return this.m_Node;
			}
			set
			{
				this.m_Node = value;
			}
		}
	}
}

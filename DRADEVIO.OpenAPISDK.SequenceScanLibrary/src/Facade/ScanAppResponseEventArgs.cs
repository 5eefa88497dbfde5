using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
	/// Handler input base class
	/// </summary>
    public abstract class ScanAppResponseEventArgs : EventArgs
	{

        /// <summary>
        /// Processing result
        /// </summary>
        private bool m_Result;

        /// <summary>
        /// Exception information
        /// </summary>
        private System.Exception m_Exception;

        /// <summary>
		/// OpenAPI message name
		/// </summary>
        protected string m_MessageName;

        /// <summary>
		/// Default constructor
		/// </summary>
		public ScanAppResponseEventArgs()
		{
            // Result starts as false and stays false until the library calls SetResult(true).
            this.m_Result = false;
        }

		/// <summary>
		/// Set result information
		/// </summary>
		/// <param name="result"> True: Normal, False: Abnormal </param>
		internal void SetResult(bool result)
		{
            // SetResult and SetException are internal, so only this assembly records the outcome
            // and handlers only read it.
            this.m_Result = result;
		}

		/// <summary>
		/// Set exception information
		/// </summary>
		/// <param name="exception"> exception information</param>
		internal void SetException(System.Exception exception)
		{
            // The exception stays null unless one is recorded.
            this.m_Exception = exception;
		}

		/// <summary>
        /// Processing result <br />
        /// True: Normal, False: Abnormal
		/// </summary>
        public bool Result
		{
            get { return this.m_Result; }
		}

		/// <summary>
		/// Exception information
		/// </summary>
		public System.Exception Exception
		{
            get { return this.m_Exception; }
		}

        /// <summary>
        /// OpenAPI message name
        /// </summary>
        public string OpenAPIMessageName
        {
            // Derived classes set the message name in their constructors.
            get { return m_MessageName; }
        }
        

	}
}

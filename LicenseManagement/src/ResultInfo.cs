/*
 * Carries one operation's outcome; callers treat a code of zero or below as success, and both
 * strings start empty.
 */
namespace LicenseManagement
{
	public class ResultInfo
	{
		private string errorDetails=string.Empty;
		private int resultCode;
		private string errorMessage=string.Empty;

		public int ResultCode
		{
			get{return resultCode;}
			set{resultCode=value;}
		}
		
		public string ErrorDetails
		{
			get{return errorDetails;  }
			set{errorDetails=value;}
		}

		public string ErrorMessage
		{
			get{return errorMessage;}
			set{errorMessage = value;}
		}
	}
}

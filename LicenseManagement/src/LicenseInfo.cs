/*
 * Holds the details copied from the service's license lookup: application ID, empty by default,
 * license count, period and activation flag.
 */
namespace LicenseManagement
{
	public class LicenseInfo
	{
		string AppID=string.Empty;
		private int NumberofLicenses;
		private uint period;
		private bool IsActivated;
		
		public int NumberOFLicense
		{
			get{return NumberofLicenses;}
			set{NumberofLicenses=value;}
		}
		
		public string ApplicationID
		{
			get{return AppID;}
			set{AppID=value;}
		}
		
		public uint Period
		{
			get{return period;}
			set{period=value;}
		}

		public bool Activated
		{
			get{return IsActivated;}
			set{IsActivated=value;}
		}
	}
}

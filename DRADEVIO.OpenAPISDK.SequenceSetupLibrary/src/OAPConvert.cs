/*
 * Converts booleans to the device's two-valued strings in both directions: OFFON uses "2" for
 * true, and ONOFF uses "1". Parsing returns false for any other string.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	/// <summary>値変換を行うクラス</summary>
	class OAPConvert
	{
		public static string OFFON (bool onoff)
		{
			if (!onoff) {
				return "1";
			} else {
				return "2";
			}
		}

		public static bool OFFON (string onoff)
		{
			if (onoff == "2") {
				return true;
			} else {
				return false;
			}
		}

		public static string ONOFF (bool onoff)
		{
			if (!onoff) {
				return "2";
			} else {
				return "1";
			}
		}

		public static bool ONOFF (string onoff)
		{
			if (onoff == "1") {
				return true;
			} else {
				return false;
			}
		}	
	}
}

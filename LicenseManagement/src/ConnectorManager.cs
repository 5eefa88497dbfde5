/*
 * Lazily creates one shared LMSConnector and returns that same instance on every later call.
 */
namespace LicenseManagement
{
	public class ConnectorManager
	{
		private static LMSConnector lmsConnectorObject;

		public static LMSConnector CreateLMSConnectorObject()
		{
			if (lmsConnectorObject == null) {
				lmsConnectorObject = new LMSConnector();
			}

			return lmsConnectorObject;
		}
	}
}

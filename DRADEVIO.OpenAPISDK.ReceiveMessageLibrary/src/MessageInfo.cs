/*
 * Names one OpenAPI message and says whether it is a device request, answered with a response, or
 * a device report. DevRpt follows DevReq, so its value is 1, and a new instance defaults to
 * DevReq.
 */
namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    public class MessageInfo
    {
	    public enum enumMessageType{
		    DevReq = 0,
            DevRpt
        }

        /// <summary>
	    /// メッセージ名
	    /// </summary>
	    private string m_MessageName;

	    /// <summary>
        /// メッセージタイプ
	    /// </summary>
        private enumMessageType m_MessageType;

	    /// <summary>
	    /// メッセージ名のセットとゲットを行います。
	    /// </summary>
	    public string MessageName
	    {
		    get
		    {
			    return m_MessageName;
		    }
		    set
		    {
			    m_MessageName=value;
		    }
	    }

	    /// <summary>
        /// メッセージタイプのセットとゲットを行います。
	    /// </summary>
        public enumMessageType MessageType
	    {
		    get
		    {
			    return m_MessageType;
		    }
		    set
		    {
			    m_MessageType=value;
		    }
	    }

    }
}

using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// The rest of DevResExtGetData: the member later function versions (4.9 and up) add.
    /// </summary>
    public partial class DevResExtGetData
    {
        State m_State;

        /// <summary>
        /// State element (controls not used / that must be used on the screen)
        /// </summary>
        public State State
        {
            get { return m_State; }
            set { m_State = value; }
        }
    }
}

// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// Carries an exception raised while receiving.
    /// </summary>
    public sealed class ExceptionRaisedEventArgs : EventArgs
    {
        private readonly Exception m_exception;

        public ExceptionRaisedEventArgs(Exception exception)
        {
            m_exception = exception;
        }
    }
}

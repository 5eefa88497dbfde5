/*
 * Message-only ApplicationException for an expired trial; it adds no fields.
 */
using System;

namespace DRADEVIO.SortManager.Controls
{
    /// <summary>
    /// お試し期間切れ例外
    /// </summary>
    public class OutOfDateTrialException : ApplicationException
    {
        public OutOfDateTrialException(string message)
            : base(message)
        {
        }
    }
}

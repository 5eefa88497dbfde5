/*
 * Message-only ApplicationException that reports a licence problem; it adds no fields or
 * behaviour.
 */
using System;

namespace DRADEVIO.SortManager.Controls
{
    /// <summary>
    /// ライセンス不正例外（ライセンス未登録・インストール情報不正）
    /// </summary>
    public class InvalidLisenceException : ApplicationException
    {
        public InvalidLisenceException(string message)
            : base(message)
        {
        }
    }
}

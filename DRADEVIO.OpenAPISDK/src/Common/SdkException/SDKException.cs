/*
 * Provides string.Format wrappers for building exception messages, and SdkException, a
 * serializable subclass of BaseApplicationException that adds no members of its own.
 */
using System;
using System.Runtime.Serialization; 

namespace DRADEVIO.OpenAPISDK.Common.SdkException
{
    /// <summary>
    /// Sdkの例外メッセージを生成する
    /// </summary>
    public class SdkExceptionMessage
    {
        /// <summary>
        /// 例外メッセージを作成する
        /// </summary>
        /// <param name="format">例外メッセージのフォーマット</param>
        /// <param name="args">パラメータが入る</param>
        /// <returns>作成されたメッセージを返す</returns>
        public static string CreateMessage(string format, params object[] args)
        {
            // Placeholders follow string.Format rules: "Code {0} at {1}" with 5 and "Init" yields
            // "Code 5 at Init", and a placeholder index beyond the supplied arguments throws
            // FormatException.
            return string.Format(format, args);
        }

        /// <summary>
        /// 例外メッセージを作成する
        /// </summary>
        /// <param name="format">例外メッセージのフォーマット</param>
        /// <param name="arg0">フォーマットの{0}に置き換わる</param>
        /// <returns>作成されたメッセージを返す</returns>
        public static string CreateMessage(string format, object arg0)
        {
            // With one to three arguments, overload resolution picks these fixed-arity versions
            // over the params one, so no argument array is allocated.
            return string.Format(format, arg0);
        }

        /// <summary>
        /// 例外メッセージを作成する
        /// </summary>
        /// <param name="format">例外メッセージのフォーマット</param>
        /// <param name="arg0">フォーマットの{0}に置き換わる</param>
        /// <param name="arg1">フォーマットの{1}に置き換わる</param>
        /// <returns>作成されたメッセージを返す</returns>
        public static string CreateMessage(string format, object arg0, object arg1)
        {
            return string.Format(format, arg0, arg1);
        }

        /// <summary>
        /// 例外メッセージを作成する
        /// </summary>
        /// <param name="format">例外メッセージのフォーマット</param>
        /// <param name="arg0">フォーマットの{0}に置き換わる</param>
        /// <param name="arg1">フォーマットの{1}に置き換わる</param>
        /// <param name="arg2">フォーマットの{2}に置き換わる</param>
        /// <returns>作成されたメッセージを返す</returns>
        public static string CreateMessage(string format, object arg0, object arg1, object arg2)
        {
            return string.Format(format, arg0, arg1, arg2);
        }
    }

    /// <summary>
    /// A Serializable exception also needs the protected SerializationInfo constructor below so
    /// that it can be rebuilt when deserialized.
    /// </summary>
    [Serializable()]
    public class SdkException : BaseApplicationException
    {
        public SdkException() : base() { }

        public SdkException(string message) : base(message) { }

        public SdkException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// The serialization machinery calls this and hands the stored state to the base class to
        /// restore.
        /// </summary>
        protected SdkException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}

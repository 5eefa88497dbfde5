/*
 * Runs hook methods around each synchronous call passing through the sink chain.
 * SyncProcessMessage calls OnPreProcess, forwards the message to NextSink, then calls
 * OnPostProcess with the reply. NextSink must be set before any message arrives, as every path
 * forwards to it.
 */
using System.Runtime.Remoting.Messaging;

namespace DRADEVIO.CommonControl.Aspect
{
    /// <summary>
    /// アスペクトの基底クラス。
    /// メソッド呼び出しの前に OnPreProcess、後に OnPostProcess を呼びます。
    /// </summary>
    public abstract class AspectBase : IMessageSink
    {
        /// <summary>
        /// 次のシンク
        /// </summary>
        private IMessageSink m_nextSink;

        /// <summary>
        /// 次のシンク
        /// </summary>
        public IMessageSink NextSink
        {
            get { return m_nextSink; }
            set { m_nextSink = value; }
        }

        /// <summary>
        /// メソッド呼び出しの前処理
        /// </summary>
        protected virtual void OnPreProcess(IMethodCallMessage message)
        {
        }

        /// <summary>
        /// メソッド呼び出しの後処理
        /// </summary>
        protected virtual void OnPostProcess(IMethodCallMessage message, IMethodReturnMessage result)
        {
        }

        #region IMessageSink メンバ

        public IMessage SyncProcessMessage(IMessage msg)
        {
            IMethodCallMessage call = msg as IMethodCallMessage;
            // Messages that are not method calls pass straight through with no hooks.
            if (call == null)
            {
                return m_nextSink.SyncProcessMessage(msg);
            }

            // If OnPreProcess throws, the call never reaches the object.
            OnPreProcess(call);
            IMessage ret = m_nextSink.SyncProcessMessage(msg);
            IMethodReturnMessage result = ret as IMethodReturnMessage;
            if (result != null)
            {
                OnPostProcess(call, result);
            }
            return ret;
        }

        /// <summary>
        /// Asynchronous calls are forwarded as they are, so neither hook runs for them.
        /// </summary>
        public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink)
        {
            return m_nextSink.AsyncProcessMessage(msg, replySink);
        }

        #endregion
    }
}

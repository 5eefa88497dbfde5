/*
 * Makes each instance of the marked class live in a context of its own, with a new aspect in front
 * of it. Activation calls IsContextOK, which refuses every existing context. The runtime then asks
 * GetObjectSink for the object's sink chain.
 */
using System;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;

namespace DRADEVIO.CommonControl.Aspect
{
    /// <summary>
    /// アスペクト属性の基底クラス。
    /// ContextBoundObject のクラスに付けると、そのオブジェクトは自分のコンテキストに作られ、
    /// 外からの呼び出しはすべて aspectType のアスペクト（AspectBase の派生）を通ります。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public abstract class AspectAttributeBase : ContextAttribute, IContributeObjectSink
    {
        /// <summary>
        /// アスペクトの型
        /// </summary>
        private Type m_aspectType;

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="aspectType">AspectBase を継承したアスペクトの型</param>
        protected AspectAttributeBase(Type aspectType) : base(aspectType.FullName)
        {
            m_aspectType = aspectType;
        }

        /// <summary>
        /// 既存のコンテキストには入らず、オブジェクトごとに新しいコンテキストを作らせます。
        /// </summary>
        public override bool IsContextOK(Context ctx, IConstructionCallMessage ctorMsg)
        {
            // Returning false forces a new context for each object, so calls from outside always
            // pass through its sinks.
            return false;
        }

        /// <summary>
        /// オブジェクトへの呼び出しの前にアスペクトを挟みます。
        /// </summary>
        public IMessageSink GetObjectSink(MarshalByRefObject obj, IMessageSink nextSink)
        {
            // The nonPublic flag allows a non-public parameterless constructor; a type not derived
            // from AspectBase fails this cast.
            AspectBase aspect = (AspectBase)Activator.CreateInstance(m_aspectType, true);
            aspect.NextSink = nextSink;
            return aspect;
        }
    }
}

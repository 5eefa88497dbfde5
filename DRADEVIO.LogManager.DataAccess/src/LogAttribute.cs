/*
 * Marks a class for call interception through LogAspect. Before a call whose first argument is
 * named host, a tab-separated line with the time, the host and Type#Method goes to Trace. After a
 * call, any exception is rethrown as a plain Exception that carries the original's full text.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;
using DRADEVIO.CommonControl.Aspect;

namespace DRADEVIO.LogManager.DataAccess
{
	[AttributeUsage(AttributeTargets.Class),
	]
	public class LogAttribute : AspectAttributeBase
	{
		public LogAttribute() : base(typeof(LogAspect)) {}

		//
		// ロギングのアスペクト。
		//
		private class LogAspect : AspectBase
		{
			protected override void OnPreProcess(IMethodCallMessage message)
			{
				if (message.ArgCount > 0 && message.GetArgName(0) == "host" )
				{
					Trace.WriteLine(
						string.Format("{0:s}\t{1}\t{2}#{3}",
						DateTime.Now,
						message.GetArg(0),
						message.MethodBase.ReflectedType.FullName,
						message.MethodName));
				}
			}
			protected override void OnPostProcess(IMethodCallMessage message, IMethodReturnMessage result)
			{
				if(result.Exception != null)
				{
					throw new Exception(result.Exception.ToString());
				}
			}
		}
	}
}

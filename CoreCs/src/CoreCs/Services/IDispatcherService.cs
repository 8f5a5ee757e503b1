/*
 * Contract over WPF dispatcher calls: asynchronous and prioritized posting, conditional posting,
 * synchronous invocation, invocation returning a result, and a CheckAccess test.
 */
using System;
using System.Windows.Threading;

namespace CoreCs.Services
{
	public interface IDispatcherService
	{
		void BeginInvoke(Action Action);
		void BeginInvoke(DispatcherPriority Priority, Delegate Method);
		void BeginInvokeIfRequired(Action Action);
		void Invoke(Action Action);
		object InvokeWithResult(Delegate Method, params object[] Args);
		T InvokeWithResult<T>(Func<T> Func, params object[] Args);
		bool CheckAccess();
	}
}

/*
 * Creates executors around a delegate and a tag. The delegate may take a parameter or none, and
 * may return Result or any TResult. The generic parameterless forms are named CreateParameterless.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.TaskScheduler;

namespace CoreCs.Tasks.Executor
{
	public interface IExecutorFactory
	{
		IExecutor<TParam, Result> Create<TParam>(Func<TParam, Result> Function, object Tag);

		IExecutor<TParam, TResult> Create<TParam, TResult>(Func<TParam, TResult> Function, object Tag);

		IExecutor<Result> Create(Func<Result> Function, object Tag);

		IExecutor<TResult> CreateParameterless<TResult>(Func<TResult> Function, object Tag);

		/// <summary>
		/// The second set of overloads adds a Skippable flag that the first set does not take.
		/// </summary>
		IExecutor<TParam, Result> Create<TParam>(Func<TParam, Result> Function, bool Skippable, object Tag);

		IExecutor<TParam, TResult> Create<TParam, TResult>(Func<TParam, TResult> Function, bool Skippable, object Tag);

		IExecutor<Result> Create(Func<Result> Function, bool Skippable, object Tag);

		IExecutor<TResult> CreateParameterless<TResult>(Func<TResult> Function, bool Skippable, object Tag);
	}
}

/*
 * Fluent builder contracts for async commands. Every method returns TBuilder, so calls chain until
 * the builder yields the type named as IBuilder's second argument. The self-referencing TBuilder
 * constraint keeps chained calls typed as the concrete builder. The three interfaces differ by
 * parameter shape: none, data only, and a command parameter paired with a data type.
 */
using System;
using System.Collections.Specialized;
using CoreCli;
using CoreCs.Builders;
using CoreCs.Events;
using JetBrains.Annotations;

namespace LibCsMvvm.Commands.impl
{
    public interface IAsyncCommandBuilderBase<TBuilder> : IBuilder<TBuilder, ICommand>
        where TBuilder : IAsyncCommandBuilderBase<TBuilder>
    {
        /// <summary>
        /// The handler receives the exception and the stage that raised it, and returns a Result
        /// for that failure.
        /// </summary>
        [NotNull]
        TBuilder HandleException(Func<Exception, CommandExceptionSource, Result> ExceptionHandler);
    }

    /// <summary>
    /// Checks and forbidden reactions here work on TParamData rather than on a raw command
    /// parameter.
    /// </summary>
    public interface IAsyncCommandBuilderBase<TBuilder, TParamData> : IAsyncCommandBuilderBase<TBuilder>
        where TBuilder : IAsyncCommandBuilderBase<TBuilder, TParamData>
    {
        /// <summary>
        /// Sets the check and its forbidden reaction in one call. The optional collection adds
        /// events after which the check runs again.
        /// </summary>
        [NotNull]
        TBuilder CanExecute([NotNull] Func<TParamData, Result> CanExecuteFunction,
            [NotNull] Action<TParamData, Result> OnForbiddenCommandParam,
            [CanBeNull] IEventInfoCollection EventInfoCollection = null);

        /// <summary>CanExecute is evaluated again when the collection changes.</summary>
        [NotNull]
        TBuilder DependsOn([NotNull] INotifyCollectionChanged Collection);

        /// <summary>CanExecute without a reaction; <see cref="OnForbidden"/> may set one.</summary>
        [NotNull]
        TBuilder CanExecute([NotNull] Func<TParamData, Result> CanExecuteFunction,
            [CanBeNull] IEventInfoCollection EventInfoCollection = null);

        /// <summary>Reaction when the command is executed while CanExecute forbids it.</summary>
        [NotNull]
        TBuilder OnForbidden([NotNull] Action<TParamData, Result> OnForbiddenCommandParam);

        /// <summary>The same as <see cref="OnForbidden"/>.</summary>
        [NotNull]
        TBuilder OnForbiddenCommandExecuteWithParam([NotNull] Action<TParamData, Result> OnForbiddenCommandParam);

        /// <summary>Events after which CanExecute is evaluated again.</summary>
        [NotNull]
        TBuilder Depends([NotNull] IEventInfoCollection EventInfoCollection);
    }

    /// <summary>
    /// The built command takes a TParam, while CanExecute and its reaction receive the TParamData
    /// type that Execute works on.
    /// </summary>
    public interface IAsyncCommandBuilderBase<TBuilder, TParam, TParamData> : IBuilder<TBuilder, ICommand<TParam>>
        where TBuilder : IAsyncCommandBuilderBase<TBuilder, TParam, TParamData>
    {
        [NotNull]
        TBuilder CanExecute([NotNull] Func<TParamData, Result> CanExecuteFunction,
            [NotNull] Action<TParamData, Result> OnForbiddenCommandParam,
            [CanBeNull] IEventInfoCollection EventInfoCollection = null);

        /// <summary>
        /// Has the same handler shape as the other builders, so one handler function can serve
        /// every builder kind.
        /// </summary>
        [NotNull]
        TBuilder HandleException(Func<Exception, CommandExceptionSource, Result> ExceptionHandler);
    }
}

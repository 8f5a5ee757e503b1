using System;
using CoreCli;
using CoreCs.Builders;
using CoreCs.Events;
using JetBrains.Annotations;

namespace LibCsMvvm.Commands.impl
{
    public interface ICommandBuilderBase<TBuilder> : IBuilder<TBuilder, ICommand>
        where TBuilder : ICommandBuilderBase<TBuilder>
    {
        [NotNull]
        TBuilder CanExecute([NotNull] Func<Result> CanExecuteFunction,
            [NotNull] Action<Result> ReactionOnForbiddenExecute,
            [CanBeNull] IEventInfoCollection CanExecuteUpdateDependencies = null);

        [NotNull]
        TBuilder HandleException(Func<Exception, CommandExceptionSource, Result> ExceptionHandler);
    }

    public interface ICommandBuilderBase<TBuilder, TParam> : IBuilder<TBuilder, ICommand<TParam>>
        where TBuilder : ICommandBuilderBase<TBuilder, TParam>
    {
        [NotNull]
        TBuilder CanExecute([NotNull] Func<TParam, Result> CanExecuteFunction, [NotNull] Action<TParam, Result> ReactionOnForbiddenExecute,
            [CanBeNull] IEventInfoCollection CanExecuteUpdateDependencies = null);
        [NotNull]
        TBuilder HandleException(Func<Exception, CommandExceptionSource, Result> ExceptionHandler);
    }
}

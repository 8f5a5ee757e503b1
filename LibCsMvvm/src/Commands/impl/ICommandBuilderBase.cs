/*
 * Fluent builder contracts for synchronous commands. The first builds a parameterless ICommand
 * whose CanExecute can be evaluated again after events, value changes or property changes. The
 * second builds an ICommand<TParam> whose check and reaction receive the parameter.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using CoreCli;
using CoreCs.Builders;
using CoreCs.Events;
using CoreCs.Values.common.Value;
using JetBrains.Annotations;

namespace LibCsMvvm.Commands.impl
{
    public interface ICommandBuilderBase<TBuilder> : IBuilder<TBuilder, ICommand>
        where TBuilder : ICommandBuilderBase<TBuilder>
    {
        /// <summary>
        /// Sets the check and the reaction used when execution is attempted while forbidden.
        /// EventInfoCollection, when given, adds events that run the check again.
        /// </summary>
        [NotNull]
        TBuilder CanExecute([NotNull] Func<Result> CanExecuteFunction,
            [NotNull] Action<Result> ReactionOnForbiddenExecute,
            [CanBeNull] IEventInfoCollection EventInfoCollection = null);

        /// <summary>CanExecute is evaluated again when the value changes.</summary>
        [NotNull]
        TBuilder DependsOn<TValue>([NotNull] IValue<TValue> Value);

        /// <summary>CanExecute is evaluated again when the property of the object changes.</summary>
        [NotNull]
        TBuilder DependsOn<TObj, TProp>([NotNull] TObj Obj, [NotNull] Expression<Func<TObj, TProp>> PropertyNameExpression)
            where TObj : INotifyPropertyChanged;

        [NotNull]
        TBuilder HandleException(Func<Exception, CommandExceptionSource, Result> ExceptionHandler);
    }

    /// <summary>
    /// The parameterless builder's DependsOn helpers are not declared here; only the check and the
    /// exception handler are.
    /// </summary>
    public interface ICommandBuilderBase<TBuilder, TParam> : IBuilder<TBuilder, ICommand<TParam>>
        where TBuilder : ICommandBuilderBase<TBuilder, TParam>
    {
        [NotNull]
        TBuilder CanExecute([NotNull] Func<TParam, Result> CanExecuteFunction, [NotNull] Action<TParam, Result> ReactionOnForbiddenExecute,
            [CanBeNull] IEventInfoCollection EventInfoCollection = null);
        [NotNull]
        TBuilder HandleException(Func<Exception, CommandExceptionSource, Result> ExceptionHandler);
    }
}

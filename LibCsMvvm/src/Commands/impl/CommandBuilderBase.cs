/*
 * Fluent builder for a synchronous Command with a parameterless execute callback. The setters
 * store callbacks and dependency sources and return This for chaining. BuildItem then creates the
 * command through CreateCommand and attaches any DependsOn sources. Unlike the asynchronous
 * builder, the exception handler is stored as given rather than routed through the dispatcher.
 */
using System;

namespace LibCsMvvm.Commands.impl
{
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.Builders;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using CoreCs.Events;
    using CoreCs.Events.impl;
    using CoreCs.Values.common.Value;
    using CoreCs.Services;

    using Catel;

    public abstract class CommandBuilderBase<T>
        : BuilderBase<T, ICommand>, ICommandBuilderBase<T>
        where T : class, ICommandBuilderBase<T>
    {
        protected readonly String m_Tag;
        protected readonly ILog m_Log;
        protected readonly IDispatcherService m_DispatcherService;

        protected internal CommandBuilderBase(Func<Result> Execute, String Tag, IDispatcherService DispatcherService, ILog Log)
        {
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("Execute", Execute);
            Argument.IsNotNull("Tag", Tag);
            Argument.IsNotNull("Log", Log);

            this.m_DispatcherService = DispatcherService;
            this.m_Execute = Execute;
            this.m_Log = Log;
            this.m_Tag = Tag;
        }

        /// <summary>
        /// Both callbacks are required; the dependency collection is always replaced, and becomes
        /// null when it is omitted.
        /// </summary>
        public T CanExecute(Func<Result> CanExecuteFunction, Action<Result> ReactionOnForbiddenExecute, IEventInfoCollection CanExecuteUpdateDependencies=null)
        {
            Argument.IsNotNull("CanExecuteFunction", CanExecuteFunction);
            Argument.IsNotNull("ReactionOnForbiddenExecute", ReactionOnForbiddenExecute);

            this.m_CanExecuteFunction = CanExecuteFunction;
            this.m_ReactionOnForbiddenExecute = ReactionOnForbiddenExecute;
            this.m_CanExecuteUpdateDependencies = CanExecuteUpdateDependencies;

            return this.This;
        }

        private Func<Exception, CommandExceptionSource, Result> m_ExceptionHandler;
        public T HandleException(Func<Exception, CommandExceptionSource, Result> ExceptionHandler)
        {
            this.m_ExceptionHandler = ExceptionHandler;

            return this.This;
        }

        /// <summary>
        /// Gathers value and property-change sources; BuildItem attaches them to the command only
        /// if at least one was added.
        /// </summary>
        private readonly EventInfoBuilder m_DependsOn = new EventInfoBuilder();

        public T DependsOn<TValue>(IValue<TValue> Value)
        {
            m_DependsOn.On(Value);
            return this.This;
        }

        /// <summary>
        /// The property is named by an expression over Obj, whose type must implement
        /// INotifyPropertyChanged.
        /// </summary>
        public T DependsOn<TObj, TProp>(TObj Obj, Expression<Func<TObj, TProp>> PropertyNameExpression)
            where TObj : INotifyPropertyChanged
        {
            m_DependsOn.On(Obj, PropertyNameExpression);
            return this.This;
        }

        protected override ICommand BuildItem()
        {
            var command = this.CreateCommand();
            if (m_DependsOn.GetCollection().Count > 0)
                command.AddCanExecuteDepends(m_DependsOn);
            return command;
        }

        /// <summary>
        /// Virtual, so a derived builder can create a different command from the same stored
        /// fields; unset callbacks are passed as null.
        /// </summary>
        protected virtual ICommand CreateCommand()
        {
            return Command.Create(this.m_DispatcherService, this.m_Execute, this.m_Tag, this.m_Log, this.m_CanExecuteFunction, this.m_ConfirmExecuteFunction, this.m_ReactionOnForbiddenExecute, this.m_CanExecuteUpdateDependencies, this.m_ExceptionHandler);
        }

        protected IEventInfoCollection m_CanExecuteUpdateDependencies;
        protected Action<Result> m_ReactionOnForbiddenExecute;
        protected Func<Result> m_CanExecuteFunction;
        protected Func<Result> m_ConfirmExecuteFunction;
        protected Func<Result> m_Execute;
    }
}

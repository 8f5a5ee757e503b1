/*
 * Fluent builders that collect callbacks for an asynchronous command and create it on build. The
 * base builder takes a parameterless execute callback and produces an AsyncCommand. The data
 * builder passes a stub execute to that base, keeps its own data callbacks, and overrides
 * CreateCommand to produce AsyncCommand<TParamData> instead. Each setter stores a value and
 * returns This, so calls chain in any order before the build, and a later call to the same setter
 * replaces the earlier value.
 */
using System;

namespace LibCsMvvm.Commands.impl
{
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.Builders;
    using System.Collections.Specialized;
    using CoreCs.Events;
    using CoreCs.Events.impl;
    using CoreCs.Services;
    using CoreCs.Tasks.Executor;

    using Catel;

    public abstract class AsyncCommandBuilderBase<T>
        : BuilderBase<T, ICommand>, IAsyncCommandBuilderBase<T>
        where T : class, IAsyncCommandBuilderBase<T>
    {
        protected readonly String m_Tag;
        protected readonly ILog m_Log;
        protected readonly IDispatcherService m_DispatcherService;
        protected readonly IAsyncExecutorFactory m_AsyncExecutorFactory;

        /// <summary>
        /// Every argument must be non-null; the executor factory is passed on to the command this
        /// builder creates.
        /// </summary>
        protected internal AsyncCommandBuilderBase(Func<Result> Execute, String Tag, IDispatcherService DispatcherService, IAsyncExecutorFactory AsyncExecutorFactory, ILog Log)
        {
            Argument.IsNotNull("AsyncExecutorFactory", AsyncExecutorFactory);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("Execute", Execute);
            Argument.IsNotNull("Tag", Tag);
            Argument.IsNotNull("Log", Log);

            this.m_DispatcherService = DispatcherService;
            this.m_AsyncExecutorFactory = AsyncExecutorFactory;
            this.m_Execute = Execute;
            this.m_Log = Log;
            this.m_Tag = Tag;
        }

        protected Func<Exception, CommandExceptionSource, Result> m_ExceptionHandler;
        public T HandleException(Func<Exception, CommandExceptionSource, Result> ExceptionHandler)
        {
            // The handler is wrapped so that each call runs through the dispatcher service's
            // InvokeWithResult, and the wrapper returns whatever the handler returns.
            this.m_ExceptionHandler = (Exc, Source) => this.m_DispatcherService.InvokeWithResult(() => ExceptionHandler(Exc, Source));

            return this.This;
        }

        protected override ICommand BuildItem()
        {
            return this.CreateCommand();
        }

        /// <summary>
        /// Fields left unset by the fluent calls are passed as null, which AsyncCommand.Create
        /// accepts for everything except the arguments it checks.
        /// </summary>
        protected virtual ICommand CreateCommand()
        {
            return AsyncCommand.Create(this.m_DispatcherService, this.m_AsyncExecutorFactory, this.m_Execute, this.m_Tag, this.m_Log, this.m_CanExecuteFunction, this.m_ConfirmExecuteFunction, this.m_ReactionOnForbiddenExecute, this.m_CanExecuteUpdateDependencies, this.m_ExceptionHandler);
        }

        protected Func<Result> m_Execute;

        protected IEventInfoCollection m_CanExecuteUpdateDependencies;
        protected Action<Result> m_ReactionOnForbiddenExecute;
        protected Func<Result> m_CanExecuteFunction;
        protected Func<Result> m_ConfirmExecuteFunction;
    }

    public abstract class AsyncCommandBuilderBase<T, TParamData>
        : AsyncCommandBuilderBase<T>, IAsyncCommandBuilderBase<T, TParamData>
        where T : class, IAsyncCommandBuilderBase<T, TParamData>
    {
        /// <summary>
        /// The real execute callback is kept in m_ExecuteWithData. The base class only receives a
        /// stub that returns NOT_IMPLEMENTED; the stub satisfies the base non-null check and is not
        /// read by the CreateCommand override here.
        /// </summary>
        protected AsyncCommandBuilderBase(Func<TParamData, Result> Execute, String Tag, IDispatcherService DispatcherService, IAsyncExecutorFactory AsyncExecutorFactory, Func<TParamData> ParamDataGetter, ILog Log)
            : base(AsyncCommandBuilderBase<T, TParamData>.CreateExecuteStub(), Tag, DispatcherService, AsyncExecutorFactory, Log)
        {
            Argument.IsNotNull("ParamDataGetter", ParamDataGetter);
            Argument.IsNotNull("Execute", Execute);

            this.m_ParamDataGetter = ParamDataGetter;
            this.m_ExecuteWithData = Execute;
        }

        /// <summary>
        /// Sets the check and the forbidden reaction together; the dependency collection is
        /// replaced even when the argument is null.
        /// </summary>
        public T CanExecute(Func<TParamData, Result> CanExecuteFunction, Action<TParamData, Result> ReactionOnForbiddenExecute, IEventInfoCollection CanExecuteUpdateDependencies = null)
        {
            Argument.IsNotNull("CanExecuteFunction", CanExecuteFunction);
            Argument.IsNotNull("ReactionOnForbiddenExecute", ReactionOnForbiddenExecute);

            this.m_CanExecuteFunctionWithData = CanExecuteFunction;
            this.m_ReactionOnForbiddenExecuteWithData = ReactionOnForbiddenExecute;
            this.m_CanExecuteUpdateDependenciesWithData = CanExecuteUpdateDependencies;

            return this.This;
        }

        /// <summary>
        /// Unlike the other overload, a null collection keeps any dependencies set earlier, for
        /// example through Depends.
        /// </summary>
        public T CanExecute(Func<TParamData, Result> CanExecuteFunction, IEventInfoCollection EventInfoCollection = null)
        {
            Argument.IsNotNull("CanExecuteFunction", CanExecuteFunction);

            this.m_CanExecuteFunctionWithData = CanExecuteFunction;
            if (EventInfoCollection != null)
                this.m_CanExecuteUpdateDependenciesWithData = EventInfoCollection;

            return this.This;
        }

        public T OnForbidden(Action<TParamData, Result> OnForbiddenCommandParam)
        {
            Argument.IsNotNull("OnForbiddenCommandParam", OnForbiddenCommandParam);

            this.m_ReactionOnForbiddenExecuteWithData = OnForbiddenCommandParam;
            return this.This;
        }

        /// <summary>
        /// Same as OnForbidden.
        /// </summary>
        public T OnForbiddenCommandExecuteWithParam(Action<TParamData, Result> OnForbiddenCommandParam)
        {
            return OnForbidden(OnForbiddenCommandParam);
        }

        /// <summary>
        /// Replaces the dependency collection; null is accepted and clears it.
        /// </summary>
        public T Depends(IEventInfoCollection EventInfoCollection)
        {
            this.m_CanExecuteUpdateDependenciesWithData = EventInfoCollection;
            return this.This;
        }

        /// <summary>
        /// Collects collection-change sources from DependsOn. These are attached after the command
        /// is built, apart from m_CanExecuteUpdateDependenciesWithData, which goes into the
        /// command's constructor.
        /// </summary>
        private readonly EventInfoBuilder m_DependsOn = new EventInfoBuilder();

        public T DependsOn(INotifyCollectionChanged Collection)
        {
            m_DependsOn.On(Collection);
            return this.This;
        }

        protected override ICommand BuildItem()
        {
            var command = base.BuildItem();
            // Attached only when at least one source was registered.
            if (m_DependsOn.GetCollection().Count > 0)
                command.AddCanExecuteDepends(m_DependsOn);
            return command;
        }

        protected override ICommand CreateCommand()
        {
            return AsyncCommand<TParamData>.Create(this.m_DispatcherService, this.m_AsyncExecutorFactory, this.m_ExecuteWithData, this.m_ParamDataGetter, this.m_Tag, this.m_Log, this.m_CanExecuteFunctionWithData, this.m_ConfirmExecuteFunctionWithData, this.m_ReactionOnForbiddenExecuteWithData, this.m_CanExecuteUpdateDependenciesWithData, this.m_ExceptionHandler);
        }

        protected Func<TParamData, Result> m_ExecuteWithData;

        protected IEventInfoCollection m_CanExecuteUpdateDependenciesWithData;
        protected Action<TParamData, Result> m_ReactionOnForbiddenExecuteWithData;
        protected Func<TParamData, Result> m_CanExecuteFunctionWithData;
        protected Func<TParamData, Result> m_ConfirmExecuteFunctionWithData;

        protected static Func<Result> CreateExecuteStub()
        {
            return () => Result.NOT_IMPLEMENTED;
        }

        protected readonly Func<TParamData> m_ParamDataGetter;
    }
}

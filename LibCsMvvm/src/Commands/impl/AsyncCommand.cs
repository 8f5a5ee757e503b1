/*
 * Runs a command's work through an asynchronous executor instead of inline, extending
 * Command<TParam> with an optional data object for each execution. When a data factory is
 * supplied, DoCanExecute builds the data and, on an execute request, stores it in
 * m_ParamDataHolders under the operation Guid. DoConfirmExecute, DoReactionOnForbiddenExecute and
 * RunExecutorProcWithData look the data up by the Guid they are passed, and ClearDataForRequest
 * drops it at the end of each path. Without a data factory, DoExecute hands the plain parameter
 * and Guid to an executor that calls the base execution. AsyncCommand and AsyncCommand<TParamData>
 * fix TParam to Object and add argument-checked Create factories.
 */
namespace LibCsMvvm.Commands.impl
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;

    using CoreCli;

    using CoreCs.Services;
    using CoreCs.Tasks.Executor;
    using CoreCs.Events;

    using Catel;

    using CoreCli.Log;

    /// <summary>
    /// One run at a time is the default: while IsExecuting is true, DoCanExecute reports
    /// EXTERNAL_RESOURCE_UNAVAILABLE without calling any can-execute callback.
    /// </summary>
    public class AsyncCommand<TParam, TParamData> : Command<TParam>
    {
        /// <summary>
        /// Always created; its procedure forwards to the base class execution with the parameter
        /// and the operation Guid.
        /// </summary>
        private readonly IExecutor<ParamData, Result> m_RunExecutor;
        /// <summary>
        /// Null unless a data factory was given; whenever it exists, DoExecute picks it over
        /// m_RunExecutor.
        /// </summary>
        private readonly IExecutor<ParamData, Result> m_RunExecutorWithData;
        private readonly Func<TParamData, Result> m_ExecuteWithData;
        private readonly Func<TParam, TParamData> m_DataFactoryWithParam;
        private readonly Func<TParamData> m_DataFactoryWithoutParam;
        private readonly Func<TParamData, Result> m_CanExecuteWithData;
        private readonly Func<TParamData, Result> m_ConfirmExecuteWithData;
        private readonly Action<TParamData, Result> m_ReactionOnForbiddenExecuteWithParamData;

        /// <summary>
        /// Every other constructor and factory funnels into this one. The parameter and
        /// parameterless callbacks go to the base class, and the data callbacks stay here. Any
        /// callback may be null, and which ones are set decides the path DoExecute takes.
        /// </summary>
        internal AsyncCommand(IDispatcherService CanExecuteChangedDispatcherService,
                              IAsyncExecutorFactory AsyncExecutorFactory,
                              Func<TParam, Result> ExecuteWithParam,
                              Func<Result> ExecuteWithoutParam,
                              Func<TParamData, Result> ExecuteWithData,                              
                              Func<TParam, TParamData> DataFactoryWithParam,
                              Func<TParamData> DataFactoryWithoutParam,
                              Func<TParam, Result> CanExecuteWithParam,
                              Func<Result> CanExecuteWithoutParam,
                              Func<TParamData, Result> CanExecuteWithData,
                              Func<TParam, Result> ConfirmExecuteWithParam,
                              Func<Result> ConfirmExecuteWithoutParam,
                              Func<TParamData, Result> ConfirmExecuteWithData,
                              Action<TParam, Result> ReactionOnForbiddenExecuteWithParam,
                              Action<Result> ReactionOnForbiddenExecuteWithoutParam,
                              Action<TParamData, Result> ReactionOnForbiddenExecuteWithParamData, 
                              IEventInfoCollection CanExecuteUpdateInfo, 
                              Func<Exception, CommandExceptionSource, Result> ExceptionHandler,
                              String Tag, ILog Log)
            : base(CanExecuteChangedDispatcherService,
                   ExecuteWithParam, 
                   ExecuteWithoutParam, 
                   CanExecuteWithParam, 
                   CanExecuteWithoutParam, 
                   ConfirmExecuteWithParam,
                   ConfirmExecuteWithoutParam,
                   ReactionOnForbiddenExecuteWithParam,
                   ReactionOnForbiddenExecuteWithoutParam,
                   CanExecuteUpdateInfo, 
                   ExceptionHandler,
                   Tag, Log)
        {
            this.m_ExecuteWithData = ExecuteWithData;
            this.m_DataFactoryWithParam = DataFactoryWithParam;
            this.m_DataFactoryWithoutParam = DataFactoryWithoutParam;
            this.m_CanExecuteWithData = CanExecuteWithData;
            this.m_ConfirmExecuteWithData = ConfirmExecuteWithData;
            this.m_ReactionOnForbiddenExecuteWithParamData = ReactionOnForbiddenExecuteWithParamData;

            // Both executors carry the command's Tag. m_RunExecutor is built even for data-only
            // commands, although DoExecute then always uses the data executor.
            this.m_RunExecutor = AsyncExecutorFactory.Create<ParamData, Result>(this.RunExecutorProc, false, Tag);
            if(this.m_DataFactoryWithParam != null || this.m_DataFactoryWithoutParam != null)
            {
                this.m_RunExecutorWithData = AsyncExecutorFactory.Create<ParamData, Result>(this.RunExecutorProcWithData, false, Tag);
            }

            // Set after both executors exist; because the setter is protected, a subclass can
            // clear it so that DoCanExecute evaluates while a run is still in progress.
            this.AllowOnlyOneExecuteAtTime = true;
        }

        /// <summary>
        /// Builds a command whose data is derived from the command parameter through
        /// DataFactoryWithParam. The can-execute, confirm and forbidden callbacks may be null,
        /// while the arguments checked below are rejected when null.
        /// </summary>
        public static AsyncCommand<TParam, TParamData> Create(
                IDispatcherService CanExecuteChangedDispatcherService,
                IAsyncExecutorFactory AsyncExecutorFactory,
                Func<TParamData, Result> ExecuteWithData,
                Func<TParam, TParamData> DataFactoryWithParam,
                String Tag, 
                ILog Log,
                Func<TParamData, Result> CanExecuteFunction,
                Func<TParamData, Result> ConfirmExecuteFunction,
                Action<TParamData, Result> ReactionOnForbiddenExecute,
                IEventInfoCollection CanExecuteUpdateInfo,
                Func<Exception, CommandExceptionSource, Result> ExceptionHandler)
        {
            Argument.IsNotNull("CanExecuteChangedDispatcherService", CanExecuteChangedDispatcherService);
            Argument.IsNotNull("AsyncExecutorFactory", AsyncExecutorFactory);
            Argument.IsNotNull("ExecuteWithData", ExecuteWithData);
            Argument.IsNotNull("DataFactoryWithParam", DataFactoryWithParam);         
            Argument.IsNotNull("Log", Log);            
            
            return new AsyncCommand<TParam, TParamData>(
                CanExecuteChangedDispatcherService, AsyncExecutorFactory,  
                ExecuteWithParam: null, ExecuteWithoutParam: null, ExecuteWithData: ExecuteWithData,

                DataFactoryWithParam: DataFactoryWithParam, DataFactoryWithoutParam: null,
                CanExecuteWithParam: null, CanExecuteWithoutParam: null, CanExecuteWithData: CanExecuteFunction,
                ConfirmExecuteWithParam: null, ConfirmExecuteWithoutParam: null, ConfirmExecuteWithData: ConfirmExecuteFunction,
                ReactionOnForbiddenExecuteWithParam: null, ReactionOnForbiddenExecuteWithoutParam: null, ReactionOnForbiddenExecuteWithParamData: ReactionOnForbiddenExecute,
                CanExecuteUpdateInfo: CanExecuteUpdateInfo, ExceptionHandler: ExceptionHandler,
                Tag: Tag, Log: Log);
        }

        /// <summary>
        /// Variant whose data is produced without looking at the command parameter. The argument
        /// named ExecuteWithParam is passed on as the data-taking execute callback.
        /// </summary>
        protected AsyncCommand(
            IDispatcherService CanExecuteChangedDispatcherService,
            IAsyncExecutorFactory AsyncExecutorFactory,
            Func<TParamData, Result> ExecuteWithParam,
            Func<TParamData> ParamDataGenerator,
            String Tag, ILog Log,
            Func<TParamData, Result> CanExecuteFunction,
            Func<TParamData, Result> ConfirmExecuteFunction,
            Action<TParamData, Result> ReactionOnForbiddenExecute,
            IEventInfoCollection CanExecuteUpdateInfo,
            Func<Exception, CommandExceptionSource, Result> ExceptionHandler
            )
            : this(
                CanExecuteChangedDispatcherService, AsyncExecutorFactory,
                ExecuteWithParam: null, ExecuteWithoutParam: null, ExecuteWithData: ExecuteWithParam,
                DataFactoryWithParam: null, DataFactoryWithoutParam: ParamDataGenerator,
                CanExecuteWithParam: null, CanExecuteWithoutParam: null, CanExecuteWithData: CanExecuteFunction,                
                ConfirmExecuteWithParam: null, ConfirmExecuteWithoutParam: null, ConfirmExecuteWithData: ConfirmExecuteFunction,
                ReactionOnForbiddenExecuteWithParam: null, ReactionOnForbiddenExecuteWithoutParam: null, ReactionOnForbiddenExecuteWithParamData: ReactionOnForbiddenExecute,                
                CanExecuteUpdateInfo: CanExecuteUpdateInfo, ExceptionHandler: ExceptionHandler,
                Tag: Tag, Log: Log)
        {
        }

        /// <summary>
        /// Variant with only parameterless callbacks. No data factory is set, so
        /// m_RunExecutorWithData stays null and DoExecute uses m_RunExecutor as long as the execute
        /// callback is not null.
        /// </summary>
        protected AsyncCommand(
            IDispatcherService CanExecuteChangedDispatcherService,
            IAsyncExecutorFactory AsyncExecutorFactory,
            Func<Result> ExecuteWithoutParam,
            Func<Result> CanExecuteFunction,
            Func<Result> ConfirmExecuteFunction,
            Action<Result> ReactionOnForbiddenExecute,            
            IEventInfoCollection CanExecuteUpdateInfo,
            Func<Exception, CommandExceptionSource, Result> ExceptionHandler,
            String Tag, ILog Log)
            : this(
            CanExecuteChangedDispatcherService, AsyncExecutorFactory,
            ExecuteWithParam: null, ExecuteWithoutParam: ExecuteWithoutParam, ExecuteWithData: null,            
            DataFactoryWithParam: null, DataFactoryWithoutParam: null,
            CanExecuteWithParam: null, CanExecuteWithoutParam: CanExecuteFunction, CanExecuteWithData: null,                
            ConfirmExecuteWithParam: null, ConfirmExecuteWithoutParam: ConfirmExecuteFunction, ConfirmExecuteWithData: null,
            ReactionOnForbiddenExecuteWithParam: null, ReactionOnForbiddenExecuteWithoutParam: ReactionOnForbiddenExecute, ReactionOnForbiddenExecuteWithParamData: null,
            CanExecuteUpdateInfo: CanExecuteUpdateInfo, ExceptionHandler: ExceptionHandler,
            Tag: Tag, Log: Log)
        {            
        }

        /// <summary>
        /// Holds the data of each operation, keyed by operation Guid. Entries are added in
        /// DoCanExecute and removed by ClearDataForRequest, which is also reached from
        /// RunExecutorProcWithData inside the executor.
        /// </summary>
        protected internal readonly ConcurrentDictionary<Guid, ParamDataHolder> m_ParamDataHolders = new ConcurrentDictionary<Guid, ParamDataHolder>();

        /// <summary>
        /// Argument passed through an executor: the command parameter plus the operation Guid.
        /// Equality and hashing use only DataUID, so two values with the same Guid compare equal
        /// even when their Param differs.
        /// </summary>
        protected internal struct ParamData : IEquatable<ParamData>
        {
            public TParam Param { get; private set; }

            public Guid DataUID { get; private set; }

            public ParamData(TParam Param, Guid Data)
                : this()
            {
                this.Param = Param;
                this.DataUID = Data;
            }

            public override int GetHashCode()
            {
                return this.DataUID.GetHashCode();
            }

            public override bool Equals(Object Obj)
            {
                return Obj is ParamData && this.Equals((ParamData)Obj);
            }

            public bool Equals(ParamData Other)
            {
                return this.DataUID.Equals(Other.DataUID);
            }
        }

        /// <summary>
        /// Wraps the data of one operation together with a validity flag. A holder built from data
        /// is valid, while the parameterless one starts invalid with default data; Invalidate
        /// returns a holder to that same state.
        /// </summary>
        protected internal class ParamDataHolder
        {
            public ParamDataHolder()
            {
                this.m_IsInvalid = true;
            }

            public ParamDataHolder(TParamData Data)
                : this()
            {
                this.Set(Data);
            }

            private TParamData m_Data;
            public TParamData Data
            {
                get { return this.m_Data; }
            }

            private Boolean m_IsInvalid;
            public Boolean IsInvalid
            {
                get { return m_IsInvalid; }
            }

            public void Invalidate()
            {
                // Resetting to default releases the holder's reference to the data, so anyone
                // still holding the holder sees default together with IsInvalid true.
                this.m_Data = default(TParamData);
                m_IsInvalid = true;
            }

            private void Set(TParamData Data)
            {
                this.m_Data = Data;
                m_IsInvalid = false;
            }

            /// <summary>
            /// Shared invalid instance that GetHolderOrEmpty returns when no entry exists, so
            /// callers receive default(TParamData) rather than a null holder.
            /// </summary>
            public static ParamDataHolder EmptyHolder = new ParamDataHolder();
        }

        protected Boolean AllowOnlyOneExecuteAtTime { get; set; }

        /// <summary>
        /// Chooses the executor by what was configured. The data executor is used whenever a data
        /// factory exists; otherwise the plain executor runs if either base execute callback is
        /// set; otherwise the result is NOT_SUPPORTED. Once an executor is started, the method
        /// returns Result.INVALID, because the callback's outcome is produced inside the executor
        /// procedure rather than here.
        /// </summary>
        protected override Result DoExecute(TParam Param, Guid OperationGuid)
        {
            Result res = Result.INVALID;

            if (this.m_RunExecutorWithData != null)
            {
                this.m_RunExecutorWithData.Run(new ParamData(Param, OperationGuid));
            }
            else if(this.m_ExecuteWithParam != null || this.m_ExecuteWithoutParam != null)
            {
                this.m_RunExecutor.Run(new ParamData(Param, OperationGuid));
            }
            else
            {
                // Nothing will run, so any data stored for this operation is released here; when
                // there is no holder, ClearDataForRequest does nothing.
                res = Result.NOT_SUPPORTED;
                this.ClearDataForRequest(OperationGuid);
            }

            return res;
        }

        /// <summary>
        /// Creates the operation Guid and, if a factory exists, the data for it. The factory is
        /// called on every query, including plain can-execute checks where FromExecute is false and
        /// the data is then discarded.
        /// </summary>
        protected override Result DoCanExecute(TParam Parameter, Boolean FromExecute, out Guid OperationGuid)
        {
            OperationGuid = Guid.NewGuid();

            TParamData paramData = default(TParamData);

            if (this.m_DataFactoryWithParam != null) { paramData = this.m_DataFactoryWithParam(Parameter); }
            // If both factories were given, the parameterless one runs second and its result wins.
            if (this.m_DataFactoryWithoutParam != null) { paramData = this.m_DataFactoryWithoutParam(); }

            // This default stands when a run is in progress and only one run at a time is allowed;
            // no can-execute callback is called in that case.
            Result execEnabled = Result.EXTERNAL_RESOURCE_UNAVAILABLE;
            if (!this.IsExecuting || !this.AllowOnlyOneExecuteAtTime)
            {
                // The data callback takes precedence, and without it the base check runs.
                // OperationGuid is an out argument of that base call, so the base class may
                // replace the Guid created above, and the replacement becomes the key under which
                // the data is stored.
                execEnabled = this.m_CanExecuteWithData != null ? this.m_CanExecuteWithData(paramData) : base.DoCanExecute(Parameter, FromExecute, out OperationGuid);
            }
            if(FromExecute)
            {
                if (this.m_DataFactoryWithoutParam != null || this.m_DataFactoryWithParam != null)
                {
                    // Stored whatever execEnabled is, so a refused execution can still hand the
                    // data to the forbidden-reaction callback. TryAdd leaves an existing entry for
                    // the same Guid untouched.
                    this.m_ParamDataHolders.TryAdd(OperationGuid, new ParamDataHolder(paramData));
                }
            }

            return execEnabled;
        }

        protected override Result DoConfirmExecute(TParam Parameter, Guid OperationGuid)
        {
            // Without a holder, for example after a plain can-execute query, the data confirm
            // callback receives default(TParamData).
            Result r = this.m_ConfirmExecuteWithData != null ? this.m_ConfirmExecuteWithData(this.GetHolderOrEmpty(OperationGuid).Data) : base.DoConfirmExecute(Parameter, OperationGuid);
            if (!r)
            {
                // A refused confirmation releases the data stored for this operation.
                this.ClearDataForRequest(OperationGuid);
            }

            return r;
        }

        protected override void DoReactionOnForbiddenExecute(TParam Param, Guid OperationGuid)
        {
            base.DoReactionOnForbiddenExecute(Param, OperationGuid);
            // When the base class left Tip null, the data callback receives INVALID_ARGUMENT
            // instead.
            Result tip = base.Tip ?? Result.INVALID_ARGUMENT;
            if (this.m_ReactionOnForbiddenExecuteWithParamData != null) { this.m_ReactionOnForbiddenExecuteWithParamData(this.GetHolderOrEmpty(OperationGuid).Data, tip); }
            // Cleared only after the data callback has read the holder.
            this.ClearDataForRequest(OperationGuid);
        }

        /// <summary>
        /// Executor procedure for commands without a data factory; its result is whatever the base
        /// execution returns for the parameter and Guid carried in ParamData.
        /// </summary>
        private Result RunExecutorProc(ParamData Param)
        {
            Result e = base.DoExecute(Param.Param, Param.DataUID);
            
            return e;
        }

        /// <summary>
        /// Executor procedure for data commands. It runs the data callback with the stored data,
        /// then reports the result, releases the data and signals a can-execute change, in that
        /// order. An exception from the callback goes to CatchException and leaves res at
        /// NOT_SUPPORTED, which is then what RaiseExecuted reports.
        /// </summary>
        private Result RunExecutorProcWithData(ParamData Param)
        {
            Result res = Result.NOT_SUPPORTED;
            try
            {
                if (this.m_ExecuteWithData != null)
                {
                    res = this.m_ExecuteWithData(this.GetHolderOrEmpty(Param.DataUID).Data);
                }
            }
            catch(Exception exc)
            {
                CatchException(exc, CommandExceptionSource.Execute);
            }
            // The data is released only after RaiseExecuted, and RaiseCanExecuteChanged comes
            // last, so a re-query finds the holder already removed.
            this.RaiseExecuted(Param.Param, res);            
            this.ClearDataForRequest(Param.DataUID);
            this.RaiseCanExecuteChanged();

            return res;
        }

        /// <summary>
        /// Releases the data of one operation: the holder is invalidated through the dispatcher
        /// service's Invoke and removed from the dictionary on the calling thread. A Guid without
        /// an entry, including a second call for the same operation, is ignored.
        /// </summary>
        private void ClearDataForRequest(Guid OperationGuid)
        {
            ParamDataHolder holder = this.GetHolder(OperationGuid);
            if(holder == null)
            {
                return;
            }
            m_CanExecuteChangedDispatcherService.Invoke(holder.Invalidate);
            ParamDataHolder unused;
            this.m_ParamDataHolders.TryRemove(OperationGuid, out unused);
        }

        /// <summary>
        /// Returns null when the Guid has no entry.
        /// </summary>
        private ParamDataHolder GetHolder(Guid OperationGuid)
        {
            ParamDataHolder holder = null;

            m_ParamDataHolders.TryGetValue(OperationGuid, out holder);

            return holder;
        }

        private ParamDataHolder GetHolderOrEmpty(Guid OperationGuid)
        {
            return this.GetHolder(OperationGuid) ?? ParamDataHolder.EmptyHolder;
        }
    }

    /// <summary>
    /// Command with no parameter type and no data of its own: TParam and TParamData are Object, and
    /// only parameterless callbacks are accepted, so execution goes through the plain executor.
    /// </summary>
    public class AsyncCommand : AsyncCommand<Object, Object>
    {
        /// <summary>
        /// Rejects null for the dispatcher, executor factory, execute callback and log; the other
        /// callbacks, the dependencies and the exception handler may be null.
        /// </summary>
        public static AsyncCommand Create(IDispatcherService CanExecuteChangedDispatcherService, IAsyncExecutorFactory AsyncExecutorFactory, Func<Result> Execute, String Tag, ILog Log, Func<Result> CanExecuteFunction, Func<Result> ConfirmExecuteFunction, Action<Result> ReactionOnForbiddenExecute, IEventInfoCollection CanExecuteUpdateInfo, Func<Exception, CommandExceptionSource, Result> ExceptionHandler)
        {
            Argument.IsNotNull("CanExecuteChangedDispatcherService", CanExecuteChangedDispatcherService);
            Argument.IsNotNull("AsyncExecutorFactory", AsyncExecutorFactory);
            Argument.IsNotNull("Execute", Execute);          
            Argument.IsNotNull("Log", Log); 

            return new AsyncCommand(CanExecuteChangedDispatcherService, AsyncExecutorFactory, Execute, Tag, Log, CanExecuteFunction, ConfirmExecuteFunction, ReactionOnForbiddenExecute, CanExecuteUpdateInfo, ExceptionHandler);
        }

        protected AsyncCommand(IDispatcherService CanExecuteChangedDispatcherService, IAsyncExecutorFactory AsyncExecutorFactory, Func<Result> Execute, String Tag, ILog Log, Func<Result> CanExecuteFunction, Func<Result> ConfirmExecuteFunction, Action<Result> ReactionOnForbiddenExecute, IEventInfoCollection CanExecuteUpdateInfo, Func<Exception, CommandExceptionSource, Result> ExceptionHandler)
            : base(CanExecuteChangedDispatcherService, AsyncExecutorFactory, Execute, CanExecuteFunction, ConfirmExecuteFunction, ReactionOnForbiddenExecute, CanExecuteUpdateInfo, ExceptionHandler, Tag, Log)
        {
        }
    }

    /// <summary>
    /// Data command that ignores the command parameter. Its data comes from a parameterless
    /// factory, so DoCanExecute stores a holder on every execute request and DoExecute always uses
    /// the data executor.
    /// </summary>
    public class AsyncCommand<TParamData> : AsyncCommand<Object, TParamData>
    {
        /// <summary>
        /// Requires the execute callback and data factory to be non-null, as well as the
        /// dispatcher, the executor factory and the log.
        /// </summary>
        public static AsyncCommand<TParamData> Create(
            IDispatcherService CanExecuteChangedDispatcherService, IAsyncExecutorFactory AsyncExecutorFactory,
            Func<TParamData, Result> ExecuteWithData,
            Func<TParamData> DataFactoryWithoutParam,
            String Tag, ILog Log,
            Func<TParamData, Result> CanExecuteFunction,
            Func<TParamData, Result> ConfirmExecuteFunction,
            Action<TParamData, Result> ReactionOnForbiddenExecute,
            IEventInfoCollection CanExecuteUpdateInfo, Func<Exception, CommandExceptionSource, Result> ExceptionHandler)
        {
            Argument.IsNotNull("CanExecuteChangedDispatcherService", CanExecuteChangedDispatcherService);
            Argument.IsNotNull("AsyncExecutorFactory", AsyncExecutorFactory);
            Argument.IsNotNull("ExecuteWithData", ExecuteWithData);
            Argument.IsNotNull("DataFactoryWithoutParam", DataFactoryWithoutParam);           
            Argument.IsNotNull("Log", Log); 

            return new AsyncCommand<TParamData>(CanExecuteChangedDispatcherService, AsyncExecutorFactory, ExecuteWithData, DataFactoryWithoutParam, Tag, Log, CanExecuteFunction, ConfirmExecuteFunction, ReactionOnForbiddenExecute, CanExecuteUpdateInfo, ExceptionHandler);
        }

        protected AsyncCommand(
            IDispatcherService CanExecuteChangedDispatcherService, IAsyncExecutorFactory AsyncExecutorFactory,
            Func<TParamData, Result> ExecuteWithData,
            Func<TParamData> DataFactoryWithoutParam,
            String Tag, ILog Log,
            Func<TParamData, Result> CanExecuteFunction,
            Func<TParamData, Result> ConfirmExecuteFunction,
            Action<TParamData, Result> ReactionOnForbiddenExecute,
            IEventInfoCollection CanExecuteUpdateInfo,
            Func<Exception, CommandExceptionSource, Result> ExceptionHandler)
            : base(
                CanExecuteChangedDispatcherService, AsyncExecutorFactory,
                ExecuteWithData, DataFactoryWithoutParam,
                Tag, Log, CanExecuteFunction, ConfirmExecuteFunction, ReactionOnForbiddenExecute,
                CanExecuteUpdateInfo, ExceptionHandler)
        {
        }
    }
}

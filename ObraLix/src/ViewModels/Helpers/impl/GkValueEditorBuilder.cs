namespace ObraLix.ViewModels.Helpers.impl
{
    using System;
    using Catel;
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.Services;
    using CoreCs.Tasks;
    using CoreCs.Tasks.Executor;
    using CoreCs.Values.common.Value;
    using ObraLix.Services.GkStatus;
    using LibCommonCs.Values.ValueEditor.factories;

    /// <summary>
    /// Implementation of value editor builder interface.
    /// </summary>
    /// <typeparam name="TItem">The type of the item.</typeparam>
    /// <seealso cref="IGkValueEditorBuilder{TItem}" />
    public class GkValueEditorBuilder<TItem> :
        ValueEditorBuilderBase<IGkValueEditorBuilder<TItem>, TItem>,
        IGkValueEditorBuilder<TItem>
    {
        #region Fields
        /// <summary>
        /// The message getter.
        /// </summary>
        protected Func<Result, MessageData<GkEvents>> m_MessageGetter;
        /// <summary>
        /// The _gas kit status service.
        /// </summary>
        protected readonly IGasKitStatusService m_GasKitStatusService;
        #endregion

        /// <summary>
        /// Initializes a new instance of the GkValueEditorBuilder class.
        /// </summary>
        /// <param name="Value">The value.</param>
        /// <param name="Tag">The tag.</param>
        /// <param name="ValueSetter">The value setter.</param>
        /// <param name="DispatcherService">The _dispatcher service.</param>
        /// <param name="OrderedAsyncExecutorFactory">The _ordered asynchronous executor factory.</param>
        /// <param name="MultiThreadedAsyncExecutorFactory">The multi threaded asynchronous executor factory.</param>
        /// <param name="BlockingExecutorFactory">The _blocking executor factory.</param>
        /// <param name="GasKitStatusService">The gas kit status service.</param>
        /// <param name="Log">The log.</param>
        protected internal GkValueEditorBuilder(IValidatableValue<TItem> Value, string Tag, Func<TItem, Result> ValueSetter,
            IDispatcherService DispatcherService, IAsyncExecutorFactory OrderedAsyncExecutorFactory,
            IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory, IBlockingExecutorFactory BlockingExecutorFactory,
            IGasKitStatusService GasKitStatusService, ILog Log)
            : base(Value, Tag, ValueSetter, DispatcherService, OrderedAsyncExecutorFactory, MultiThreadedAsyncExecutorFactory,
                BlockingExecutorFactory, Log)
        {
            Argument.IsNotNull("GasKitStatusService", GasKitStatusService);

            m_GasKitStatusService = GasKitStatusService;
        }

        /// <summary>
        /// Initializes a new instance of the GkValueEditorBuilder class.
        /// </summary>
        /// <param name="Value">The value.</param>
        /// <param name="Tag">The tag.</param>
        /// <param name="ValueSetter">The value setter.</param>
        /// <param name="DispatcherService">The _dispatcher service.</param>
        /// <param name="OrderedAsyncExecutorFactory">The _ordered asynchronous executor factory.</param>
        /// <param name="MultiThreadedAsyncExecutorFactory">The multi threaded asynchronous executor factory.</param>
        /// <param name="BlockingExecutorFactory">The _blocking executor factory.</param>
        /// <param name="GasKitStatusService">The gas kit status service.</param>
        /// <param name="Log">The log.</param>
        protected internal GkValueEditorBuilder(IValue<TItem> Value, string Tag, Func<TItem, Result> ValueSetter,
            IDispatcherService DispatcherService, IAsyncExecutorFactory OrderedAsyncExecutorFactory,
            IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory, IBlockingExecutorFactory BlockingExecutorFactory,
            IGasKitStatusService GasKitStatusService, ILog Log)
            : base(Value, Tag, ValueSetter, DispatcherService, OrderedAsyncExecutorFactory, MultiThreadedAsyncExecutorFactory, BlockingExecutorFactory, Log)
        {
            Argument.IsNotNull("GasKitStatusService", GasKitStatusService);

            m_GasKitStatusService = GasKitStatusService;
        }


        /// <summary>
        /// Adds status for message to view.
        /// </summary>
        /// <param name="MessageDataGetter">The message data getter.</param>
        /// <returns>ObraLix.ViewModels.Helpers.impl.IGkValueEditorBuilder&lt;TItem&gt;.</returns>
        public IGkValueEditorBuilder<TItem> WithStatus(Func<Result, MessageData<GkEvents>> MessageDataGetter)
        {
            Argument.IsNotNull("MessageDataGetter", MessageDataGetter);

            m_MessageGetter = MessageDataGetter;
            return This;
        }

        /// <summary>
        /// Prepares executor.
        /// </summary>
        /// <param name="ExecutorInfo">The executor information.</param>
        protected override void PrepareExecutor(IExecutorInfo<Result> ExecutorInfo)
        {
            if (m_MessageGetter != null)
            {
                ExecutorInfo.Executed += new StatusServiceWrapper<Result>(m_GasKitStatusService, m_MessageGetter).OnExecuted;
            }
        }
    }

    /// <summary>
    /// Implementation of value editor builder interface.
    /// </summary>
    /// <typeparam name="TItem">The type of the item.</typeparam>
    /// <typeparam name="TParam">The type of the parameter.</typeparam>
    /// <seealso cref="IGkValueEditorBuilder{TItem, TParam}" />
    public class GkValueEditorBuilder<TItem, TParam> :
        ValueEditorBuilderBase<IGkValueEditorBuilder<TItem, TParam>, TItem, TParam>,
        IGkValueEditorBuilder<TItem, TParam>
    {
        #region Fields
        /// <summary>
        /// The message getter.
        /// </summary>
        protected Func<Result, MessageData<GkEvents>> m_MessageGetter;
        /// <summary>
        /// The _gas kit status service.
        /// </summary>
        protected readonly IGasKitStatusService m_GasKitStatusService;
        #endregion

        /// <summary>
        /// Initializes a new instance of the GkValueEditorBuilder class.
        /// </summary>
        /// <param name="Value">The value.</param>
        /// <param name="Tag">The tag.</param>
        /// <param name="ValueSetter">The value setter.</param>
        /// <param name="Converter">The converter.</param>
        /// <param name="DispatcherService">The _dispatcher service.</param>
        /// <param name="OrderedAsyncExecutorFactory">The _ordered asynchronous executor factory.</param>
        /// <param name="MultiThreadedAsyncExecutorFactory">The multi threaded asynchronous executor factory.</param>
        /// <param name="BlockingExecutorFactory">The _blocking executor factory.</param>
        /// <param name="GasKitStatusService">The gas kit status service.</param>
        /// <param name="Log">The log.</param>
        protected internal GkValueEditorBuilder(IValidatableValue<TItem> Value, string Tag,
            Func<TParam, Result> ValueSetter, Func<TItem, TParam> Converter, IDispatcherService DispatcherService,
            IAsyncExecutorFactory OrderedAsyncExecutorFactory, IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
            IBlockingExecutorFactory BlockingExecutorFactory, IGasKitStatusService GasKitStatusService, ILog Log)
            : base(Value, Tag, ValueSetter, Converter, DispatcherService, OrderedAsyncExecutorFactory,
                MultiThreadedAsyncExecutorFactory, BlockingExecutorFactory, Log)
        {
            Argument.IsNotNull("GasKitStatusService", GasKitStatusService);

            m_GasKitStatusService = GasKitStatusService;
        }

        /// <summary>
        /// Initializes a new instance of the GkValueEditorBuilder class.
        /// </summary>
        /// <param name="Value">The value.</param>
        /// <param name="Tag">The tag.</param>
        /// <param name="ValueSetter">The value setter.</param>
        /// <param name="Converter">The converter.</param>
        /// <param name="DispatcherService">The _dispatcher service.</param>
        /// <param name="OrderedAsyncExecutorFactory">The _ordered asynchronous executor factory.</param>
        /// <param name="MultiThreadedAsyncExecutorFactory">The multi threaded asynchronous executor factory.</param>
        /// <param name="BlockingExecutorFactory">The _blocking executor factory.</param>
        /// <param name="GasKitStatusService">The gas kit status service.</param>
        /// <param name="Log">The log.</param>
        protected internal GkValueEditorBuilder(IValue<TItem> Value, string Tag, Func<TParam, Result> ValueSetter,
            Func<TItem, TParam> Converter, IDispatcherService DispatcherService,
            IAsyncExecutorFactory OrderedAsyncExecutorFactory, IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
            IBlockingExecutorFactory BlockingExecutorFactory, IGasKitStatusService GasKitStatusService, ILog Log)
            : base(Value, Tag, ValueSetter, Converter, DispatcherService, OrderedAsyncExecutorFactory,
                MultiThreadedAsyncExecutorFactory, BlockingExecutorFactory, Log)
        {
            Argument.IsNotNull("GasKitStatusService", GasKitStatusService);

            m_GasKitStatusService = GasKitStatusService;
        }


        /// <summary>
        /// Adds status for message to view.
        /// </summary>
        /// <param name="MessageDataGetter">The message data getter.</param>
        /// <returns>ObraLix.ViewModels.Helpers.impl.IGkValueEditorBuilder&lt;TItem, TParam&gt;.</returns>
        public IGkValueEditorBuilder<TItem, TParam> WithStatus(Func<Result, MessageData<GkEvents>> MessageDataGetter)
        {
            Argument.IsNotNull("MessageDataGetter", MessageDataGetter);

            m_MessageGetter = MessageDataGetter;
            return This;
        }

        /// <summary>
        /// Prepares executor.
        /// </summary>
        /// <param name="ExecutorInfo">The executor information.</param>
        protected override void PrepareExecutor(IExecutorInfo<Result> ExecutorInfo)
        {
            if (m_MessageGetter != null)
            {
                ExecutorInfo.Executed += new StatusServiceWrapper<Result>(m_GasKitStatusService, m_MessageGetter).OnExecuted;
            }
        }
    }
}

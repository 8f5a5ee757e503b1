namespace ObraLix.ViewModels.Helpers.impl
{
    using System;
    using System.Collections.Generic;
    using Catel;
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.Collections;
    using CoreCs.Collections.impl;
    using CoreCs.Services;
    using CoreCs.Tasks;
    using CoreCs.Tasks.Executor;
    using CoreCs.Values.common.Value;
    using CoreCs.Values.common.ValueEditor;
    using ObraLix.Services.GkStatus;
    using LibCommonCs.Values.ValueEditor.factories;

    /// <summary>
    /// Implementation of GkItemsCollectionViewBuilder.
    /// </summary>
    /// <typeparam name="TItem">Type of collection item.</typeparam>
    /// <typeparam name="TParam">Type of parameter.</typeparam>
    /// <seealso cref="ObraLix.ViewModels.Helpers.impl.IGkItemsCollectionViewBuilder{TItem, TParam}" />
    /// <seealso cref="CoreCs.Collections.impl.ItemsCollectionViewBuilderBase{ObraLix.ViewModels.Helpers.impl.IGkItemsCollectionViewBuilder{TItem, TParam}, TItem, TParam}" />
    public class GkItemsCollectionViewBuilder<TItem, TParam> :
        ItemsCollectionViewBuilderBase<IGkItemsCollectionViewBuilder<TItem, TParam>, TItem, TParam>,
        IGkItemsCollectionViewBuilder<TItem, TParam>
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
        /// Initializes a new instance of the GkItemsCollectionViewBuilder class.
        /// </summary>
        /// <param name="Source">The source.</param>
        /// <param name="Value">The value.</param>
        /// <param name="Tag">The tag.</param>
        /// <param name="ValueSetter">The value setter.</param>
        /// <param name="Converter">The converter.</param>
        /// <param name="DispatcherService">The dispatcher service.</param>
        /// <param name="OrderedAsyncExecutorFactory">The ordered asynchronous executor factory.</param>
        /// <param name="MultiThreadedAsyncExecutorFactory">The multi threaded asynchronous executor factory.</param>
        /// <param name="BlockingExecutorFactory">The blocking executor factory.</param>
        /// <param name="Log">The log.</param>
        /// <param name="GasKitStatusService">The gas kit status service.</param>
        protected internal GkItemsCollectionViewBuilder(IEnumerable<TItem> Source,
            IValidatableValue<TParam> Value, string Tag, Func<TParam, Result> ValueSetter, Func<TItem, TParam> Converter,
            IDispatcherService DispatcherService, IAsyncExecutorFactory OrderedAsyncExecutorFactory,
            IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory, IBlockingExecutorFactory BlockingExecutorFactory,
            ILog Log, IGasKitStatusService GasKitStatusService)
            : base(Source, Value, Tag, ValueSetter, Converter, DispatcherService, OrderedAsyncExecutorFactory,
                MultiThreadedAsyncExecutorFactory, BlockingExecutorFactory, Log)
        {
            Argument.IsNotNull("GasKitStatusService", GasKitStatusService);

            m_GasKitStatusService = GasKitStatusService;
        }



        /// <summary>
        /// Initializes a new instance of the GkItemsCollectionViewBuilder class.
        /// </summary>
        /// <param name="Source">The source.</param>
        /// <param name="Value">The value.</param>
        /// <param name="Tag">The tag.</param>
        /// <param name="ValueSetter">The value setter.</param>
        /// <param name="Converter">The converter.</param>
        /// <param name="DispatcherService">The dispatcher service.</param>
        /// <param name="OrderedAsyncExecutorFactory">The ordered asynchronous executor factory.</param>
        /// <param name="MultiThreadedAsyncExecutorFactory">The multi threaded asynchronous executor factory.</param>
        /// <param name="BlockingExecutorFactory">The blocking executor factory.</param>
        /// <param name="Log">The log.</param>
        /// <param name="GasKitStatusService">The gas kit status service.</param>
        protected internal GkItemsCollectionViewBuilder(IEnumerable<TItem> Source, IValue<TParam> Value, string Tag,
            Func<TParam, Result> ValueSetter, Func<TItem, TParam> Converter, IDispatcherService DispatcherService,
            IAsyncExecutorFactory OrderedAsyncExecutorFactory, IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
            IBlockingExecutorFactory BlockingExecutorFactory, ILog Log, IGasKitStatusService GasKitStatusService)
            : base(Source, Value, Tag, ValueSetter, Converter, DispatcherService, OrderedAsyncExecutorFactory,
                MultiThreadedAsyncExecutorFactory, BlockingExecutorFactory, Log)
        {
            Argument.IsNotNull("GasKitStatusService", GasKitStatusService);

            m_GasKitStatusService = GasKitStatusService;
        }

        /// <summary>
        /// Adds status for message to view.
        /// </summary>
        /// <param name="MessageDataGetter">The message data getter.</param>
        /// <returns>ObraLix.ViewModels.Helpers.impl.IGkItemsCollectionViewBuilder&lt;TItem, TParam&gt;.</returns>
        public IGkItemsCollectionViewBuilder<TItem, TParam> WithStatus(Func<Result, MessageData<GkEvents>> MessageDataGetter)
        {
            Argument.IsNotNull("MessageDataGetter", MessageDataGetter);

            m_MessageGetter = MessageDataGetter;
            return this;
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

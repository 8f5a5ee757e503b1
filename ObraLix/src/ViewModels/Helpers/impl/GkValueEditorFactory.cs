namespace ObraLix.ViewModels.Helpers.impl
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Catel;
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.Services;
    using CoreCs.Tasks.Executor;
    using CoreCs.Values.common.Value;
    using CoreCs.Values.common.ValueEditor;
    using ObraLix.Services.GkStatus;
    using LibCommonCs.Values.ValueEditor;

    /// <summary>
    /// Implementation of value editor factory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GkValueEditorFactory : ValueEditorFactoryBase, IGkValueEditorFactory
    {
        #region Fields
        /// <summary>
        /// The _gas kit status service.
        /// </summary>
        protected readonly IGasKitStatusService m_GasKitStatusService;
        #endregion
        /// <summary>
        /// Initializes a new instance of the GkValueEditorFactory class.
        /// </summary>
        /// <param name="OrderedAsyncExecutorFactory">The _ordered asynchronous executor factory.</param>
        /// <param name="MultiThreadedAsyncExecutorFactory">The multi threaded asynchronous executor factory.</param>
        /// <param name="BlockingExecutorFactory">The _blocking executor factory.</param>
        /// <param name="DispatcherService">The _dispatcher service.</param>
        /// <param name="GasKitStatusService">The gas kit status service.</param>
        /// <param name="ValueEditorFactory">The _value editor factory.</param>
        /// <param name="Log">The log.</param>
        public GkValueEditorFactory(IAsyncExecutorFactory OrderedAsyncExecutorFactory,
            IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory, IBlockingExecutorFactory BlockingExecutorFactory,
            IDispatcherService DispatcherService, IGasKitStatusService GasKitStatusService, IValueEditorFactory ValueEditorFactory,
            ILog Log)
            : base(OrderedAsyncExecutorFactory, MultiThreadedAsyncExecutorFactory, BlockingExecutorFactory, DispatcherService, Log)
        {
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("GasKitStatusService", GasKitStatusService);

            this.ValueEditorFactory = ValueEditorFactory;
            m_GasKitStatusService = GasKitStatusService;
        }

        /// <summary>
        /// Gets the value editor.
        /// </summary>
        public IValueEditorFactory ValueEditorFactory { get; private set; }

        /// <summary>
        /// Creates the specified value.
        /// </summary>
        /// <typeparam name="TItem">The type of the item.</typeparam>
        /// <param name="Value">The value.</param>
        /// <param name="ValueSetter">The value setter.</param>
        /// <param name="Tag">The optional tag for the editor.</param>
        /// <returns>IValueEditorBuilder&lt;TItem&gt;.</returns>
        public IGkValueEditorBuilder<TItem> Create<TItem>(IValue<TItem> Value, Func<TItem, Result> ValueSetter,
            String Tag)
        {
            return new GkValueEditorBuilder<TItem>(Value, Tag, ValueSetter, m_DispatcherService,
                m_OrderedAsyncExecutorFactory, m_MultiThreadedAsyncExecutorFactory, m_BlockingExecutorFactory, m_GasKitStatusService, m_Log);
        }

        /// <summary>
        /// Creates the specified value, tagged with the setter's name.
        /// </summary>
        /// <typeparam name="TItem">The type of the item.</typeparam>
        /// <param name="Value">The value.</param>
        /// <param name="ValueSetter">The value setter.</param>
        /// <returns>IValueEditorBuilder&lt;TItem&gt;.</returns>
        public IGkValueEditorBuilder<TItem> Create<TItem>(IValue<TItem> Value, Func<TItem, Result> ValueSetter)
        {
            return Create(Value, ValueSetter, ValueSetter.Method.Name);
        }

        /// <summary>
        /// Creates the specified value.
        /// </summary>
        /// <typeparam name="TItem">The type of the item.</typeparam>
        /// <param name="Value">The value.</param>
        /// <param name="ValueSetter">The value setter.</param>
        /// <param name="Tag">The optional tag for the editor.</param>
        /// <returns>IValueEditorBuilder&lt;TItem&gt;.</returns>
        public IGkValueEditorBuilder<TItem> Create<TItem>(IValidatableValue<TItem> Value,
            Func<TItem, Result> ValueSetter, String Tag)
        {
            return new GkValueEditorBuilder<TItem>(Value, Tag, ValueSetter, m_DispatcherService,
                m_OrderedAsyncExecutorFactory, m_MultiThreadedAsyncExecutorFactory, m_BlockingExecutorFactory, m_GasKitStatusService, m_Log);
        }

        /// <summary>
        /// Creates the specified value.
        /// </summary>
        /// <typeparam name="TItem">The type of the item.</typeparam>
        /// <typeparam name="TParam">The type of the parameter.</typeparam>
        /// <param name="Value">The value.</param>
        /// <param name="ValueSetter">The value setter.</param>
        /// <param name="Converter">The converter.</param>
        /// <param name="Tag">The optional tag for the editor.</param>
        /// <returns>IValueEditorBuilder&lt;TItem&gt;.</returns>
        public IGkValueEditorBuilder<TItem, TParam> Create<TItem, TParam>(IValue<TItem> Value,
            Func<TParam, Result> ValueSetter, Func<TItem, TParam> Converter, String Tag)
        {
            return new GkValueEditorBuilder<TItem, TParam>(Value, Tag, ValueSetter, Converter, m_DispatcherService,
                m_OrderedAsyncExecutorFactory, m_MultiThreadedAsyncExecutorFactory, m_BlockingExecutorFactory, m_GasKitStatusService, m_Log);
        }

        /// <summary>
        /// Creates the specified value.
        /// </summary>
        /// <typeparam name="TItem">The type of the item.</typeparam>
        /// <typeparam name="TParam">The type of the parameter.</typeparam>
        /// <param name="Value">The value.</param>
        /// <param name="ValueSetter">The value setter.</param>
        /// <param name="Converter">The converter.</param>
        /// <param name="Tag">The optional tag for the editor.</param>
        /// <returns>IValueEditorBuilder&lt;TItem&gt;.</returns>
        public IGkValueEditorBuilder<TItem, TParam> Create<TItem, TParam>(IValidatableValue<TItem> Value,
            Func<TParam, Result> ValueSetter, Func<TItem, TParam> Converter, String Tag)
        {
            return new GkValueEditorBuilder<TItem, TParam>(Value, Tag, ValueSetter, Converter, m_DispatcherService,
                m_OrderedAsyncExecutorFactory, m_MultiThreadedAsyncExecutorFactory, m_BlockingExecutorFactory, m_GasKitStatusService, m_Log);
        }
    }
}

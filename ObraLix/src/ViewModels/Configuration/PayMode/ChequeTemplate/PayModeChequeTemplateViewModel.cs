/*
 * Base view model for editing one cheque template of a pay mode, where a subclass picks the
 * template through GetChequeTemplate. AdditionInitChequeTemplate builds two asynchronous selection
 * lists: one for the template source, and one for the pay mode to take the template from, limited
 * to the pay modes the template allows. m_LastSelectedTemplateSource tracks whether the source is
 * Standard, the only source that enables editing, pushing template text and the preview command.
 * Changing a selection writes through the template's setters and then refreshes that state on the
 * dispatcher.
 */
#region Using Directives

using System;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCs.Collections;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Screens.Configuration;
using ObraLix.ViewModels.Configuration.Common.ChequeTemplate;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.ViewModels.Commands.factories;

#endregion

namespace ObraLix.ViewModels.Configuration.PayMode.ChequeTemplate
{
    public abstract class PayModeChequeTemplateViewModel :
        BaseChequeTemplateViewModel<IPayMode, CoreCs.BaseTypes.CPayMode, IChequeTemplate>
    {
        #region Properties

        #region TemplateSourcePayModes

        public static readonly PropertyData TemplateSourcePayModesProperty = RegisterProperty<PayModeChequeTemplateViewModel,
            IItemsCollectionView<IPayMode>>(x => x.TemplateSourcePayModes);

        public IItemsCollectionView<IPayMode> TemplateSourcePayModes
        {
            get { return GetValue<IItemsCollectionView<IPayMode>>(TemplateSourcePayModesProperty); }
            private set { SetValue(TemplateSourcePayModesProperty, value); }
        }

        #endregion

        #region TemplateSources

        /// <summary>
        /// Uses the untyped registration so it can attach a change callback: each time the list is
        /// replaced, the edit flag is recomputed from its selection.
        /// </summary>
        public static readonly PropertyData TemplateSourcesProperty = RegisterProperty("TemplateSources",
            typeof(IItemsCollectionView<TPayModeTemplateSource?>), null,
            (s, e) => ((PayModeChequeTemplateViewModel)s).UpdateIsEnableEditChequeTemplate());

        public IItemsCollectionView<TPayModeTemplateSource?> TemplateSources
        {
            get { return GetValue<IItemsCollectionView<TPayModeTemplateSource?>>(TemplateSourcesProperty); }
            private set { SetValue(TemplateSourcesProperty, value); }
        }

        #endregion

        #region IsEnableEditChequeTemplate

        public static readonly PropertyData IsEnableEditChequeTemplateProperty = RegisterProperty<PayModeChequeTemplateViewModel, bool>(
            x => x.IsEnableEditChequeTemplate);

        public bool IsEnableEditChequeTemplate
        {
            get { return GetValue<bool>(IsEnableEditChequeTemplateProperty); }
            private set { SetValue(IsEnableEditChequeTemplateProperty, value); }
        }

        #endregion

        #endregion

        /// <summary>
        /// Protected so subclasses can return one of its templates from GetChequeTemplate.
        /// </summary>
        protected readonly IPayMode m_PayMode;
        private readonly IPayModeConfigurator m_PayModeConfigurator;

        private IItemsCollectionMapping<IPayMode> m_PossibleTemplateSourcePayModes;

        /// <summary>
        /// Nullable copy of the source last known to be selected; only Standard lets
        /// SetTemplateText and SetTemplateSource push template text.
        /// </summary>
        private TPayModeTemplateSource? m_LastSelectedTemplateSource;

        protected PayModeChequeTemplateViewModel(
            IPayModeChequeTemplateScreen Screen,
            IPayModeConfigurator PayModeConfigurator,
            IDispatcherService Dispatcher,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
            IAsyncExecutorFactory ExecutorFactory,
            IConfigurationManager ConfigurationManager,
            IGkCommandFactory GkCommandFactory)
            : base(Screen, Dispatcher, AsyncItemsCollectionViewFactory, ExecutorFactory, ConfigurationManager, GkCommandFactory)
        {
            Argument.IsNotNull("PayModeConfigurator", PayModeConfigurator);
            m_PayMode = Screen.ConfiguratorItem;
            m_PayModeConfigurator = PayModeConfigurator;
        }

        /// <summary>
        /// Order matters: both lists must exist before the preview dependencies are registered on
        /// TemplateSources.Selected, and before UpdateIsEnableEditChequeTemplate reads that
        /// selection.
        /// </summary>
        protected override void AdditionInitChequeTemplate()
        {
            InitTemplateSources();
            InitTemplateSourcePayModes();

            Preview.UpdateCanExecuteDepends(
                Depends()
                .On(TemplateSources, x => x.Selected)
                .On<PayModeChequeTemplateViewModel, bool>(this, x => x.CanEdit));

            UpdateIsEnableEditChequeTemplate();
        }

        private void InitTemplateSources()
        {
            var items = EnumItemsListGenerator.GetNullableItems(TPayModeTemplateSource.Free);
            // Seeded from the template's current source so that the first switch away from
            // Standard still saves the text.
            m_LastSelectedTemplateSource = m_ChequeTemplate.Source.Value;

            // OnFinished runs after each set completes. It is queued to the dispatcher with
            // BeginInvoke, so the recorded selection and the edit flag are updated there rather
            // than in the asynchronous completion.
            TemplateSources = m_AsyncItemsCollectionViewFactory
                .Create(items, m_ChequeTemplate.Source, Item => Item, Item => SetTemplateSource(m_ChequeTemplate.SetSource, Item), "SetTemplateSource(ChequeTemplate_SetSource")
                .OnFinished(result => m_Dispatcher.BeginInvoke(OnSelectedTemplateSource))
                .Async()
                .Build();
        }

        /// <summary>
        /// Called for each new selection. When leaving a Standard source, a copy of the current
        /// TemplateText is run through m_SetTemplateFuncExecutor, then the edit flag is refreshed
        /// synchronously on the dispatcher. The last source is then set to Free, so SetTemplateText
        /// does nothing until OnSelectedTemplateSource records the actual selection.
        /// </summary>
        private Result SetTemplateSource(Func<TPayModeTemplateSource?, Result> SetTempateSourceFunc, TPayModeTemplateSource? PayModeTemplateSource)
        {
            if (m_LastSelectedTemplateSource == TPayModeTemplateSource.Standard && m_LastSelectedTemplateSource != null)
            {
                m_SetTemplateFuncExecutor.Run(string.Copy(TemplateText));
                m_Dispatcher.Invoke(UpdateIsEnableEditChequeTemplate);
            }

            m_LastSelectedTemplateSource = TPayModeTemplateSource.Free;
            return SetTempateSourceFunc(PayModeTemplateSource);
        }

        private void InitTemplateSourcePayModes()
        {
            // Releases any earlier mapping before creating a new one, so repeated initialisation
            // does not leave stale mappings registered.
            DestroyDisposable(m_PossibleTemplateSourcePayModes);
            // Keeps the configurator's pay modes whose Id appears in the template's
            // PossibleTemplatePayModes. The list view below then selects by Id and writes through
            // SetSourcePayMode.
            m_PossibleTemplateSourcePayModes = 
                ItemsCollectionMappingFactory<IPayMode, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode>>.CreateUniq(
                    m_PayModeConfigurator.Items,
                    m_ChequeTemplate.PossibleTemplatePayModes,
                    (PayMode, Id) => PayMode.Id == Id);
            RegisterDisposable(m_PossibleTemplateSourcePayModes);

            TemplateSourcePayModes = m_AsyncItemsCollectionViewFactory.Create(
                m_PossibleTemplateSourcePayModes.Items,
                m_ChequeTemplate.SourcePayMode,
                Item => Item.Id,
                m_ChequeTemplate.SetSourcePayMode,
                "ChequeTemplate_SetSourcePayMode")
                .Async().Build();
        }

        /// <summary>
        /// Forwards to the base only while the last known source is Standard; for any other source
        /// or null, the template text is left alone.
        /// </summary>
        protected override void SetTemplateText()
        {
            if (m_LastSelectedTemplateSource == TPayModeTemplateSource.Standard && m_LastSelectedTemplateSource != null)
            {
                base.SetTemplateText();
            }
        }

        private void OnSelectedTemplateSource()
        {
            m_LastSelectedTemplateSource = TemplateSources.Selected;
            UpdateIsEnableEditChequeTemplate();
        }

        private void UpdateIsEnableEditChequeTemplate()
        {
            var templateSources = TemplateSources.Selected;
            // Null counts as not Standard, so having no selection disables editing.
            IsEnableEditChequeTemplate = (templateSources == TPayModeTemplateSource.Standard && templateSources != null);
        }

        /// <summary>
        /// Checked in order: without edit rights the result is FAIL_INVALID_STATE, a Standard
        /// source gives SUCCESS, and any other source or no selection gives FAIL_INVALID_ARGUMENT.
        /// </summary>
        protected override Result OnPreviewCanExecute()
        {
            if (!CanEdit)
            {
                return Result.FAIL_INVALID_STATE;
            }

            var templateSources = TemplateSources.Selected;
            if (templateSources == TPayModeTemplateSource.Standard && templateSources != null)
            {
                return Result.SUCCESS;
            }

            return Result.FAIL_INVALID_ARGUMENT;
        }
    }
}

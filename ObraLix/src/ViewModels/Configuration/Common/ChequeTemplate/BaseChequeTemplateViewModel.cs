/*
 * Backs an editor for a configurator item's cheque template: it holds the text being edited,
 * exposes the item's insertable tokens, and computes a pixel width for the fiscal register's line
 * length. Text comes in from the template model through UpdateTemplateText, which runs whenever
 * the model raises TemplateUpdated. Text goes out through SetTemplateText, which runs the
 * set-template executor only when the edited text differs from the last text taken from the model.
 * That push happens on preview, on token insertion when the configuration manager is not editing,
 * and on close. FiscalRegCharactersWidth is recomputed whenever the character width, the left
 * padding or the item's preview width changes.
 */
namespace ObraLix.ViewModels.Configuration.Common.ChequeTemplate
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using Catel;
    using Catel.Collections;
    using Catel.Data;

    using CoreCli;

    using CoreCs.Collections;
    using CoreCs.Services;
    using CoreCs.Tasks.Executor;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Configuration.Common.ChequeTemplate;
    using ObraLix.Models.Configuration.Manager;
    using ObraLix.Screens.Configuration;
    using ObraLix.ViewModels.Commands.factories;

    using LibCsControls;

    using LibCsMvvm.Commands;
    using LibCsMvvm.ViewModels;

    public abstract partial class BaseChequeTemplateViewModel<TItem, TId, TTemplate> : GkViewModelBase, IEditableViewModel
        where TItem : class, Models.Configuration.Common.IConfiguratorModel<TId>, IChequeTemplateModel
        where TId : struct
        where TTemplate : ITemplate
    {
        protected readonly ITemplateScreen<TItem, TId> m_Screen;
        protected readonly IDispatcherService m_Dispatcher;
        protected readonly IItemsCollectionViewFactory m_AsyncItemsCollectionViewFactory;
        protected readonly IAsyncExecutorFactory m_AsyncExecutorFactory;
        protected readonly IConfigurationManager m_ConfigurationManager;
        protected readonly IGkCommandFactory m_GkCommandFactory;
        protected readonly TItem m_Item;
        /// <summary>
        /// Last text built from the model. SetTemplateText compares against it, so text that was
        /// only loaded and not edited is never written back.
        /// </summary>
        protected string m_ChequeTemplateText;
        /// <summary>
        /// Receives a copy of the edited text whenever SetTemplateText finds it changed.
        /// </summary>
        protected IExecutor<string, Result> m_SetTemplateFuncExecutor;
        /// <summary>
        /// OnClosed unsubscribes from this template's TemplateUpdated event, so the template must
        /// be set before the view model closes.
        /// </summary>
        protected TTemplate m_ChequeTemplate;

        public static readonly PropertyData CanEditProperty = RegisterProperty(
            "CanEdit", typeof(bool));

        public static readonly PropertyData SelectedTokenProperty = RegisterProperty(
            "SelectedToken", typeof(Token));

        public static readonly PropertyData IsTemplateTextFocusedProperty = RegisterProperty(
            "IsTemplateTextFocused", typeof(bool));

        /// <summary>
        /// The change callback recomputes FiscalRegCharactersWidth, because the character width is
        /// one of its factors.
        /// </summary>
        public static readonly PropertyData TemplateTextCharacterWidthProperty = RegisterProperty(
            "TemplateTextCharacterWidth", typeof(double), null,
            (sender, args) => ((BaseChequeTemplateViewModel<TItem, TId, TTemplate>)sender).UpdateFiscalRegCharactersWidth());

        public static readonly PropertyData FiscalRegCharactersWidthProperty = RegisterProperty(
            "FiscalRegCharactersWidth", typeof(double));

        /// <summary>
        /// The change callback recomputes FiscalRegCharactersWidth, because the padding is added to
        /// it.
        /// </summary>
        public static readonly PropertyData TemplateTextLeftPaddingProperty = RegisterProperty(
            "TemplateTextLeftPadding", typeof(double), null,
            (sender, args) => ((BaseChequeTemplateViewModel<TItem, TId, TTemplate>)sender).UpdateFiscalRegCharactersWidth());

        public static readonly PropertyData TemplateTextProperty = RegisterProperty("TemplateText", typeof(string));

        public static readonly PropertyData TemplateTextPreviewProperty = RegisterProperty(
           "TemplateTextPreview", typeof(IValue<string>));

        /// <summary>
        /// Screen, its ConfiguratorItem and that item's Tokens must be non-null; Dispatcher,
        /// ConfigurationManager and GkCommandFactory are stored without checks.
        /// </summary>
        protected BaseChequeTemplateViewModel(
            ITemplateScreen<TItem, TId> Screen,
            IDispatcherService Dispatcher,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
            IAsyncExecutorFactory ExecutorFactory,
            IConfigurationManager ConfigurationManager,
            IGkCommandFactory GkCommandFactory)
        {
            DispatchPropertyChangedEvent = false;

            Argument.IsNotNull("Screen", Screen);
            Argument.IsNotNull("Screen.PayMode", Screen.ConfiguratorItem);
            Argument.IsNotNull("Screen.PayMode.Tokens", Screen.ConfiguratorItem.Tokens);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);

            m_Screen = Screen;
            m_Dispatcher = Dispatcher;
            m_AsyncItemsCollectionViewFactory = AsyncItemsCollectionViewFactory;
            m_AsyncExecutorFactory = ExecutorFactory;
            m_ConfigurationManager = ConfigurationManager;
            m_GkCommandFactory = GkCommandFactory;
            m_Item = Screen.ConfiguratorItem;
            // Exposes the item's own collection instance, so tokens added to or removed from the
            // item show up in the view directly.
            Tokens = m_Item.Tokens;

            // Paired with the unsubscription in OnClosed; without it the item's value would keep
            // this view model reachable after close.
            m_Item.TemplatePreviewWidth.ValueChanged += OnTemplatePreviewWidthChanged;
        }

        public bool CanEdit
        {
            get { return GetValue<bool>(CanEditProperty); }
            set { SetValue(CanEditProperty, value); }
        }

        public string TemplateText
        {
            get { return GetValue<string>(TemplateTextProperty); }
            set { SetValue(TemplateTextProperty, value); }
        }

        public IValue<string> TemplateTextPreview
        {
            get { return GetValue<IValue<string>>(TemplateTextPreviewProperty); }
            set { SetValue(TemplateTextPreviewProperty, value); }
        }

        public ObservableCollection<Token> Tokens { get; private set; }

        public Token SelectedToken
        {
            get { return GetValue<Token>(SelectedTokenProperty); }
            set { SetValue(SelectedTokenProperty, value); }
        }

        public bool IsTemplateTextFocused
        {
            get { return GetValue<bool>(IsTemplateTextFocusedProperty); }
            private set { SetValue(IsTemplateTextFocusedProperty, value); }
        }

        public double TemplateTextCharacterWidth
        {
            get { return GetValue<double>(TemplateTextCharacterWidthProperty); }
            set { SetValue(TemplateTextCharacterWidthProperty, value); }
        }

        public double TemplateTextLeftPadding
        {
            get { return GetValue<double>(TemplateTextLeftPaddingProperty); }
            set { SetValue(TemplateTextLeftPaddingProperty, value); }
        }

        public double FiscalRegCharactersWidth
        {
            get { return GetValue<double>(FiscalRegCharactersWidthProperty); }
            private set { SetValue(FiscalRegCharactersWidthProperty, value); }
        }

        /// <summary>
        /// OnPreviewCanExecute treats a null value here the same as false.
        /// </summary>
        public IValue<bool?> TemplateCanEdit { get; private set; }

        public ICommand<IEditableTextBox> AddToken { get; private set; }

        public ICommand Preview { get; private set; }

        /// <summary>
        /// Each subclass decides which of its item's templates this editor works on.
        /// </summary>
        public abstract TTemplate GetChequeTemplate();

        /// <summary>
        /// InitChequeTemplate runs before the base initialization.
        /// </summary>
        protected override System.Threading.Tasks.Task Initialize()
        {
            InitChequeTemplate();

            return base.Initialize();
        }

        /// <summary>
        /// Empty hook that subclasses can override to add setup of their own.
        /// </summary>
        protected virtual void AdditionInitChequeTemplate() {}

        /// <summary>
        /// Joins the template line values with "\n"; for example, lines "HEADER" and "TOTAL" give
        /// "HEADER\nTOTAL". Both the cached text and TemplateText get the same string, so a
        /// following SetTemplateText sees no difference and does not echo the model's text back.
        /// </summary>
        private void UpdateTemplateText()
        {
            List<string> templateLines = m_ChequeTemplate.Template.Select(line => line.Value).ToList();
            m_ChequeTemplateText = string.Join("\n", templateLines);
            TemplateText = m_ChequeTemplateText;
        }

        /// <summary>
        /// Reports Ok whatever the executor later does with the text.
        /// </summary>
        private Result OnPreviewExecute()
        {
            SetTemplateText();
            return ResCode.Ok;
        }

        /// <summary>
        /// For example, if the model gave "A\nB" and the user typed "A\nBC", the executor runs with
        /// "A\nBC". string.Copy passes a separate string instance to the executor.
        /// </summary>
        protected virtual void SetTemplateText()
        {
            if (m_ChequeTemplateText != TemplateText)
            {
                m_SetTemplateFuncExecutor.Run(string.Copy(TemplateText));
            }
        }

        /// <summary>
        /// Preview width in characters times pixel width per character, plus the left padding: 42
        /// characters at 7.5 with padding 10 gives 325. When the item has no preview width, the
        /// result is 0.
        /// </summary>
        private void UpdateFiscalRegCharactersWidth()
        {
            double leftPaddingValue = m_Item.TemplatePreviewWidth.Value.HasValue
                ? m_Item.TemplatePreviewWidth.Value.Value * TemplateTextCharacterWidth + TemplateTextLeftPadding
                : 0;
            FiscalRegCharactersWidth = leftPaddingValue;
        }

        private void OnTemplatePreviewWidthChanged(object Sender, EventArgs E)
        {
            UpdateFiscalRegCharactersWidth();
        }

        /// <summary>
        /// Pending edits are pushed before the handlers are detached, so a close does not drop
        /// typed text.
        /// </summary>
        protected override void OnClosed(bool? result)
        {
            SetTemplateText();
            m_Item.TemplatePreviewWidth.ValueChanged -= OnTemplatePreviewWidthChanged;
            m_ChequeTemplate.TemplateUpdated -= ChequeTemplateUpdated;

            base.OnClosed(result);
        }

        private void ChequeTemplateUpdated(object sender, EventArgs e)
        {
            UpdateTemplateText();
        }

        /// <summary>
        /// Inserts the selected token's text and puts the caret after it; SelectedToken must be
        /// non-null here, since its TokenText is read.
        /// </summary>
        private Result OnAddTokenExecute(IEditableTextBox TextBox)
        {
            TextBox.InsertText(SelectedToken.TokenText, CaretPosition.AfterText);
            // Setting the flag to true and straight back to false changes it twice on every call,
            // so anything bound to it sees a pulse on each insertion, not only the first.
            IsTemplateTextFocused = true;
            IsTemplateTextFocused = false;

            // While the configuration manager is editing, the new text stays in TemplateText until
            // a preview or the close pushes it.
            if (!m_ConfigurationManager.IsEditing)
            {
                SetTemplateText();
            }

            return ResCode.Ok;
        }

        /// <summary>
        /// Preview is allowed only when TemplateCanEdit holds true; null and false both give
        /// Failed.
        /// </summary>
        protected virtual Result OnPreviewCanExecute()
        {
            if (!TemplateCanEdit.Value.HasValue || !TemplateCanEdit.Value.Value)
            {
                return ResCode.Failed;
            }

            return ResCode.Ok;
        }
    }
}

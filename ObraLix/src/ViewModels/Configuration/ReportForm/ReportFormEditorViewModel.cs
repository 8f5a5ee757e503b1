/*
 * Backs the screen that edits one report form: its title, description, main-screen flag, report
 * class and ordered list of report elements. Each edit goes straight to the form through its
 * setter methods, wrapped in asynchronous value editors or commands. The form's class is followed
 * by a mapper that calls ReportClassSetter, which rebuilds both element lists from the chosen
 * report. The four list commands read the form and the current selection from this view model.
 * Each one runs only when its CanExecute checks pass and the base CheckCanEdit allows it.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Services;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Screens.Configuration.ReportForm;
using ObraLix.Screens.Navigation;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.ReportForm;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.Services.GkStatus;
using LibCsMvvm.Commands;


namespace ObraLix.ViewModels.Configuration.ReportForm
{
    public class ReportFormEditorViewModel
        :
        ItemEditorViewModel<IReportForm, CReportForm>
    {
        /// <summary>
        /// The form being edited, taken from the screen's ConfiguratorItem; every editor and
        /// command reads it and calls its setters.
        /// </summary>
        private readonly IReportForm m_ReportForm;
        private readonly IReportConfigurator m_ReportConfigurator;
        private readonly IDispatcherService m_DispatcherService;
        /// <summary>
        /// Not readonly because UpdateReportElements replaces it each time the report class
        /// changes.
        /// </summary>
        private IItemsCollectionMapping<IReportElement> m_ReportElementsMapping;
        private readonly ILog m_Log;

        /// <summary>
        /// Catel-registered properties raise change notifications through SetValue, which the
        /// command dependencies in InitCommands subscribe to by property expression.
        /// </summary>
        public static readonly PropertyData SelectedReportElementIndexProperty =
            RegisterProperty(
                "SelectedReportElementIndex",
                typeof(int));

        public static readonly PropertyData AvailableReportElementsProperty =
            RegisterProperty(
                "AvailableReportElements",
                typeof(ObservableCollection<IReportElement>));

        public static readonly PropertyData ReportElementsProperty =
            RegisterProperty(
                "ReportElements",
                typeof(ObservableCollection<IReportElement>));

        public static readonly PropertyData SelectedAvailableReportElementProperty =
            RegisterProperty(
                "SelectedAvailableReportElement",
                typeof(IReportElement));

        public static readonly PropertyData SelectedAvailableReportElementIndexProperty =
            RegisterProperty(
                "SelectedAvailableReportElementIndex",
                typeof(int));

        public static readonly PropertyData IsReportClassSelectingProperty =
            RegisterProperty(
                "IsReportClassSelecting",
                typeof(bool));

        /// <summary>
        /// Only ConfiguratorItem is checked on Screen; GasKitNavigation, LocalizedMessageService
        /// and GkCommandFactory go to the base constructor without checks here.
        /// </summary>
        public ReportFormEditorViewModel(
            IReportFormEditorScreen Screen,
            IGasKitNavigation GasKitNavigation,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory, IValueEditorFactory ValueEditorFactory,
            ILocalizedMessageService LocalizedMessageService,
            IGkCommandFactory GkCommandFactory,
            IReportConfigurator ReportConfigurator,
            IDispatcherService DispatcherService,
            ILog Log)
            :
            base(Screen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
        {
            Catel.Argument.IsNotNull("Screen.ConfiguratorItem", Screen.ConfiguratorItem);
            Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Catel.Argument.IsNotNull("ReportConfigurator", ReportConfigurator);
            Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
            Catel.Argument.IsNotNull("Log", Log);

            m_ReportForm = Screen.ConfiguratorItem;
            m_ReportConfigurator = ReportConfigurator;
            m_DispatcherService = DispatcherService;
            m_Log = CreateLog(Log);

            // The mapper gets the form's Class, NullReport.Instance and ReportClassSetter, so
            // ReportClassSetter is where both element lists get built; RegisterDisposable ties the
            // mapper's lifetime to this view model.
            RegisterDisposable(
                new ItemsCollectionBasedItemMapper<IReport, CReport>(
                    m_ReportForm.Class,
                    NullReport.Instance,
                    ReportClassSetter,
                    ReportConfigurator));


            // InitProperties sets Reports, which every command's dependency chain observes, so it
            // has to run before InitCommands.
            InitProperties(
                AsyncItemsCollectionViewFactory,
                ValueEditorFactory, ReportConfigurator);

            InitCommands(GkCommandFactory);
        }

        public IValueEditor<string> Name { get; private set; }
        public IValueEditor<string> UserComment { get; private set; }
        public IValueEditor<bool?> IsShowOnMainScreen { get; private set; }
			

        public IItemsCollectionView<IReport> Reports { get; private set; }
        public IValidationResultsHelper ReportElementsErrors { get; private set; }

        /// <summary>
        /// Index into ReportElements; the commands treat -1 as "nothing selected".
        /// </summary>
        public int SelectedReportElementIndex
        {
            get { return GetValue<int>(SelectedReportElementIndexProperty); }
            set { SetValue(SelectedReportElementIndexProperty, value); }
        }

        /// <summary>
        /// Index into AvailableReportElements; -1 means no selection and disables AddReportElement.
        /// </summary>
        public int SelectedAvailableReportElementIndex
        {
            get { return GetValue<int>(SelectedAvailableReportElementIndexProperty); }
            set { SetValue(SelectedAvailableReportElementIndexProperty, value); }
        }

        /// <summary>
        /// Holds the chosen report's own element collection, assigned by reference in
        /// UpdateAvailableReportElements.
        /// </summary>
        public ObservableCollection<IReportElement> AvailableReportElements
        {
            get { return GetValue<ObservableCollection<IReportElement>>(AvailableReportElementsProperty); }
            private set { SetValue(AvailableReportElementsProperty, value); }
        }

        /// <summary>
        /// Holds the Items of the current mapping, so the collection instance changes whenever the
        /// report class changes.
        /// </summary>
        public ObservableCollection<IReportElement> ReportElements
        {
            get { return GetValue<ObservableCollection<IReportElement>>(ReportElementsProperty); }
            private set { SetValue(ReportElementsProperty, value); }
        }

        public IReportElement SelectedAvailableReportElement
        {
            get { return GetValue<IReportElement>(SelectedAvailableReportElementProperty); }
            set { SetValue(SelectedAvailableReportElementProperty, value); }
        }

        public bool IsReportClassSelecting
        {
            get { return GetValue<bool>(IsReportClassSelectingProperty); }
            private set { SetValue(IsReportClassSelectingProperty, value); }
        }

        public ICommand MoveUpReportElement { get; private set; }
        public ICommand MoveDownReportElement { get; private set; }
        public ICommand AddReportElement { get; private set; }
        public ICommand RemoveReportElement { get; private set; }

        #region MoveUpReportElement

        /// <summary>
        /// Moves the selected element one place toward the start; Data is built when the command
        /// runs, so its index may differ from the live selection.
        /// </summary>
        private Result MoveUpReportElementExecute(SelectedReportElementData Data)
        {
            if (Data.ReportForm == null)
            {
                Logs.Warning(m_Log, "MoveUpReportElementExecute(): Data.ReportForm == null");
                return CRes.ERROR_DONT_CSR_BIT;
            }

            // Covers both the first position and no selection (-1), since neither can move up.
            if (Data.Index <= 0)
            {
                return CRes.WARNING_BTN_HIDDEN_BIT;
            }

            // Example: Index 3 calls MoveElement(3, 2); the uint casts are safe because Index is
            // at least 1 here.
            return Data.ReportForm.MoveElement((uint)Data.Index, (uint)(Data.Index - 1));
        }

        /// <summary>
        /// Reads the live SelectedReportElementIndex, not Data, so the button state follows the
        /// current selection.
        /// </summary>
        private Result MoveUpReportElementCanExecute(SelectedReportElementData Data)
        {
            if (SelectedReportElementIndex <= 0) return CRes.WARNING_BTN_DISABLED_BIT;
            if (Reports.IsExecuting) return CRes.WARNING_BTN_DISABLED_BIT;

            return CheckCanEdit();
        }

        #endregion

        #region MoveDownReportElement

        /// <summary>
        /// Moves the selected element one place toward the end, with Index from the snapshot but
        /// the count read live from ReportElements.
        /// </summary>
        private Result MoveDownReportElementExecute(SelectedReportElementData Data)
        {
            if (Data.ReportForm == null)
            {
                Logs.Warning(m_Log, "MoveDownReportElementExecute(): Data.ReportForm == null");
                return CRes.ERROR_DONT_CSR_BIT;
            }

            if (Data.Index == -1)
            {
                return CRes.WARNING_BTN_HIDDEN_BIT;
            }

            // Example: with 5 elements, Index 4 is last and is refused, while Index 2 calls
            // MoveElement(2, 3).
            if (Data.Index == ReportElements.Count - 1)
            {
                return CRes.WARNING_BTN_HIDDEN_BIT;
            }

            return Data.ReportForm.MoveElement((uint)Data.Index, (uint)(Data.Index + 1));
        }

        /// <summary>
        /// Reports.IsExecuting is checked first, so while a class change is running the button
        /// stays disabled whatever the selection.
        /// </summary>
        private Result MoveDownReportElementCanExecute(SelectedReportElementData Data)
        {
            if (Reports.IsExecuting) return CRes.WARNING_BTN_DISABLED_BIT;

            if (SelectedReportElementIndex == -1) return CRes.WARNING_BTN_DISABLED_BIT;
            if (SelectedReportElementIndex == ReportElements.Count - 1) return CRes.WARNING_BTN_DISABLED_BIT;

            return CheckCanEdit();
        }

        #endregion

        #region AddReportElement

        /// <summary>
        /// Inserts the element chosen in the available list into the form, using the id snapshot
        /// and count captured in AddReportElementCommandData.
        /// </summary>
        private Result AddReportElementExecute(AddReportElementCommandData Data)
        {
            if (Data.AvailableReportElements == null)
            {
                Logs.Warning(m_Log, "AddReportElementExecute(): Data.AvailableReportElements == null");

                return CRes.ERROR_INVALID_PARAM;
            }

            if (Data.ReportElementsCount < 0)
            {
                Logs.Warning(m_Log, "AddReportElementExecute(): Data.ReportElementsCount < 0");

                return CRes.ERROR_INVALID_PARAM;
            }

            // Each bound is checked separately so that the indexer below only sees 0 through Count
            // - 1.
            if (Data.AvailableIndex == -1)
            {
                return CRes.ERROR_INVALID_PARAM;
            }

            if (Data.AvailableIndex >= Data.AvailableReportElements.Count)
            {
                return CRes.ERROR_INVALID_PARAM;
            }

            // newElement is an id taken from the copied list, not an IReportElement.
            var newElement = Data.AvailableReportElements[Data.AvailableIndex];

            // К концу списка
            if (Data.Index == -1) return Data.ReportForm.AddElement((uint)Data.ReportElementsCount, newElement);

            // Example: with Index 1 this calls AddElement(1, id); with no selection and 3
            // elements, the branch above calls AddElement(3, id).
            return Data.ReportForm.AddElement((uint)Data.Index, newElement);
        }

        /// <summary>
        /// Does not depend on the target list's selection, since no selection simply appends.
        /// </summary>
        private Result AddReportElementCanExecute(AddReportElementCommandData Data)
        {
            if (Reports.IsExecuting) return CRes.WARNING_BTN_DISABLED_BIT;

            if (SelectedAvailableReportElementIndex == -1)
            {
                return CRes.WARNING_BTN_DISABLED_BIT;
            }

            return CheckCanEdit();
        }

        #endregion

        #region RemoveReportElement

        /// <summary>
        /// Removes the element at the snapshot index from the form; the displayed list follows
        /// through the mapping, not by editing ReportElements here.
        /// </summary>
        private Result RemoveReportElementExecute(SelectedReportElementData Data)
        {
            if (Data.ReportForm == null)
            {
                Logs.Warning(m_Log, "RemoveReportElementExecute(): Data.ReportForm == null");

                return CRes.ERROR_DONT_CSR_BIT;
            }

            if (Data.Index == -1)
            {
                return CRes.WARNING_BTN_HIDDEN_BIT;
            }

            return Data.ReportForm.RemoveElement((uint)Data.Index);
        }

        /// <summary>
        /// Same gates as the execute path: no selection, or an active class change, disables the
        /// button before CheckCanEdit is asked.
        /// </summary>
        private Result RemoveReportElementCanExecute(SelectedReportElementData Data)
        {
            if (Reports.IsExecuting) return CRes.WARNING_BTN_DISABLED_BIT;

            if (SelectedReportElementIndex == -1)
            {
                return CRes.WARNING_BTN_DISABLED_BIT;
            }

            return CheckCanEdit();
        }

        #endregion

        /// <summary>
        /// Snapshot passed from the command's data lambda to the execute method; its private
        /// setters keep it fixed once built.
        /// </summary>
        private struct SelectedReportElementData
        {
            public IReportForm ReportForm { get; private set; }
            public int Index { get; private set; }

            public SelectedReportElementData(IReportForm ReportForm, int Index)
                : this()
            {
                this.ReportForm = ReportForm;
                this.Index = Index;
            }
        }

        /// <summary>
        /// Holds everything AddReportElementExecute needs, so execution does not read the view
        /// model's collections.
        /// </summary>
        private struct AddReportElementCommandData
        {
            public IReportForm ReportForm { get; private set; }
            public int AvailableIndex { get; private set; }
            public int Index { get; private set; }

            /// <summary>
            /// Filled with ToList, so it is a separate list that later changes to
            /// AvailableReportElements do not affect.
            /// </summary>
            public IList<Id<CMisc>> AvailableReportElements { get; private set; }
            public int ReportElementsCount { get; private set; }

            public AddReportElementCommandData(IReportForm ReportForm, int Index, int AvailableIndex,
                IList<Id<CMisc>> AvailableReportElements, int ReportElementsCount)
                : this()
            {
                this.ReportForm = ReportForm;
                this.Index = Index;
                this.AvailableIndex = AvailableIndex;
                this.AvailableReportElements = AvailableReportElements;
                this.ReportElementsCount = ReportElementsCount;
            }
        }

        /// <summary>
        /// Builds the validation helper, the three field editors and the report class view; each
        /// editor writes back through the matching form setter under the given operation name.
        /// </summary>
        private void InitProperties(
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
            IValueEditorFactory ValueEditorFactory,
            IReportConfigurator ReportConfigurator)
        {
            // The helper is registered for disposal and then fed the form's element errors, which
            // shows them as ReportElementsErrors.
            var s = new ValidationResultsHelper(m_Log);
            ReportElementsErrors = s;
            RegisterDisposable(s);
            ReportElementsErrors.Add(m_ReportForm.ReportElementsErrors);



            // Reads the form's Title and writes changes with SetTitle, run asynchronously through
            // the built editor.
            Name = ValueEditorFactory.Create(
                m_ReportForm.Title,
                N => m_ReportForm.SetTitle(N), "ReportForm_SetTitle")
                .Async()
                .Build();



            UserComment = ValueEditorFactory.Create(
                m_ReportForm.Description,
                Comment => m_ReportForm.SetDescription(Comment), "ReportForm_SetDescription")
                .Async()
                .Build();


            IsShowOnMainScreen = ValueEditorFactory.Create(
                m_ReportForm.IsShowOnMainScreen,
                B => m_ReportForm.SetIsShowOnMainScreen(B), "ReportForm_SetIsShowOnMainScreen")
                .Async()
                .Build();

            // Lists the configurator's reports with the form's Class as the current value, matches
            // items by Report.Id, and calls SetClass when the user picks another report.
            Reports = AsyncItemsCollectionViewFactory
                .Create(
                    ReportConfigurator.Items,
                    m_ReportForm.Class,
                    Report => Report.Id,
                        Id => m_ReportForm.SetClass(Id), "ReportForm_SetClass")
                .Async()
                .Build();
        }

        /// <summary>
        /// Every command follows the same pattern: a data lambda, an execute method, a CanExecute
        /// with a forbidden handler and dependencies, and a Blocking status message tagged with the
        /// command's event.
        /// </summary>
        private void InitCommands(IGkCommandFactory CommandFactory)
        {
            // Depends re-evaluates CanExecute when the selection, the ReportElements collection,
            // Reports.IsExecuting or CanEdit changes.
            RegisterCommand(
                MoveUpReportElement = CommandFactory
                    .CreateAsyncCommand(
                        () => new SelectedReportElementData(m_ReportForm, SelectedReportElementIndex),
                        MoveUpReportElementExecute,
                        "MoveUpReportElementExecute")
                    .CanExecute(
                        MoveUpReportElementCanExecute,
                        (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result,
                                                                              GkEvents.ReportForm_Element_MoveUp),
                        Depends()
                            .On(this, Model => Model.SelectedReportElementIndex)
                            .On(ReportElements)
                            .On(Reports, View => View.IsExecuting)
                            .On(this, x => x.CanEdit))
                    .WithStatus(
                        Result =>
                        new MessageData<GkEvents>(
                            SeverityLevels.Blocking,
                            GkEvents.ReportForm_Element_MoveUp,
                            Result))
                    .Build());

            RegisterCommand(
                MoveDownReportElement = CommandFactory
                    .CreateAsyncCommand(
                        () => new SelectedReportElementData(m_ReportForm, SelectedReportElementIndex),
                        MoveDownReportElementExecute,
                        "MoveDownReportElementExecute")
                    .CanExecute(
                        MoveDownReportElementCanExecute,
                        (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result,
                                                                              GkEvents.ReportForm_Element_MoveDown),
                        Depends()
                            .On(this, Model => Model.SelectedReportElementIndex)
                            .On(ReportElements)
                            .On(Reports, View => View.IsExecuting)
                            .On(this, x => x.CanEdit))
                    .WithStatus(
                        Result =>
                        new MessageData<GkEvents>(
                            SeverityLevels.Blocking,
                            GkEvents.ReportForm_Element_MoveDown,
                            Result))
                    .Build());

            // The data lambda copies the available element ids and records ReportElements.Count at
            // invocation, giving AddReportElementExecute a fixed snapshot.
            RegisterCommand(
                AddReportElement = CommandFactory
                    .CreateAsyncCommand(
                        () =>
                        new AddReportElementCommandData(
                            m_ReportForm,
                            SelectedReportElementIndex,
                            SelectedAvailableReportElementIndex,
                            AvailableReportElements.Select(Element => Element.Id.Value).ToList(),
                            ReportElements.Count),
                        AddReportElementExecute,
                        "AddReportElementExecute")
                    .CanExecute(
                        AddReportElementCanExecute,
                        (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result,
                                                                              GkEvents.ReportForm_AddElement),
                        Depends()
                            .On(this, Model => Model.SelectedAvailableReportElementIndex)
                            .On(Reports, View => View.IsExecuting)
                            .On(this, x => x.CanEdit))
                    .WithStatus(
                        Result =>
                        new MessageData<GkEvents>(
                            SeverityLevels.Blocking,
                            GkEvents.ReportForm_AddElement,
                            Result))
                    .Build());

            // Unlike the move commands, its dependencies leave out ReportElements, since only the
            // selection matters for enabling removal.
            RegisterCommand(
                RemoveReportElement = CommandFactory
                    .CreateAsyncCommand(
                        () => new SelectedReportElementData(m_ReportForm, SelectedReportElementIndex),
                        RemoveReportElementExecute,
                        "RemoveReportElementExecute")
                    .CanExecute(
                        RemoveReportElementCanExecute,
                        (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result,
                                                                              GkEvents.ReportForm_RemoveElement),
                        Depends()
                            .On(this, Model => Model.SelectedReportElementIndex)
                            .On(Reports, View => View.IsExecuting)
                            .On(this, x => x.CanEdit))
                    .WithStatus(
                        Result =>
                        new MessageData<GkEvents>(
                            SeverityLevels.Blocking,
                            GkEvents.ReportForm_RemoveElement,
                            Result))
                    .Build());
        }

        /// <summary>
        /// Refreshes the available list before the form's own list, both from the same report.
        /// </summary>
        private void ReportClassSetter(IReport Report)
        {
            UpdateAvailableReportElements(Report);
            UpdateReportElements(Report);
        }

        private void UpdateReportElements(IReport Report)
        {
            // Disposes the previous mapping before creating the next, so only the current report's
            // mapping stays registered.
            DestroyDisposable(m_ReportElementsMapping);

            // Maps the form's element ids to the report's element objects, pairing an element with
            // an id when Element.Id.Value equals that id.
            m_ReportElementsMapping = ItemsCollectionMappingFactory<IReportElement, Id<CMisc>>
                .CreateRepeated(
                    Report.ReportElements, m_ReportForm.ReportElements,
                    (Element, Id) => Element.Id.Value == Id);

            RegisterDisposable(m_ReportElementsMapping);

            // ReportElements becomes the mapping's Items, so any binding to the old collection
            // must pick up the new one through the property change.
            ReportElements = m_ReportElementsMapping.Items;
        }

        private void UpdateAvailableReportElements(IReport Report)
        {
            // The report's collection is shared, not copied, so changes to it show in the
            // available list directly.
            AvailableReportElements = Report.ReportElements;
        }
    }
}

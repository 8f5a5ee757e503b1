/*
 * View model that shows the sourcers of an ISourcersProvider both as a tree and as a filtered,
 * sorted list. The provider's sourcer collection feeds FilteredSourcers, whose predicate combines
 * a case-insensitive name match with the "only enabled" switch. The model registers itself as the
 * tree's filter procedure, so changes to the text or the switch raise FilterRequested and the tree
 * can refilter. Commands select, expand and reveal sourcers while keeping
 * SelectedSourcersTreeItems in step with each item's own selected flag. A settings popup edits one
 * sourcer, and in group mode closing it copies that sourcer's settings onto every other selected
 * sourcer.
 */
namespace GkLogViewLib.ViewModels {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Catel.Collections;
    using Catel.Data;
    using Catel.MVVM;
    using CoreCli.Log;
    using CoreCs.Comparers;
    using CoreCs.Values.common.Value;
    using GkLogViewTypesLib.Models.LogViewManager;
    using GkLogViewTypesLib.Models.LogViewManager.SourcersTree;
    using LibCsMvvm.Commands;
    using LibCsMvvm.ViewModels;
    using LibLog = CoreCli.Log.Logs;
    using CoreCs.Collections.impl;

    /// <summary>
    /// Source tree showing sourcers and their types in a tree with all selectors
    /// </summary>
    public class SourcersTreeViewModel : UiElementViewModelBase, ISourcerFilterProc {
        /// <summary>
        /// Backing delegate for FilterRequested; the event accessors combine and remove handlers on
        /// it by hand.
        /// </summary>
        private EventHandler m_RequestFilterStore;
        private readonly ISourcersProvider m_SourcersProvider;
        private readonly ILog m_Log;
        /// <summary>
        /// Set to true by ShowSourcerSettings and to false by ShowSingleLogSourcerSettings; while
        /// true, closing the settings popup pushes the edited sourcer's settings to all selected
        /// tree items.
        /// </summary>
        private bool m_GroupSourcerModification = false;

        public SourcersTreeViewModel(ISourcersProvider SourcersProvider, ICommandFactory CommandFactory, ILog Log)
            : base(CommandFactory) {
            m_Log = CreateLog(Log);
            ShowOnlyEnabledSourcers = new DispatcherEditableValue<bool>();
            ShowOnlyEnabledSourcers.ValueChanged += ShowOnlyEnabledSourcersOnValueChanged;
            m_SourcersProvider = SourcersProvider;
            m_SourcersProvider.SourcersAdded += SourcersProviderOnSourcersAdded;
            m_SourcersProvider.SourcersRemoved += SourcersProviderOnSourcersRemoved;

            SelectedSourcersTreeItems = new ObservableCollection<ISourcersTreeItem>();

            // Wraps the provider's live collection; the filter and comparer are assigned on the
            // following lines.
            FilteredSourcers = new FilteredCollection<ISourcer>(m_SourcersProvider.Sourcers);
            // Registers this instance as the tree's ISourcerFilterProc, so the tree can subscribe
            // to FilterRequested.
            m_SourcersProvider.SourcersTree.SetFilterProc(this);
            FilteredSourcers.Filter = SourcersFilter;
            // Sorts by LogSupplierId, then by ordinal name.
            FilteredSourcers.Comparer = new CustomComparer<ISourcer>(SourcersComparer);

            ClearSourcerFilterText = new Command(() =>
                {
                    SourcerFilterText = "";
                });

            ShowSingleLogSourcerSettings = new Command<IRecord>(OnShowSingleLogSourcerSettingsExecute);
            SelectSourcer = new Command<ISourcer>(OnSelectSourcerExecute);
            ShowSourcerSettings = new Command<ISourcer>(OnShowSourcerSettingsExecute, OnShowSourcerSettingsCanExecute);
            CloseSourcerSettings = new Command(OnCloseSourcerSettingsExecute);
            ToggleExpandedSourcers = new Command(OnToggleExpandedSourcersExecute);
            ExpandAndSelectSourcers = new Command(OnExpandAndSelectSourcersExecute);
            ShowAll = new Command(OnShowAllExecute);
            ShowNone = new Command(OnShowNoneExecute);

            // Created last, after FilteredSourcers already has its filter and comparer.
            SourcersVisibility = new SourcersVisibilityController(FilteredSourcers);
        }


        public SourcersVisibilityController SourcersVisibility { get; private set; }


        public FilteredCollection<ISourcer> FilteredSourcers { get; private set; }


        public ISourcersTree SourcersTree => m_SourcersProvider.SourcersTree;


        public ObservableCollection<ISourcer> AllSourcers => m_SourcersProvider.Sourcers;


        public ObservableCollection<ISourcersTreeItem> SelectedSourcersTreeItems { get; private set; }


        /// <summary>
        /// Every assignment goes through OnSourcerFilterTextChanged, which refilters the list and
        /// then asks the tree to refilter.
        /// </summary>
        public string SourcerFilterText { 
            get { return GetValue<string>(SourcerFilterTextProperty); }
            set { SetValue(SourcerFilterTextProperty, value); }
        }

        public static readonly PropertyData SourcerFilterTextProperty = RegisterProperty<SourcersTreeViewModel, string>
            (Model => Model.SourcerFilterText, Vm => Vm.OnSourcerFilterTextChanged());


        public EditableValue<bool> ShowOnlyEnabledSourcers { get; private set; }


        public ISourcer SourcerForSettings {
            get { return GetValue<ISourcer>(SourcerForSettingsProperty); }
            private set { 
                SetValue(SourcerForSettingsProperty, value);
            }
        }

        public static readonly PropertyData SourcerForSettingsProperty = RegisterProperty<SourcersTreeViewModel, ISourcer>(
            Model => Model.SourcerForSettings);   


        public bool IsSourcerSettingsOpen {
            get { return GetValue<bool>(IsSourcerSettingsOpenProperty); }
            set {
                // The new value is stored before any group apply runs. Only a transition to false
                // in group mode applies settings; setting true never does.
                SetValue(IsSourcerSettingsOpenProperty, value);
                if (!value && m_GroupSourcerModification) {
                    ApplySourcerSettingsForAllSelected();
                }
            }
        }

        public static readonly PropertyData IsSourcerSettingsOpenProperty = RegisterProperty<SourcersTreeViewModel, bool>
            (Model => Model.IsSourcerSettingsOpen);


        public bool ScrollToSelectedSourcer {
            get { return GetValue<bool>(ScrollToSelectedSourcerProperty); }
            set { 
                // The setter stores nothing; assigning any value only raises PropertyChanged for
                // this property.
                RaisePropertyChanged(nameof(ScrollToSelectedSourcer));
            }
        }

        public static readonly PropertyData ScrollToSelectedSourcerProperty = RegisterProperty<SourcersTreeViewModel, bool>
            (Model => Model.ScrollToSelectedSourcer);


        public Command ClearSourcerFilterText { get; private set; }        

        public Command<IRecord> ShowSingleLogSourcerSettings { get; private set; }

        private void OnShowSingleLogSourcerSettingsExecute(IRecord Record) {
            // Cleared before the null check, so even a null record leaves single-sourcer mode in
            // effect.
            SetGroupSourcerModification(false);
            if (Record == null) {
                return;
            }

            // If the record's sourcer is already among the selected items, the existing
            // multi-selection is kept rather than replaced.
            if (!IsSourcerSelectedInTree(Record.Sourcer)) {
                ResetSelectedSourcersTreeItems();
            }
            ExpandAndSelectSourcer(Record.Sourcer);

            ScrollToSelectedSourcer = true;

            DoShowSourcerSettings(Record.Sourcer);
        }


        public Command<ISourcer> SelectSourcer { get; private set; }

        /// <summary>
        /// The lookup runs in FilteredSourcers by ids, not by reference, so a sourcer hidden by the
        /// current filter is only logged and the selection stays unchanged. A match replaces the
        /// selection with that single sourcer.
        /// </summary>
        private void OnSelectSourcerExecute(ISourcer Sourcer) {
            if (Sourcer == null) {
                return;
            }
            ISourcer sourcer = FindSourcer(FilteredSourcers, Sourcer);
            if (sourcer == null) {
                Logs.Warning(m_Log, "OnSelectSourcerExecute() - sourcer {0} not found", Sourcer.Name);
                return;
            }
            ResetSelectedSourcersTreeItems();

            ExpandAndSelectSourcer(sourcer);
        }


        public Command<ISourcer> ShowSourcerSettings { get; private set; }

        private void OnShowSourcerSettingsExecute(ISourcer Sourcer) {
            // Group mode: once the popup closes, the edited sourcer acts as the template for the
            // other selected sourcers.
            SetGroupSourcerModification(true);
            DoShowSourcerSettings(Sourcer);
        }

        /// <summary>
        /// Acts as a toggle. Asking again for the same sourcer while the popup is open closes it,
        /// which can trigger the group apply through the IsSourcerSettingsOpen setter. Otherwise it
        /// switches the target and opens the popup.
        /// </summary>
        private void DoShowSourcerSettings(ISourcer Sourcer) {
            if (Sourcer == null) {
                return;
            }
            if (ReferenceEquals(SourcerForSettings, Sourcer) && IsSourcerSettingsOpen) {
                IsSourcerSettingsOpen = false;
                return;
            }
            SourcerForSettings = Sourcer;
            IsSourcerSettingsOpen = true;
        }

        private void SetGroupSourcerModification(bool Value) {
            m_GroupSourcerModification = Value;
        }
        

        private bool OnShowSourcerSettingsCanExecute(ISourcer Sourcer) {
            // Only MissingSourcer instances are refused; a null argument is not a MissingSourcer,
            // so it yields true.
            return !(Sourcer is MissingSourcer);
        }


        public Command CloseSourcerSettings { get; private set; }

        private void OnCloseSourcerSettingsExecute() {
            IsSourcerSettingsOpen = false;
        }

        // Sourcers list with types ----------------------------

        public Command ToggleExpandedSourcers { get; private set; }

        private void OnToggleExpandedSourcersExecute() {
            // Works only with exactly one selected item. The new state is the inverse of that
            // item's current state and is applied to its whole subtree; for example, an expanded
            // item collapses together with all its descendants.
            ISourcersTreeItem sourcersTreeItem = GetSingleSelectedSourcersTreeItem();
            if (sourcersTreeItem == null) {
                return;
            }
            bool newExpandedValue = !sourcersTreeItem.Sourcer.Value.IsExpanded.Value;
            ToggleExpanded(sourcersTreeItem, newExpandedValue);
        }


        public Command ExpandAndSelectSourcers { get; private set; }

        private void OnExpandAndSelectSourcersExecute() {
            ISourcersTreeItem sourcersTreeItem = GetSingleSelectedSourcersTreeItem();
            if (sourcersTreeItem == null) {
                return;
            }
            // Replaces the selection with the chosen item plus every descendant, expanding and
            // selecting each one.
            ResetSelectedSourcersTreeItems();
            ToggleExpanded(sourcersTreeItem, true, true);
        }


        public Command ShowAll { get; private set; }

        private void OnShowAllExecute() {
            // Both ShowAll and ShowNone act on every sourcer, including those hidden by the
            // filter.
            AllSourcers.ForEach(Sourcer => Sourcer.SetShowAll(true));
        }


        public Command ShowNone { get; private set; }

        private void OnShowNoneExecute() {
            AllSourcers.ForEach(Sourcer => Sourcer.SetShowAll(false));
        }

        // --------------------------------------------

        public bool IsSourcerValid(ISourcer Sourcer) {
            // Exposes the list's filter predicate, so the tree can apply the same rules as
            // FilteredSourcers.
            return SourcersFilter(Sourcer);
        }

        // ISourcerFilterProc -------------------------

        public event EventHandler FilterRequested {
            add { m_RequestFilterStore = (EventHandler)Delegate.Combine(m_RequestFilterStore, value); }
            remove { m_RequestFilterStore = (EventHandler)Delegate.Remove(m_RequestFilterStore, value); }
        }

        protected virtual void RaiseFilterRequested() {
            m_RequestFilterStore?.Invoke(this, EventArgs.Empty);
        }

        // ISourcerFilterProc - end -------------------

        private void ShowOnlyEnabledSourcersOnValueChanged(object Sender, EventArgs Args) {
            // Only raises FilterRequested; FilteredSourcers itself is not refiltered here.
            RaiseFilterRequested();
        }

        // Private --------------------------------------

        private ISourcersTreeItem GetSingleSelectedSourcersTreeItem() {
            // Returns null unless exactly one item is selected; both the empty and the multiple
            // case are logged at trace level.
            if (SelectedSourcersTreeItems.Count == 0) {
                Logs.Trace(m_Log, "GetSingleSelectedSourcersTreeItem() - No sourcersTreeItems selected");
                return null;
            }
            if (SelectedSourcersTreeItems.Count > 1) {
                Logs.Trace(m_Log, "GetSingleSelectedSourcersTreeItem() - Too many sourcersTreeItems selected");
                return null;
            }
            ISourcersTreeItem sourcersTreeItem = SelectedSourcersTreeItems[0];
            return sourcersTreeItem;
        }

        /// <summary>
        /// Depth-first recursion over Childrens. A null NewSelectedValue leaves selection
        /// untouched. True flags each visited item and adds it to SelectedSourcersTreeItems. False
        /// clears the flags without removing the items from that list.
        /// </summary>
        private void ToggleExpanded(ISourcersTreeItem SourcersTreeItem, bool NewExpandedValue, bool? NewSelectedValue = default(bool?)) {
            if (SourcersTreeItem == null) {
                Logs.Error(m_Log, "Collapse() - SourcersTreeItem is null");
                return;
            }
            SourcersTreeItem.Sourcer.Value.SetIsExpanded(NewExpandedValue);
            if (NewSelectedValue != null) {
                SourcersTreeItem.Sourcer.Value.SetIsSelected(NewSelectedValue.Value);
                if (NewSelectedValue.Value) {
                    SelectedSourcersTreeItems.Add(SourcersTreeItem);
                }
            }
            foreach (ISourcersTreeItem child in SourcersTreeItem.Childrens) {
                ToggleExpanded(child, NewExpandedValue, NewSelectedValue);
            }
        }

        protected override void OnClosed(bool? result) {
            // Detaches from provider events and from the ShowAll change handlers of the sourcers
            // the provider currently holds.
            m_SourcersProvider.SourcersAdded -= SourcersProviderOnSourcersAdded;
            m_SourcersProvider.SourcersRemoved -= SourcersProviderOnSourcersRemoved;
            m_SourcersProvider.Sourcers.ForEach(Sourcer => Sourcer.ShowAll.ValueChanged -= ShowAllOnValueActuallyChanged);
        }

        private void ExpandAndSelectSourcer(ISourcer Sourcer) {
            Logs.Trace(m_Log, "OnSelectSourcerExecute() - Sourcer: {0}", Sourcer.Name);

            // A sourcer that is missing from the tree is only traced; nothing is selected.
            ISourcersTreeItem treeItem = SourcersTree.Find(Sourcer);
            if (treeItem == null) {
                Logs.Trace(m_Log, "Sourcer {0} not found", Sourcer.Name);
                return;
            }

            SelectedSourcersTreeItems.Add(treeItem);
            treeItem.SetIsSelected(true);
            // The do-while expands the found item first and then each ancestor up to the root, so
            // the item becomes visible.
            do {
                treeItem.Sourcer.Value.SetIsExpanded(true);
                treeItem = treeItem.Parent;
            } while (treeItem != null);
            // Both the tree item and the sourcer object receive the selected flag.
            Sourcer.SetIsSelected(true);

            ScrollToSelectedSourcer = true;
        }

        private void ResetSelectedSourcersTreeItems() {
            // Flags are cleared before the list is emptied, so no previously selected item stays
            // marked.
            foreach (ISourcersTreeItem sourcersTreeItem in SelectedSourcersTreeItems) {
                sourcersTreeItem.SetIsSelected(false);
            }
            SelectedSourcersTreeItems.Clear();
        }

        private bool IsSourcerSelectedInTree(ISourcer Sourcer) {
            // Matches by object identity, and skips items whose Sourcer value holder is null.
            ISourcersTreeItem treeItem = SelectedSourcersTreeItems.FirstOrDefault(TreeItem =>
                (TreeItem.Sourcer != null) && ReferenceEquals(TreeItem.Sourcer.Value, Sourcer));
            return treeItem != null;
        }

        private void OnSourcerFilterTextChanged() {
            FilteredSourcers.FilterData();
            RaiseFilterRequested();
        }

        /// <summary>
        /// Different suppliers order by id difference. Within one supplier, names compare
        /// ordinally: "Db" versus "Net" gives 'D'(68) minus 'N'(78), a negative result, so "Db"
        /// sorts first.
        /// </summary>
        private static int SourcersComparer(ISourcer Lhs, ISourcer Rhs) {
            if (Lhs.LogSupplierId != Rhs.LogSupplierId) {
                return (int) (Lhs.LogSupplierId.GetValue() - Rhs.LogSupplierId.GetValue());
            }
            return string.CompareOrdinal(Lhs.Name, Rhs.Name);
        }

        /// <summary>
        /// The exemplar itself is skipped. Only the color and the six level flags are copied;
        /// ShowAll is not.
        /// </summary>
        private void ApplySourcerSettingsForAllSelected() {
            if (SourcerForSettings == null) {
                return;
            }
            foreach (ISourcersTreeItem item in SelectedSourcersTreeItems) {
                // SourcerForSettings is an exemlar for other sourcers

                if (ReferenceEquals(item.Sourcer.Value, SourcerForSettings)) {
                    continue;
                }

                item.Sourcer.Value.SetColor(SourcerForSettings.Color.Value);
                item.Sourcer.Value.SetShowDebug(SourcerForSettings.ShowDebug.Value);
                item.Sourcer.Value.SetShowTrace(SourcerForSettings.ShowTrace.Value);
                item.Sourcer.Value.SetShowInfo(SourcerForSettings.ShowInfo.Value);
                item.Sourcer.Value.SetShowWarning(SourcerForSettings.ShowWarning.Value);
                item.Sourcer.Value.SetShowError(SourcerForSettings.ShowError.Value);
                item.Sourcer.Value.SetShowFatal(SourcerForSettings.ShowFatal.Value);
            }
        }

        private void SetSourcerVisibilityParam(Action<ISourcer, bool> Setter, bool? Value) {
            // A null Value means "no change"; otherwise the setter runs on each sourcer currently
            // passing the filter.
            if (!Value.HasValue) {
                return;
            }
            foreach (ISourcer sourcer1 in FilteredSourcers) {
                Setter(sourcer1, Value.Value);
            }
        }

        private void ShowAllOnValueActuallyChanged(object Sender, EventArgs Args) {
            // Wired to each sourcer's ShowAll; a sender that is not an IValue<bool?> is ignored.
            IValue<bool?> newValue = Sender as IValue<bool?>;
            if (newValue == null) {
                return;
            }
            ChangeShowAllFlagOnAllSelected(SelectedSourcersTreeItems, newValue);
        }

        private void SourcersProviderOnSourcersRemoved(object Sender, SourcersRemovedArgs AddedArgs) {
            foreach (ISourcer sourcer in AddedArgs.RemovedSourcers) {
                // Detaches the ShowAll handler, which is attached per sourcer in
                // SourcersProviderOnSourcersAdded.
                sourcer.ShowAll.ValueChanged -= ShowAllOnValueActuallyChanged;
            }
        }

        private void ChangeShowAllFlagOnAllSelected(ObservableCollection<ISourcersTreeItem> SelectedList, IValue<bool?> NewValue) {
            if (SelectedList.Count == 0) {
                return;
            }
            // True when at least one selected item owns the very ShowAll object that changed. A
            // change from a sourcer outside the selection therefore stops here.
            bool anyNotEqual = SelectedList.Any(Sourcer => ReferenceEquals(Sourcer.Sourcer.Value.ShowAll, NewValue));
            // Если значение установлено кодом, а не пользователем - ничего не делаем
            if (!anyNotEqual) {
                return;
            }
            foreach (ISourcersTreeItem item in SelectedList) {
                // Copies the changed sourcer's ShowAll value, which may be null, onto every
                // selected sourcer.
                item.Sourcer.Value.SetShowAll(NewValue.Value);
            }
        }

        private void SourcersProviderOnSourcersAdded(object Sender, SourcersAddedArgs AddedArgs) {
            foreach (ISourcer sourcer in AddedArgs.NewSourcers) {
                // Each newly added sourcer gets the handler that spreads ShowAll changes across
                // the selection.
                sourcer.ShowAll.ValueChanged += ShowAllOnValueActuallyChanged;
            }
        }

        private bool SourcersFilter(ISourcer Sourcer) {
            // Rules apply in order. Null fails. Non-blank text must occur in the name,
            // case-insensitively under the invariant culture ("net" matches "DotNetRuntime"). With
            // the switch off, anything else passes. With it on, MissingSourcer and an explicit
            // ShowAll of false fail, while a null ShowAll passes.
            if (Sourcer == null) {
                return false;
            }
            if (!string.IsNullOrWhiteSpace(SourcerFilterText)) {
                if (System.Globalization.CultureInfo.InvariantCulture.CompareInfo.IndexOf(Sourcer.Name, SourcerFilterText, System.Globalization.CompareOptions.IgnoreCase) == -1) {
                    return false;
                }
            }
            if (!ShowOnlyEnabledSourcers.Value) {
                return true;
            }
            if (Sourcer is MissingSourcer) {
                return false;
            }
            if (Sourcer.ShowAll.Value != null) {
                if (!Sourcer.ShowAll.Value.Value) {
                    return false;
                }
            }
            return true;
        }

        private ISourcer FindSourcer(IList<ISourcer> Sourcers, ISourcer SelectedLogSourcer) {
            // Matches on LogSupplierId and SourcerId, so an equivalent instance from elsewhere
            // resolves to the list's own object.
            return Sourcers.FirstOrDefault(Sourcer => 
                (Sourcer.LogSupplierId == SelectedLogSourcer.LogSupplierId) && (Sourcer.SourcerId == SelectedLogSourcer.SourcerId));
        }
    }
}

/*
 * Turns string paths into navigation items and moves between screens. The path factory parses a
 * path, the navigation tree finds the item, and the access resolver checks it. The item is then
 * opened through the history for a normal screen, or directly on the screen for a modal. Only one
 * modal item is held; opening a modal, or a normal screen, hides the current one first. The
 * history's CanBack, CanForward and Current changes are re-raised as this service's own
 * notifications through the subscription made in the constructor.
 */
namespace LibCsServices.ScreenNavigation.Navigation.impl {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq.Expressions;

    using Catel.Data;

    using CoreCli;
    using LibCsServices;
    using CoreCli.Log;
    using CoreCs;
    using CoreCs.Values.common.Value;

    /// <summary>
    /// ModelBase supplies the registered-property storage and change notification behind ModalItem
    /// and History.
    /// </summary>
    internal class ScreenNavigationService : ModelBase, IScreenNavigationService {
        public event EventHandler<EventArgs> CurrentItemChanged;

        public event EventHandler<EventArgs> CurrentModalItemChanged;

        /// <summary>
        /// Starts with an empty handler so it can be raised without a null check.
        /// CurrentItemChanged and CurrentModalItemChanged have no such handler and are raised
        /// through the On... helpers.
        /// </summary>
        public event EventHandler<EventArgs> ModalOpened = (param0, param1) => {
        
        };

        public event EventHandler<EventArgs> ModalClosed = (param0, param1) => {
        
        };

        private readonly INavigationTree m_NavigationTree;

        private readonly INavigationAccessResolver m_NavigationAccessResolver;

        private readonly INavigationPathFactory m_NavigationPathFactory;

        private readonly ILog m_Log;

        /// <summary>
        /// Set by Dispose and read there, so a second Dispose call does nothing.
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_IsDisposed = new DispatcherEditableValue<bool>();

        /// <summary>
        /// Registered Catel properties: assigning ModalItem or History goes through SetValue, which
        /// raises PropertyChanged.
        /// </summary>
        public static readonly PropertyData ModalItemProperty = RegisterProperty("ModalItem", typeof(INavigationItem), null, null, true, true, true);

        public static readonly PropertyData HistoryProperty = RegisterProperty("History", typeof(INavigationHistory), null, null, true, true, true);

        public IValue<bool> IsDisposed {
            get { return m_IsDisposed; }
        }

        public INavigationItem CurrentItem {
            get { return History.Current; }
        }

        public IDictionary<string, object> CurrentItemParams {
            get { return History.CurrentParams; }
        }

        /// <summary>
        /// True while a modal is open even when history has nothing behind, because Back() then
        /// closes the modal.
        /// </summary>
        public bool CanBack {
            get { return ModalItem != null || History.CanBack; }
        }

        public bool CanForward {
            get { return History.CanForward; }
        }

        public INavigationItem ModalItem {
            get { return GetValue<INavigationItem>(ModalItemProperty); }
            private set { SetValue(ModalItemProperty, value); }
        }

        public INavigationTree NavigationTree {
            get { return m_NavigationTree; }
        }

        private INavigationHistory History {
            get { return GetValue<INavigationHistory>(HistoryProperty); }
            set { SetValue(HistoryProperty, value); }
        }

        /// <summary>
        /// Every dependency is required and checked for null. History is assigned before Init,
        /// which subscribes to it.
        /// </summary>
        public ScreenNavigationService(INavigationTree NavigationTree, INavigationHistory History, INavigationAccessResolver NavigationAccessResolver, INavigationPathFactory NavigationPathFactory, ILog Log) {
            Catel.Argument.IsNotNull("History", History);
            Catel.Argument.IsNotNull("NavigationTree", NavigationTree);
            Catel.Argument.IsNotNull("NavigationAccessResolver", NavigationAccessResolver);
            Catel.Argument.IsNotNull("NavigationPathFactory", NavigationPathFactory);
            Catel.Argument.IsNotNull("Log", Log);

            this.History = History;
            m_NavigationTree = NavigationTree;
            m_NavigationAccessResolver = NavigationAccessResolver;
            m_NavigationPathFactory = NavigationPathFactory;
            m_Log = Log;            

            Logs.Debug(m_Log, "ScreenNavigationService.ctor()");
            Init();
        }

        /// <summary>
        /// Disposes the navigation tree passed into the constructor, so this service owns it.
        /// </summary>
        public void Dispose() {
            if (m_IsDisposed.GetVal())
                return;

            m_NavigationTree.Dispose();            

            m_IsDisposed.Value = true;
        }

        /// <summary>
        /// Resolves the path, asks the resolver, hides an open modal, then opens through history.
        /// The modal is hidden only after the target is accepted, so a refused navigation leaves it
        /// open. A failing HideModal aborts the navigation.
        /// </summary>
        public Result OpenNormal(string Path, IDictionary<string, object> Params = null) {
            Logs.Info(m_Log, "OpenNormal() - Path: '{0}'", Path);

            Result res;
            var item = FindNavigationItem(Path, out res);
            if (!res)
                return res;

            res = m_NavigationAccessResolver.CanNavigateTo(item, CurrentItem, Params);
            if (!res) {
                Logs.Info(m_Log, "OpenNormal() - failed. CanNavigateTo(): {0}", res);

                // One resolver code is replaced by a different code for the caller; every other
                // refusal is passed through unchanged.
                if (res == unchecked((ResCode)(-1543372792))) {
                    return (ResCode)1677852680;
                }
 
                return res;
            }

            if (ModalItem != null) {
                res = HideModal();
                if (!res) {
                    Logs.Info(m_Log, "OpenNormal() - failed. HideModal(): {0}", res);
                    return res;
                }
            }

            // When history succeeds, the private overload returns a fixed code in place of the
            // history result.
            res = OpenNormal(item, Params);
            if (!res) {
                Logs.Info(m_Log, "OpenNormal() - failed. Res: {0}", res);
            }
            return res;
        }

        /// <summary>
        /// Any existing modal is hidden before the new path is looked up, so a failed lookup or
        /// check leaves no modal open. The resolver's CanShowModal and the screen's CheckCanOpen
        /// must both pass before the screen is opened in Modal position and shown.
        /// </summary>
        public Result OpenModal(string Path, IDictionary<string, object> Params = null) {
            if (Logs.IsInfo(m_Log))
                Logs.Info(m_Log, "OpenModal() - Path: '{0}'", Path);

            Result res;
            if (ModalItem != null) {
                res = HideModal();
                if (!res) {
                    if (Logs.IsWarning(m_Log))
                        Logs.Warning(m_Log, "OpenModal() - failed. HideModal(): {0}", res);

                    return res;
                }
                
                if (Logs.IsTrace(m_Log))
                    Logs.Info(m_Log, "OpenModal() - HideModal(): success.");
            }

            var item = FindNavigationItem(Path, out res);
            if (!res) {
                if (Logs.IsWarning(m_Log))
                    Logs.Warning(m_Log, "OpenModal() - failed. FindNavigationItem(): {0}", res);

                return res;
            }

            res = m_NavigationAccessResolver.CanShowModal(item);
            if (!res) {
                if (Logs.IsInfo(m_Log))
                    Logs.Info(m_Log, "OpenModal() - failed. CanShowModal(): {0}", res);

                return res;
            }

            res = item.Screen.CheckCanOpen(Params, ScreenPositions.Modal);
            if (!res) {
                if (Logs.IsInfo(m_Log))
                    Logs.Info(m_Log, "OpenModal() - failed. CheckCanOpen(): {0}", res);

                return res;
            }

            item.Screen.Open(Params, ScreenPositions.Modal);
            item.Screen.Show();
            // Set before the events fire so handlers see the new modal.
            ModalItem = item;

            ModalOpened(this, EventArgs.Empty);
            OnCurrentModalItemChanged();

            return res;
        }

        /// <summary>
        /// Returns a fixed code when no modal is open. Otherwise, once the resolver allows it, the
        /// modal screen is closed and the current normal screen is shown again.
        /// </summary>
        public Result HideModal() {
            Logs.Info(m_Log, "HideModal()");

            if (ModalItem == null) {
                Logs.Info(m_Log, "No modal screen open.");
                return unchecked((ResCode)(-469696508));
            }

            var res = m_NavigationAccessResolver.CanHideModal(ModalItem);
            if (!res) {
                Logs.Info(m_Log, "HideModal() - failed. CanHideModal(): {0}", res);
                return res;
            }

            if (ModalItem.Screen != null) {
                ModalItem.Screen.Close();
            }

            if (CurrentItem != null && CurrentItem.Screen != null) {
                CurrentItem.Screen.Show();
            }

            // Cleared before ModalClosed fires so handlers and CanBack see no modal.
            ModalItem = null;

            ModalClosed(this, EventArgs.Empty);
            OnCurrentModalItemChanged();

            return res;
        }

        /// <summary>
        /// With a modal open there are three outcomes. If the resolver refuses hiding, nothing
        /// changes. If the screen is not an IModalScreen, or BackWithParent() is false, only the
        /// modal is hidden. If BackWithParent() is true, the current item must also allow going
        /// back before the modal is hidden, and history then steps back as well.
        /// </summary>
        public Result Back() {
            Logs.Info(m_Log, "Back()");

            if (ModalItem != null) {
                Logs.Info(m_Log, "Back with open modal");

                Result res = m_NavigationAccessResolver.CanHideModal(ModalItem);

                if ( !res ) {
                    Logs.Info(m_Log, "Back() - failed. CanHideModal(): {0}", res);
                    return res;
                }

                var modalScreen = ModalItem.Screen as IModalScreen;
                if (modalScreen == null) {
                    Logs.Info(m_Log, "Not a IModalScreen - just hide modal.");
                    
                    return HideModal();
                }

                if (!modalScreen.BackWithParent()) {
                    Logs.Info(m_Log, "IModalScreen.BackWithParent() - false. Just hide modal.");

                    return HideModal();
                }
                else {
                    // Checked before hiding, so a refusal keeps the modal visible instead of
                    // closing it and then failing.
                    Result modalRes = m_NavigationAccessResolver.CanBack(CurrentItem);
                    if ( !modalRes ) {
                        Logs.Info(m_Log, "IModalScreen.BackWithParent() - true, but parent refused back: {0}. Modal will not be closed.", modalRes);
                        return modalRes;
                    }

                    Logs.Info(m_Log, "Hinding modal and going back from CurrentItem.");
                    HideModal();
                }
            }

            // Without a modal, the resolver decides for CurrentItem, and history's own Result is
            // returned.
            Result backRes = m_NavigationAccessResolver.CanBack(CurrentItem);

            if ( !backRes ) {
                Logs.Info(m_Log, "Back() - refused: {0}", backRes);
                return backRes;
            }

            History.Back(out backRes);
            return backRes;
        }

        /// <summary>
        /// No resolver check; history alone decides and reports through Res.
        /// </summary>
        public Result Forward() {
            Logs.Info(m_Log, "Forward()");
            Result res;
            History.Forward(out res);
            return res;
        }

        private void Init() {
            History.PropertyChanged += HistoryOnPropertyChanged;
        }

        /// <summary>
        /// Maps history property names to this service's names. CanBack and CanForward keep theirs,
        /// while Current becomes CurrentItem plus the CurrentItemChanged event.
        /// </summary>
        private void HistoryOnPropertyChanged(object Sender, PropertyChangedEventArgs PropertyChangedEventArgs) {
            if (PropertyChangedEventArgs.PropertyName == "CanBack")
                RaisePropertyChanged(() => CanBack);

            if (PropertyChangedEventArgs.PropertyName == "CanForward")
                RaisePropertyChanged(() => CanForward);

            if (PropertyChangedEventArgs.PropertyName == "Current") {
                RaisePropertyChanged(() => CurrentItem);
                OnCurrentItemChanged();
            }
        }

        /// <summary>
        /// Access and modal checks are done by the public overload; this one only pushes the item
        /// into history.
        /// </summary>
        private Result OpenNormal(INavigationItem Item, IDictionary<string, object> Params) {
            Result res;
            History.OpenNormal(Item, out res, Params);

            if (!res)
                return res;

            res = (ResCode)1661009921;
            return res;
        }

        /// <summary>
        /// Opens the tree's parent of the current item's path through history, with no resolver
        /// check and no modal handling. With no current item, a fixed code is returned.
        /// </summary>
        public Result Up() {
            Logs.Info(m_Log, "Up()");
            if (CurrentItem == null)
                return unchecked((ResCode)(-486473727));

            var parentItem = m_NavigationTree.GetParent(CurrentItem.Path);
            Result res;
            History.OpenNormal(parentItem, out res);
            return res;
        }

        public void ClearHistory() {
            if (Logs.IsInfo(m_Log))
                Logs.Info(m_Log, "ClearHistory()");
            History.ClearHistory();
        }

        /// <summary>
        /// True only for a non-empty path whose root equals the current item's root. Example: with
        /// current item "Settings/Network", "Settings/Display" gives true and "Main" gives false.
        /// </summary>
        public bool IsPathWitthinCurrentRoot(string Path) {
            INavigationPath navPath = m_NavigationPathFactory.Create(Path);
            return !navPath.IsEmpty && CurrentItem != null && navPath.Root == CurrentItem.Path.Root;
        }

        /// <summary>
        /// A query that changes no state: it finds the item and asks the resolver's parameterless
        /// overload against the current item.
        /// </summary>
        public Result CanNavigateTo(string Path) {
            Result res;
            INavigationPath navPath = m_NavigationPathFactory.Create(Path);
            var newItem = m_NavigationTree.FindItem(navPath, out res);

            return m_NavigationAccessResolver.CanNavigateTo(newItem, CurrentItem);
        }

        /// <summary>
        /// Returns null whenever the tree reports failure, so callers need to test only Res.
        /// </summary>
        private INavigationItem FindNavigationItem(string Path, out Result Res) {
            INavigationPath navPath = m_NavigationPathFactory.Create(Path);
            INavigationItem item = m_NavigationTree.FindItem(navPath, out Res);

            if (!Res)
                return null;

            return item;
        }

        /// <summary>
        /// The null check handles the case with no subscribers; the method is virtual so subclasses
        /// can add behavior.
        /// </summary>
        protected virtual void OnCurrentItemChanged() {
            if (CurrentItemChanged != null)
                CurrentItemChanged(this, EventArgs.Empty);
        }

        protected void OnCurrentModalItemChanged() {
            if (CurrentModalItemChanged != null)
                CurrentModalItemChanged(this, EventArgs.Empty);
        }
    }
}

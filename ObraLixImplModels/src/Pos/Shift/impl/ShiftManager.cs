/*
 * Mirrors the shift state of a sales-shift agent (IGkSalesShiftManager) into observable values and
 * collections for the rest of the application, and forwards shift commands back to that agent.
 * Each of the agent's four events is routed onto the dispatcher thread. There a sync method wraps
 * a batch of agent reads in BeginUpdate and EndUpdate and writes the results into the value
 * objects this class holds. ShiftUpdated triggers the full refresh (current shift, state flags,
 * times, Bradeto data and the operator list) and then raises ShiftStateChanged; the other three
 * events refresh only the access flags, the last-send data or the send-query list. Commands such
 * as OpenShift, CloseShift and the Bradeto sends return the agent's Result without changing local
 * state, and the inherited ManagerBase gets individual shifts on demand from the shift factory, by
 * id or by index.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using Catel.Collections;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.MethodExt;
using CoreCs.Services;
using CoreCs.Tools.Data;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager.ShiftManager;
using ObraLix;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.Pos.Shift.factories;
using ObraLixImpl.Models.Common.impl;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.Shift.impl
{
	internal class ShiftManager : ManagerBase<IShift, CShift>, IShiftManager
	{
		/// <summary>
		/// Catel-registered property behind ShiftOperators, with a null default; Init replaces it
		/// with an empty collection, so it is non-null once construction finishes.
		/// </summary>
		public static readonly PropertyData ShiftOperatorsProperty = RegisterProperty<ObservableCollection<IShiftOperator>>("ShiftOperators", typeof (ObservableCollection<IShiftOperator>), null, false);

		/// <summary>
		/// Current shift object, created the first time DoUpdate finds the agent ready, then
		/// updated in place on every later sync and disposed in Destroyed.
		/// </summary>
		private readonly DispatcherEditableValue<ICurrentShift> m_CurrentShift = new DispatcherEditableValue<ICurrentShift>();
        /// <summary>
        /// Assigned directly from GetCurrentShiftId on each sync that gets past the readiness
        /// check. The ValidatableValue fields below work differently: the agent fills them through
        /// the methods they are passed to.
        /// </summary>
        private readonly DispatcherEditableValue<Id<CShift>> m_CurrentShiftId = new DispatcherEditableValue<Id<CShift>>();
        /// <summary>
        /// From here on, each ValidatableValue is handed to an agent method such as GetShiftState
        /// or IsShiftOpened, which writes into it. Whenever a sync returns early, the value keeps
        /// whatever was last written.
        /// </summary>
        private readonly ValidatableValue<TSalesShiftState?> m_GetShiftState = new ValidatableValue<TSalesShiftState?>();
        private readonly ValidatableValue<Result?> m_IsCanOpenShift = new ValidatableValue<Result?>();
        private readonly ValidatableValue<Result?> m_IsCanCloseShift = new ValidatableValue<Result?>();
        private readonly ValidatableValue<bool> m_IsShiftOpened = new ValidatableValue<bool>();
        private readonly ValidatableValue<bool> m_IsShiftClosed = new ValidatableValue<bool>();
        private readonly ValidatableValue<bool> m_IsShiftOpening = new ValidatableValue<bool>();
        private readonly ValidatableValue<bool> m_IsShiftClosing = new ValidatableValue<bool>();
        private readonly ValidatableValue<bool> m_IsShiftExpired = new ValidatableValue<bool>();
        private readonly ValidatableValue<bool> m_IsAnyGkTerminal = new ValidatableValue<bool>();
        private readonly ValidatableValue<DateTime?> m_ShiftOpenTime = new ValidatableValue<DateTime?>();
        private readonly ValidatableValue<DateTime?> m_ShiftCloseTime = new ValidatableValue<DateTime?>();
        /// <summary>
        /// Readiness flag read at the start of DoUpdate; when it does not read as true, that pass
        /// refreshes no other field.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsStateReady = new ValidatableValue<bool?>();
        /// <summary>
        /// Filled by the agent's IsCanGkTerminalEnd, the check that goes with
        /// StopServiceOnGkTerminals.
        /// </summary>
        private readonly ValidatableValue<Result?> m_IsCanStopServiceOnGkTerminals = new ValidatableValue<Result?>();
        /// <summary>
        /// The four Bradeto access values are refreshed by the full sync and also, on their own,
        /// when BradetoAccessFlagsChanged fires.
        /// </summary>
        private readonly ValidatableValue<bool> m_IsBradetoConfigured = new ValidatableValue<bool>();
        private readonly ValidatableValue<Result?> m_IsCanSendShiftToBradeto = new ValidatableValue<Result?>();
        private readonly ValidatableValue<Result?> m_IsCanAddArhivedShifts = new ValidatableValue<Result?>();
        private readonly ValidatableValue<Result?> m_IsCanRemoveArchivedShift = new ValidatableValue<Result?>();
        /// <summary>
        /// Holds one query object per shift id the agent lists for sending; BeginSyncList keeps it
        /// in step with the agent's change notifications.
        /// </summary>
        private readonly FastObservableCollection<IBradetoSendQuery> m_BradetoSendQuerys = new FastObservableCollection<IBradetoSendQuery>();
        private readonly ValidatableValue<Id<CShift>> m_BradetoLastSendShiftId = new ValidatableValue<Id<CShift>>();
        /// <summary>
        /// Created once in the constructor and never replaced; syncs refresh it through its Update
        /// method, so the object handed out by BradetoLastSendData stays the same for the manager's
        /// lifetime.
        /// </summary>
        private readonly IBradetoSendQuery m_BradetoLastSendData;
        private readonly ValidatableValue<DateTime?> m_BradetoLastSendTime = new ValidatableValue<DateTime?>();

        private readonly IShiftFactory m_ShiftFactory;
        private readonly IGkSalesShiftManager m_GkSalesShiftManager;
        private readonly IConfigurationInfoManager m_ConfigurationInfoManager;
        private readonly IDispatcherService m_DispatcherService;
        private readonly ILog m_Log;

        public ShiftManager(IShiftFactory ShiftFactory, IGkSalesShiftManager GkSalesShiftManager, IConfigurationInfoManager ConfigurationInfoManager, IDispatcherService DispatcherService, ILog Log)
            : base(GkSalesShiftManager, DispatcherService, Log)
        {
            // Catel's Argument.IsNotNull throws ArgumentNullException on a null dependency, so a
            // manager is never built with a missing collaborator.
            Argument.IsNotNull("ShiftOperatorFactory", ShiftFactory);
            Argument.IsNotNull("GkSalesShiftManager", GkSalesShiftManager);
            Argument.IsNotNull("ConfigurationInfoManager", ConfigurationInfoManager);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("Log", Log);

            m_ShiftFactory = ShiftFactory;
            m_GkSalesShiftManager = GkSalesShiftManager;
            m_ConfigurationInfoManager = ConfigurationInfoManager;
            m_DispatcherService = DispatcherService;
            m_Log = Log;

            // Must be created before Init subscribes to the agent, because the ShiftUpdated and
            // BradetoLastSendDataChanged syncs call Update on this field and would hit a null
            // reference otherwise.
            m_BradetoLastSendData = m_ShiftFactory.CreateBradetoLastSendData(m_GkSalesShiftManager, m_Log.DuplicateAdd("BradetoLastSendData"));

            Init();
        }

        #region Определение IShiftManager

        /// <summary>
        /// Each IShiftManager value below returns its backing field as IValue, so callers observe
        /// the very object that the syncs write into.
        /// </summary>
        public IValue<Id<CShift>> CurrentShiftId
        {
            get { return m_CurrentShiftId; }
        }

        public IValue<TSalesShiftState?> GetShiftState
        {
            get { return m_GetShiftState; }
        }

        public IValue<Result?> IsCanOpenShift
        {
            get { return m_IsCanOpenShift; }
        }

        public IValue<Result?> IsCanCloseShift
        {
            get { return m_IsCanCloseShift; }
        }

        public IValue<bool> IsShiftOpened
        {
            get { return m_IsShiftOpened; }
        }

        public IValue<bool> IsShiftClosed
        {
            get { return m_IsShiftClosed; }
        }

        public IValue<bool> IsShiftOpening
        {
            get { return m_IsShiftOpening; }
        }

        public IValue<bool> IsShiftClosing
        {
            get { return m_IsShiftClosing; }
        }

        public IValue<bool> IsShiftExpired
        {
            get { return m_IsShiftExpired; }
        }

        public IValue<bool> IsAnyGkTerminal
        {
            get { return m_IsAnyGkTerminal; }
        }

        public IValue<DateTime?> ShiftOpenTime
        {
            get { return m_ShiftOpenTime; }
        }

        public IValue<DateTime?> ShiftCloseTime
        {
            get { return m_ShiftCloseTime; }
        }

        public IValue<Result?> IsCanStopServiceOnGkTerminals
        {
            get { return m_IsCanStopServiceOnGkTerminals; }
        }

        public IValue<bool> IsBradetoConfigured
        {
            get { return m_IsBradetoConfigured; }
        }

        public IValue<Result?> IsCanSendShiftToBradeto
        {
            get { return m_IsCanSendShiftToBradeto; }
        }

        public IValue<Result?> IsCanAddArhivedShifts
        {
            get { return m_IsCanAddArhivedShifts; }
        }

        public IValue<Result?> IsCanRemoveArchivedShift
        {
            get { return m_IsCanRemoveArchivedShift; }
        }

        #endregion

        #region Определение IShiftOperatorsManager

        /// <summary>
        /// Set once in Init; SyncOperatorList afterwards adds, removes and updates entries in this
        /// same collection instead of replacing it.
        /// </summary>
        public ObservableCollection<IShiftOperator> ShiftOperators
        {
            get { return GetValue<ObservableCollection<IShiftOperator>>(ShiftOperatorsProperty); }
            private set { SetValue(ShiftOperatorsProperty, value); }
        }

        #endregion

        #region Определение ISendToBradetoManager

        public ObservableCollection<IBradetoSendQuery> BradetoSendQuerys
        {
            get { return m_BradetoSendQuerys; }
        }

        public IValue<Id<CShift>> BradetoLastSendShiftId
        {
            get { return m_BradetoLastSendShiftId; }
        }

        public IBradetoSendQuery BradetoLastSendData
        {
            get { return m_BradetoLastSendData; }
        }

        public IValue<DateTime?> BradetoLastSendTime
        {
            get { return m_BradetoLastSendTime; }
        }

        #endregion

        public IValue<ICurrentShift> CurrentShift
        {
            get { return m_CurrentShift; }
        }

        #region Определение IShiftManagerEvents

        /// <summary>
        /// Raised after every full sync with IsShiftOpened as it stands after that pass, including
        /// passes where the agent was not ready and the flag was left unchanged.
        /// </summary>
        public event EventHandler<ShiftStateChangedArgs> ShiftStateChanged;

        #endregion

        /// <summary>
        /// ShiftOperators is created before the subscriptions because a ShiftUpdated sync adds to
        /// it; Destroyed detaches exactly these four handlers.
        /// </summary>
        private void Init()
        {
            ShiftOperators = new ObservableCollection<IShiftOperator>();

            m_GkSalesShiftManager.ShiftUpdated += OnShiftUpdated;
            m_GkSalesShiftManager.BradetoAccessFlagsChanged += BradetoAccessFlagsChanged;
            m_GkSalesShiftManager.BradetoLastSendDataChanged += BradetoLastSendDataChanged;
            m_GkSalesShiftManager.BradetoSendQueriesListChanged += GkSalesShiftManagerOnBradetoSendQueriesListChanged;
        }

        /// <summary>
        /// Each agent event handler runs its sync through the dispatcher service, so the values and
        /// collections exposed to the UI change on the dispatcher thread, whatever thread raised
        /// the event.
        /// </summary>
        private void BradetoAccessFlagsChanged(object Sender, ItemsListChangedEventArgs Args)
        {
            m_DispatcherService.Invoke(new Action(() =>
            {
                SyncBradetoAccessFlags(Args);
            }));
        }

        private void BradetoLastSendDataChanged(object Sender, ItemsListChangedEventArgs Args)
        {
            m_DispatcherService.Invoke(new Action(() =>
            {
                SyncBradetoLastSendData(Args);
            }));
        }

        /// <summary>
        /// Refreshes only the four Bradeto access values and does not read the event args; like
        /// every sync here, it wraps the agent reads in BeginUpdate/EndUpdate.
        /// </summary>
        private void SyncBradetoAccessFlags(ItemsListChangedEventArgs Args)
        {
            Logs.Debug(m_Log, "SyncBradetoAccessFlags() - begin update");
            m_GkSalesShiftManager.BeginUpdate();
            m_GkSalesShiftManager.IsBradetoConfigured(m_IsBradetoConfigured);
            m_GkSalesShiftManager.IsCanSendShiftToBradeto(m_IsCanSendShiftToBradeto);
            m_GkSalesShiftManager.IsCanAddArhivedShifts(m_IsCanAddArhivedShifts);
            m_GkSalesShiftManager.IsCanRemoveArchivedShift(m_IsCanRemoveArchivedShift);
            m_GkSalesShiftManager.EndUpdate();
            Logs.Debug(m_Log, "SyncBradetoAccessFlags() - end update");
        }

        /// <summary>
        /// Refreshes the last-sent shift id, the last-sent time and the last-send object; unlike
        /// the query-list sync, it does not call UpdateIsManagerReady afterwards.
        /// </summary>
        private void SyncBradetoLastSendData(ItemsListChangedEventArgs Args)
        {
            Logs.Debug(m_Log, "SyncBradetoLastSendData() - begin update");
            m_GkSalesShiftManager.BeginUpdate();
            m_GkSalesShiftManager.GetBradetoLastSendShiftId(m_BradetoLastSendShiftId);
            m_GkSalesShiftManager.GetBradetoLastSendTime(m_BradetoLastSendTime);
            m_BradetoLastSendData.Update();
            m_GkSalesShiftManager.EndUpdate();
            Logs.Debug(m_Log, "SyncBradetoLastSendData() - end update");
        }

        private void GkSalesShiftManagerOnBradetoSendQueriesListChanged(object Sender, ItemsListChangedEventArgs Args)
        {
            m_DispatcherService.Invoke(new Action(() =>
            {
                SyncBradetoSendQueriesList(Args);
            }));
        }

        /// <summary>
        /// After the list is patched and EndUpdate has run, the inherited UpdateIsManagerReady
        /// re-evaluates readiness, as SyncItems also does.
        /// </summary>
        private void SyncBradetoSendQueriesList(ItemsListChangedEventArgs Args)
        {
            Logs.Debug(m_Log, "SyncBradetoSendQueriesList() - begin update");
            m_GkSalesShiftManager.BeginUpdate();
            BeginSyncList(Args); 
            m_GkSalesShiftManager.EndUpdate();
            Logs.Debug(m_Log, "SyncBradetoSendQueriesList() - end update");
            UpdateIsManagerReady();
        }

        /// <summary>
        /// Applies the change set in this order: removals, then additions, then updates. Added and
        /// removed entries are shift ids. Each updated entry is matched to an existing query by its
        /// OwnerDeviceId taken as a shift id, and updates with no match are skipped without a log.
        /// Example: Removed {5} with Added {5} drops the old query for shift 5, then appends a
        /// fresh one.
        /// </summary>
        private void BeginSyncList(ItemsListChangedEventArgs Args)
        {
            if (Args.Data.Removed != null)
                Args.Data.Removed.ForEach(RemoveQuery);
            if (Args.Data.Added != null)
                Args.Data.Added.ForEach(AddQuery);
            if (Args.Data.Updated != null)
            {
                foreach (ItemsListChangedData listChangedData in Args.Data.Updated)
                {
                    IBradetoSendQuery bradetoSendQuery = m_BradetoSendQuerys.FirstOrDefault(Query => Query.Id == listChangedData.OwnerDeviceId.To<CShift>());
                    if (bradetoSendQuery != null)
                    {
                        bradetoSendQuery.Update(listChangedData);
                    }
                }
            }
        }

        /// <summary>
        /// Invalid ids, and ids with no query, are logged as warnings and ignored; if several
        /// queries share the id, only the first one found is removed.
        /// </summary>
        private void RemoveQuery(IdAny ShiftId)
        {
            if (!ShiftId)
            {
                Logs.Warning(m_Log, "RemoveQuery(IdAny) - not valid ShiftId");
                return;
            }
            Id<CShift> shiftId = ShiftId.To<CShift>();
            IBradetoSendQuery bradetoSendQuery = m_BradetoSendQuerys.FirstOrDefault(Query => Query.Id == shiftId);
            if (bradetoSendQuery == null)
            {
                Logs.Warning(m_Log, "RemoveQuery(IdAny) - Collection doesn't contain this Query");
                return;
            }
            m_BradetoSendQuerys.Remove(bradetoSendQuery);
        }

        /// <summary>
        /// Checks the untyped id before converting it; the typed overload checks again, so it stays
        /// guarded when called directly.
        /// </summary>
        private void AddQuery(IdAny ShiftId)
        {
            if (!ShiftId)
            {
                Logs.Warning(m_Log, "AddQuery(IdAny) - not valid ShiftId");
                return;
            }
            Id<CShift> shiftId = ShiftId.To<CShift>();
            AddQuery(shiftId);
        }

        /// <summary>
        /// There is no lookup for an existing query with this id, so an id added twice gives two
        /// entries in BradetoSendQuerys.
        /// </summary>
        private void AddQuery(Id<CShift> ShiftId)
        {
            if(!ShiftId)
            {
                Logs.Warning(m_Log, "AddQuery(Id<CShift>) - not valid ShiftId");
                return;
            }
            IBradetoSendQuery bradetoSendQuery = m_ShiftFactory.CreateBradetoSendQuery(ShiftId, m_GkSalesShiftManager, m_Log.DuplicateAdd("BradetoSendQuery"));
            m_BradetoSendQuerys.Add(bradetoSendQuery);
        }

        #region Определение IManager

        /// <summary>
        /// Builds a shift object for any id without asking the agent whether that shift exists,
        /// unlike the index overload below.
        /// </summary>
        public override IShift FetchItem(Id<CShift> Id)
        {
            return m_ShiftFactory.CreateShift(Id, m_GkSalesShiftManager, m_Log.DuplicateAdd("Shift"));
        }

        /// <summary>
        /// Checks the index against the agent first: if the agent returns a null shift, this logs
        /// an error and returns null. Otherwise it creates the shift from the index; the fetched
        /// agent object itself is not passed on.
        /// </summary>
        public override IShift FetchItem(uint Index)
        {
            IGkShift gkShift = m_GkSalesShiftManager.GetShift(Index);
            if (gkShift == null)
            {
                Logs.Error(m_Log, "Shift with index {0} not found.", Index);
                return null;
            }
            return m_ShiftFactory.CreateShift(Index, m_GkSalesShiftManager, m_Log.DuplicateAdd("Shift"));
        }

        /// <summary>
        /// Read straight from the agent on every call, not cached.
        /// </summary>
        public override uint GetItemsCount()
        {
            return m_GkSalesShiftManager.GetShiftsCount();
        }

        #endregion Определение IManager

        #region Определение DisposableObject

        /// <summary>
        /// Disposes every shift operator and the current shift if one was created, then detaches
        /// the four handlers attached in Init so agent events no longer reach this object.
        /// </summary>
        protected override void Destroyed()
        {
            ShiftOperators.ForEach(t => t.Dispose());
            if (m_CurrentShift.Value != null)
                m_CurrentShift.Value.Dispose();

            m_GkSalesShiftManager.ShiftUpdated -= OnShiftUpdated;
            m_GkSalesShiftManager.BradetoAccessFlagsChanged -= BradetoAccessFlagsChanged;
            m_GkSalesShiftManager.BradetoLastSendDataChanged -= BradetoLastSendDataChanged;
            m_GkSalesShiftManager.BradetoSendQueriesListChanged -= GkSalesShiftManagerOnBradetoSendQueriesListChanged;
        }
        #endregion Определение DisposableObject

        #region Определение IShiftManager

        /// <summary>
        /// Passes the comment to the agent's BeginShift and returns its Result; the exposed shift
        /// state is not touched here and changes only when a later ShiftUpdated sync runs.
        /// </summary>
        public Result OpenShift(string Comment)
        {
            Logs.Trace(m_Log, "OpenShift() - begin");
            Result res = m_GkSalesShiftManager.BeginShift(Comment);
            Logs.Trace(m_Log, "OpenShift() - {0}", res);
            return res;
        }

        /// <summary>
        /// Same pattern through the agent's EndShift; IsShiftClosing and IsShiftClosed are
        /// refreshed only by the next sync.
        /// </summary>
        public Result CloseShift(string Comment)
        {
            Logs.Trace(m_Log, "CloseShift() - begin");
            Result res = m_GkSalesShiftManager.EndShift(Comment);
            Logs.Trace(m_Log, "CloseShift() - {0}", res);
            return res;
        }

        #endregion Определение IShiftManager

        #region Синхронизация с IGkSalesShiftManager

        private void OnShiftUpdated(object Sender, EventArgs E)
        {
            m_DispatcherService.Invoke(new Action(SyncItems));
        }

        /// <summary>
        /// Full refresh order: agent values inside BeginUpdate/EndUpdate, then readiness
        /// re-evaluation, then ShiftStateChanged. Subscribers therefore read values that are
        /// already updated. The event fires even when DoUpdate returned early.
        /// </summary>
        private void SyncItems()
        {
            Logs.Debug(m_Log, "SyncItems() - begin update");
            m_GkSalesShiftManager.BeginUpdate();
            DoUpdate();
            m_GkSalesShiftManager.EndUpdate();
            Logs.Debug(m_Log, "SyncItems() - end update");
            UpdateIsManagerReady();
            OnShiftStateChanged(new ShiftStateChangedArgs(IsShiftOpened.Value));
            // The IsTrace check skips the trace call entirely when trace logging is off.
            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "IsShiftOpened - {0}", IsShiftOpened.Value);
        }

        /// <summary>
        /// The current shift is created only once the agent reports ready, and is then updated.
        /// After it come the shift id, times, state flags, terminal check and Bradeto values, and
        /// the operator list is synced last.
        /// </summary>
        private void DoUpdate()
        {
            m_GkSalesShiftManager.IsStateReady(m_IsStateReady);
            if (!m_IsStateReady.GetVal())
            {
                Logs.Warning(m_Log, "ShiftManager not updated - agent is not ready");
                return;
            }
            if (m_CurrentShift.Value == null)
                m_CurrentShift.Value = m_ShiftFactory.CreateCurrentShift(m_GkSalesShiftManager, m_ShiftFactory, m_ConfigurationInfoManager, m_Log.DuplicateAdd("CurrentShift"));

            if (m_CurrentShift.Value != null)
                m_CurrentShift.Value.Update();

            m_CurrentShiftId.Value = m_GkSalesShiftManager.GetCurrentShiftId();
            m_GkSalesShiftManager.GetShiftOpenTime(m_ShiftOpenTime);
            m_GkSalesShiftManager.GetShiftCloseTime(m_ShiftCloseTime);

            m_GkSalesShiftManager.GetShiftState(m_GetShiftState);
            m_GkSalesShiftManager.IsCanOpenShift(m_IsCanOpenShift);
            m_GkSalesShiftManager.IsCanCloseShift(m_IsCanCloseShift);
            m_GkSalesShiftManager.IsShiftOpened(m_IsShiftOpened);
            m_GkSalesShiftManager.IsShiftClosed(m_IsShiftClosed);
            m_GkSalesShiftManager.IsShiftOpening(m_IsShiftOpening);
            m_GkSalesShiftManager.IsShiftClosing(m_IsShiftClosing);
            m_GkSalesShiftManager.IsShiftExpired(m_IsShiftExpired);
            m_GkSalesShiftManager.IsAnyGkTerminal(m_IsAnyGkTerminal);
            m_GkSalesShiftManager.IsCanGkTerminalEnd(m_IsCanStopServiceOnGkTerminals);

            m_GkSalesShiftManager.IsBradetoConfigured(m_IsBradetoConfigured);
            m_GkSalesShiftManager.IsCanSendShiftToBradeto(m_IsCanSendShiftToBradeto);
            m_GkSalesShiftManager.IsCanAddArhivedShifts(m_IsCanAddArhivedShifts);
            m_GkSalesShiftManager.IsCanRemoveArchivedShift(m_IsCanRemoveArchivedShift);

            m_GkSalesShiftManager.GetBradetoLastSendShiftId(m_BradetoLastSendShiftId);
            m_GkSalesShiftManager.GetBradetoLastSendTime(m_BradetoLastSendTime);
            ObraLix.Models.Common.IUpdatable bradetoLastSendData = m_BradetoLastSendData;
            bradetoLastSendData.Update();
             
            // Debug dump of the values just read, written on every pass that gets past the
            // readiness check, whether or not they changed.
            Logs.Debug(m_Log, "ShiftId:         {0}", m_CurrentShiftId.Value);
            Logs.Debug(m_Log, "GetShiftState:   {0}", m_GetShiftState.Value);
            Logs.Debug(m_Log, "IsCanOpenShift:  {0}", m_IsCanOpenShift.Value);
            Logs.Debug(m_Log, "IsCanCloseShift: {0}", m_IsCanCloseShift.Value);
            Logs.Debug(m_Log, "IsShiftOpened:   {0}", m_IsShiftOpened.Value);
            Logs.Debug(m_Log, "IsShiftClosed:   {0}", m_IsShiftClosed.Value);
            Logs.Debug(m_Log, "IsShiftOpening:  {0}", m_IsShiftOpening.Value);
            Logs.Debug(m_Log, "IsShiftClosing:  {0}", m_IsShiftClosing.Value);
            Logs.Debug(m_Log, "IsShiftExpired:  {0}", m_IsShiftExpired.Value);
            Logs.Debug(m_Log, "IsAnyGkTerminal: {0}", m_IsAnyGkTerminal.Value);
            Logs.Debug(m_Log, "IsCanStopServiceOnGkTerminals: {0}", m_IsCanStopServiceOnGkTerminals.Value);
            SyncOperatorList();
        }

        /// <summary>
        /// Collects the user ids of the operators at agent indices 0 to count-1, skipping null
        /// operators and operators with no user. DiffResolver compares that list with the current
        /// collection, keyed by each operator's Operator.GetVal().Id. Returned new ids get a fresh
        /// operator, returned removed operators leave the collection and are disposed, and the
        /// returned updated ones are refreshed in place.
        /// </summary>
        private void SyncOperatorList()
        {
            List<Id<CUser>> operatorsIds = new List<Id<CUser>>();
            for (uint i = 0, count = m_GkSalesShiftManager.GetShiftOperatorsCount(); i < count; i++)
            {
                IGkShiftOperator gkOperator = m_GkSalesShiftManager.GetShiftOperator(i);
                if (gkOperator != null)
                {
                    IGkUser gkUser = gkOperator.GetOperator();
                    if (gkUser != null)
                        operatorsIds.Add(gkUser.GetId());
                }
            }
            IList<Id<CUser>> newUsers = DiffResolver.Added(ShiftOperators, operatorsIds, @operator => @operator.Operator.GetVal().Id);
            IList<IShiftOperator> removedUsers = DiffResolver.Removed(ShiftOperators, operatorsIds, @operator => @operator.Operator.GetVal().Id);
            IList<IShiftOperator> updatedUsers = DiffResolver.Updated(ShiftOperators, operatorsIds, @operator => @operator.Operator.GetVal().Id);

            newUsers.ForEach(t => ShiftOperators.Add(CreateShiftOperator(t)));
            // Each operator is taken out of the collection before Dispose, so collection-change
            // listeners are notified while the removed operator is still undisposed.
            removedUsers.ForEach(t =>
            {
                ShiftOperators.Remove(t);
                t.Dispose();
            });
            updatedUsers.ForEach(t => t.Update());
        }

        /// <summary>
        /// Updated right after creation, so the operator is already populated when it is added to
        /// ShiftOperators.
        /// </summary>
        private IShiftOperator CreateShiftOperator(Id<CUser> NewUserId)
        {
            IShiftOperator shiftOperator = m_ShiftFactory.CreateShiftOperator(NewUserId, m_ConfigurationInfoManager, m_GkSalesShiftManager);
            shiftOperator.Update();
            return shiftOperator;
        }

        #endregion Синхронизация с IGkSalesShiftManager

        /// <summary>
        /// Copies the delegate to a local first, so an unsubscribe between the null check and the
        /// call cannot leave a null handler.
        /// </summary>
        protected virtual void OnShiftStateChanged(ShiftStateChangedArgs E)
        {
            EventHandler<ShiftStateChangedArgs> handler = ShiftStateChanged;
            if (handler != null) handler(this, E);
        }

        /// <summary>
        /// Delegates to the agent's SetGkTerminalShiftEnd; IsCanStopServiceOnGkTerminals carries
        /// the agent's matching check for callers to consult first.
        /// </summary>
        public Result StopServiceOnGkTerminals()
        {
            Logs.Trace(m_Log, "StopServiceOnGkTerminals() - begin");
            Result res = m_GkSalesShiftManager.SetGkTerminalShiftEnd();
            Logs.Trace(m_Log, "StopServiceOnGkTerminals() - {0}", res);
            return res;
        }

        /// <summary>
        /// A null list returns a fixed error result without calling the agent or logging; otherwise
        /// the agent's Result is returned unchanged.
        /// </summary>
        public Result SendShiftToBradeto(IList<Id<CShift>> Shifts)
        {
            if (Shifts == null)
                return (Result)unchecked((ResCode)(-469696508));
            Logs.Trace(m_Log, "SendShiftToBradeto(Shifts) - begin");
            Result res = m_GkSalesShiftManager.SendShiftToBradeto(Shifts);
            Logs.Trace(m_Log, "SendShiftToBradeto(Shifts) - {0}", res);
            return res;
        }

        /// <summary>
        /// A null list returns a fixed error code different from SendShiftToBradeto's; the two
        /// methods below return this same code.
        /// </summary>
        public Result StopSendShiftToBradeto(IList<Id<CShift>> Shifts)
        {
            if (Shifts == null)
                return (Result)unchecked((ResCode)(-469630900));
            Logs.Trace(m_Log, "StopSendShiftToBradeto(Shifts) - begin");
            Result res = m_GkSalesShiftManager.StopSendShiftToBradeto(Shifts);
            Logs.Trace(m_Log, "StopSendShiftToBradeto(Shifts) - {0}", res);
            return res;
        }

        public Result RemoveShiftToBradetoQuery(IList<Id<CShift>> Shifts)
        {
            if (Shifts == null)
                return (Result)unchecked((ResCode)(-469630900));
            Logs.Trace(m_Log, "RemoveShiftToBradetoQuery(Shifts) - begin");
            Result res = m_GkSalesShiftManager.RemoveShiftToBradetoQuery(Shifts);
            Logs.Trace(m_Log, "RemoveShiftToBradetoQuery(Shifts) - {0}", res);
            return res;
        }

        /// <summary>
        /// File names go to the agent as given; a null list gets the same early error result as the
        /// two methods above.
        /// </summary>
        public Result AddArchivedShift(IList<string> ShiftFileNames)
        {
            if (ShiftFileNames == null)
                return (Result)unchecked((ResCode)(-469630900));
            Logs.Trace(m_Log, "AddArchivedShift(Shifts) - begin");
            Result res = m_GkSalesShiftManager.AddArchivedShift(ShiftFileNames);
            Logs.Trace(m_Log, "AddArchivedShift(Shifts) - {0}", res);
            return res;
        }

        /// <summary>
        /// No local check on the id; it goes straight to the agent and the agent's Result is
        /// returned as is.
        /// </summary>
        public Result RemoveArchivedShift(Id<CShift> ShiftId)
        {
            Logs.Trace(m_Log, "RemoveArchivedShift(Shifts) - begin");
            Result res = m_GkSalesShiftManager.RemoveArchivedShift(ShiftId);
            Logs.Trace(m_Log, "RemoveArchivedShift(Shifts) - {0}", res);
            return res;
        }
    }
}

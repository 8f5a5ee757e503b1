/*
 * Mirrors the state of an injected IGkGngSessionManager into observable values and eight per-area
 * status objects. The constructor builds the status objects around that same manager and
 * subscribes to its SessionUpdated event. Each notification goes through the dispatcher service to
 * DoUpdate, which refreshes everything between BeginUpdate and EndUpdate and then re-raises
 * SessionUpdated. The first completed refresh also sets IsManagerReady and raises ManagerReady.
 * Starting a session is passed straight to the underlying manager, and Dispose detaches the
 * subscription.
 */
using System;
using VelveTo.Office.Goods.GngSession;
using ObraLix.Models.DBaseGoods.Office.Goods.GngSession;
using ObraLix.Models.DBaseGoods.Office.Goods.GngSession.factories;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.GngSession.impl
{
    internal class GngSessionManager: IGngSessionManager
    {
        #region IManager
        /// <summary>
        /// Invoke hands the refresh to the dispatcher service instead of running it on whatever
        /// thread the underlying manager raised its event from.
        /// </summary>
        private void GkGngSessionManagerOnSessionUpdated(object Sender, EventArgs Args)
        {
            m_DispatcherService.Invoke(DoUpdate);
        }

        private void DoUpdate()
        {
            m_GkGngSessionManager.BeginUpdate();
            Update(m_GkGngSessionManager);
            m_GkGngSessionManager.EndUpdate();

            // SessionUpdated is raised after every pass, including one where Update returned early
            // for lack of data, so subscribers cannot assume any value changed.
            OnSessionUpdated();
            
            if (CoreCli.Log.Logs.IsTrace(m_Log))
                CoreCli.Log.Logs.Trace(m_Log, "Updated");

            // Only the first pass enters here. IsManagerReady is set before ManagerReady fires, so
            // handlers already read true. On that pass SessionUpdated has already fired.
            if (!IsManagerReady)
            {
                IsManagerReady = true;
                OnManagerReady();
            }
        }

        #endregion

        /// <summary>
        /// Removes only the event subscription; after this the values and status objects keep their
        /// last contents and this class no longer refreshes them.
        /// </summary>
        public void Dispose()
        {
            m_GkGngSessionManager.SessionUpdated -= GkGngSessionManagerOnSessionUpdated;
        }

        protected virtual void OnManagerReady()
        {
            var handler = ManagerReady;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        #region other

        public bool IsManagerReady { get; private set; }
        public event EventHandler ManagerReady;

        /// <summary>
        /// Each getter on the data object is handed the matching UpdatableValue to fill, while the
        /// last result comes back as a return value and is assigned through Value.
        /// </summary>
        private void Update(IGkGngSessionManager GkGngSessionManager)
        {
            IGkGngSessionData iGngSessionData = GkGngSessionManager.GetDBaseGoodsGngSessionData();
            // Without a data object nothing is refreshed, not even the status objects, yet
            // DoUpdate still treats the pass as a completed update and can mark the manager ready.
            if (iGngSessionData == null) return;
            iGngSessionData.IsDataValid(m_IsDataValid);
            iGngSessionData.IsExchangeInProgress(m_IsExchangeInProgress);
            iGngSessionData.IsExchangeComplete(m_IsExchangeComplete);
            iGngSessionData.IsCanStartSession(m_IsCanStartSession);
            iGngSessionData.GetLastStartTime(m_LastStartTime);
            iGngSessionData.GetLastCompleteTime(m_LastCompleteTime);
            iGngSessionData.GetErrMessage(m_ErrMessage);
            m_LastResult.Value = iGngSessionData.GetErrResult();

            // These status objects were built with the same underlying manager, so refreshing them
            // here keeps them in step with the values above inside one BeginUpdate/EndUpdate
            // bracket.
            NodesStatus.Update();
            DepartmentsStatus.Update();
            UnitsStatus.Update();
            CountriesStatus.Update();
            GoodsListStatus.Update();
            DocActivationStatus.Update();
            GngDocsStatus.Update();
            SalesListStatus.Update();
        }

        public IValue<bool> IsDataValid { get { return m_IsDataValid; } }
        public IValue<bool> IsExchangeInProgress { get { return m_IsExchangeInProgress; } }
        public IValue<bool> IsExchangeComplete { get { return m_IsExchangeComplete; } }
        public IValue<Result?> IsCanStartSession { get { return m_IsCanStartSession; } }
        public IValue<DateTime?> LastStartTime { get { return m_LastStartTime; } }
        public IValue<DateTime?> LastCompleteTime { get { return m_LastCompleteTime; } }
        public IValue<Result?> LastResult { get { return m_LastResult; } }
        public IValue<string> ErrMessage { get { return m_ErrMessage; } }
        
        public INodesStatus NodesStatus { get; private set; }
        public IDepartmentsStatus DepartmentsStatus { get; private set; }
        public IUnitsStatus UnitsStatus { get; private set; }
        public ICountriesStatus CountriesStatus { get; private set; }
        public IGoodsListStatus GoodsListStatus { get; private set; }
        public IDocActivationStatus DocActivationStatus { get; private set; }
        public IGngDocsStatus GngDocsStatus { get; private set; }
        public ISalesListStatus SalesListStatus { get; private set; }

        /// <summary>
        /// Log, DispatcherService and GkGngSessionManager are null-checked first. The subscription
        /// is made last, after every status object exists, so a notification can never reach Update
        /// while one is still unset.
        /// </summary>
        public GngSessionManager(IGkGngSessionManager GkGngSessionManager, IGngSessionFactory GngSessionFactory, IDispatcherService DispatcherService, ILog Log)
        {
            Catel.Argument.IsNotNull("Log", Log);
            Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
            Catel.Argument.IsNotNull("GkGngSessionManager", GkGngSessionManager);
            m_Log = Log;
            m_DispatcherService = DispatcherService;
            // Each status object gets its own log derived through DuplicateAdd with a per-area
            // name; the names for GoodsListStatus, DocActivationStatus and GngDocsStatus are
            // shortened forms.
            NodesStatus = new NodeStatus(GkGngSessionManager, Log.DuplicateAdd("NodesStatus"));
            DepartmentsStatus = new DepartmentsStatus(GkGngSessionManager, Log.DuplicateAdd("DepartmentsStatus"));
            UnitsStatus = new UnitsStatus(GkGngSessionManager, Log.DuplicateAdd("UnitsStatus"));
            CountriesStatus = new CountriesStatus(GkGngSessionManager, Log.DuplicateAdd("CountriesStatus"));
            GoodsListStatus = new GoodsListStatus(GkGngSessionManager, Log.DuplicateAdd("GoodsStatus"));
            DocActivationStatus = new DocActivationStatus(GkGngSessionManager, Log.DuplicateAdd("DocActivation"));
            GngDocsStatus = new GngDocsStatus(GkGngSessionManager, Log.DuplicateAdd("GngDocs"));
            SalesListStatus = new SalesListStatus(GkGngSessionManager, Log.DuplicateAdd("SalesList"));
            m_GkGngSessionManager = GkGngSessionManager;
            m_GkGngSessionManager.SessionUpdated += GkGngSessionManagerOnSessionUpdated;
        }

        #endregion

        #region Private

        private readonly IGkGngSessionManager m_GkGngSessionManager;
        private readonly IDispatcherService m_DispatcherService;
        private readonly ILog m_Log;

        private readonly UpdatableValue<bool> m_IsDataValid = new UpdatableValue<bool>();
        private readonly UpdatableValue<bool> m_IsExchangeInProgress = new UpdatableValue<bool>();
        private readonly UpdatableValue<bool> m_IsExchangeComplete = new UpdatableValue<bool>();

        private readonly UpdatableValue<DateTime?> m_LastStartTime = new UpdatableValue<DateTime?>();
        private readonly UpdatableValue<DateTime?> m_LastCompleteTime = new UpdatableValue<DateTime?>();
        private readonly UpdatableValue<Result?> m_LastResult = new UpdatableValue<Result?>();
        private readonly UpdatableValue<string> m_ErrMessage = new UpdatableValue<string>();
        private readonly UpdatableValue<Result?> m_IsCanStartSession = new UpdatableValue<Result?>();

        #endregion

        #region IGngSessionManager 

        public event EventHandler<EventArgs> SessionUpdated;

        /// <summary>
        /// Returns the underlying manager's result unchanged; this class's values move only when
        /// that manager raises SessionUpdated.
        /// </summary>
        public Result StartGngSession()
        {
            return m_GkGngSessionManager.StartGngSession();
        }

        protected virtual void OnSessionUpdated()
        {
            var handler = SessionUpdated;
            if (handler != null) handler(this, EventArgs.Empty);
        }
        #endregion
    }
}

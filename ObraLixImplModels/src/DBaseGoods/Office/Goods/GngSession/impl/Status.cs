/*
 * Mirrors the state of several goods exchange sessions (nodes, departments, units, countries,
 * goods list, document activation, documents and sales list) into observable value holders that
 * callers read through the status interfaces. Update is a template method: it first copies the
 * shared fields through UpdateSessionStatus from the status object the concrete class picks in
 * GetGkGngSessionStatus, then fills the class's own values, either the added/removed/changed
 * counters or whatever AdditionalUpdate reads. Every concrete class reaches its data through the
 * session manager given to its constructor and asks it for the session data anew on each call.
 * Nothing here refreshes the holders except Update, so callers must call it to see new state.
 */
using System;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;

using LibCoreCli;

using CoreCli;
using CoreCli.Log;

using CoreCs.Values.common.Value;

using ObraLix.Models.DBaseGoods.Office.Goods.GngSession;

using VelveTo.Office.Goods.GngSession;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.GngSession.impl
{
    /// <summary>
    /// Base for every status object: owns the holders common to all sessions and fills them from
    /// whichever session status a subclass supplies.
    /// </summary>
    internal abstract
    class GngDataStatus : IGngDataStatus
    {
        #region Private data

        private readonly UpdatableValue<GngExchangeState?>  m_GngExchangeState     = new UpdatableValue<GngExchangeState?>();
        private readonly UpdatableValue<bool>               m_IsDataValid          = new UpdatableValue<bool>();
        private readonly UpdatableValue<bool>               m_IsExchangeInProgress = new UpdatableValue<bool>();
        private readonly UpdatableValue<bool>               m_IsExchangeComplete   = new UpdatableValue<bool>();
        private readonly UpdatableValue<DateTime?>          m_LastStartTime        = new UpdatableValue<DateTime?>();
        private readonly UpdatableValue<DateTime?>          m_LastCompleteTime     = new UpdatableValue<DateTime?>();
        private readonly UpdatableValue<string>             m_ErrMessage           = new UpdatableValue<string>();
        /// <summary>
        /// Receives the raw error message from the status source; it is not exposed, and only the
        /// text pulled out of it is published through ErrMessage.
        /// </summary>
        private readonly UpdatableValue<string>             m_JsonErrMessage       = new UpdatableValue<string>();
        /// <summary>
        /// Unlike the other holders, this one is set by assigning the value returned from
        /// GetErrResult rather than being handed to the status source to fill.
        /// </summary>
        private readonly DispatcherEditableValue<Result?>   m_ErrResult            = new DispatcherEditableValue<Result?>();

        #endregion //Private data

        #region IGngDataStatus

        public IValue<GngExchangeState?>     GngExchangeState       { get { return m_GngExchangeState; } }
        public IValue<bool>                  IsDataValid            { get { return m_IsDataValid; } }
        public IValue<bool>                  IsExchangeInProgress   { get { return m_IsExchangeInProgress; } }
        public IValue<bool>                  IsExchangeComplete     { get { return m_IsExchangeComplete; } }
        public IValue<DateTime?>             LastStartTime          { get { return m_LastStartTime; } }
        public IValue<DateTime?>             LastCompleteTime       { get { return m_LastCompleteTime; } }
        public IValue<Result?>               ErrResult              { get { return m_ErrResult; } }
        public IValue<string>                ErrMessage             { get { return m_ErrMessage; } }
        /// <summary>
        /// The collection instance is created once in the constructor and never replaced, so
        /// anything bound to it stays attached while its contents are rebuilt on each update.
        /// </summary>
        public ObservableCollection<int>     ErrItems               { get; private set; }

        /// <summary>
        /// Implemented by the two intermediate classes, which decide what is read after the shared
        /// session fields.
        /// </summary>
        public abstract void Update();

        #endregion //IGngDataStatus

        public
        GngDataStatus()
        {
            ErrItems = new ObservableCollection<int>();
        }

        /// <summary>
        /// Lets each concrete class choose which session's status object supplies the shared
        /// fields; it is called once per UpdateSessionStatus.
        /// </summary>
        protected abstract IGkGngSessionStatus GetGkGngSessionStatus();

        protected
        void
        UpdateSessionStatus()
        {
            // Fetched once so that every field below is read from the same status object.
            IGkGngSessionStatus loSessionStatus = GetGkGngSessionStatus();
            m_ErrResult.Value = loSessionStatus.GetErrResult();
            // This must stay before the next line, which reads the message the source has just
            // written into the holder.
            loSessionStatus.GetErrMessage(m_JsonErrMessage);
            m_ErrMessage.Value = GetTextValueFromJsonLine(m_JsonErrMessage.Value);
            loSessionStatus.GetGngExchangeState(m_GngExchangeState);
            loSessionStatus.GetLastCompleteTime(m_LastCompleteTime);
            loSessionStatus.GetLastStartTime(m_LastStartTime);
            loSessionStatus.IsDataValid(m_IsDataValid);
            loSessionStatus.IsExchangeComplete(m_IsExchangeComplete);
            loSessionStatus.IsExchangeInProgress(m_IsExchangeInProgress);
            // Observers see a reset followed by one addition per item; a source with zero items
            // leaves the collection empty.
            ErrItems.Clear();
            // The count is read once before looping; each item arrives as uint and is cast to int
            // for the collection.
            for (uint i = 0, i_end = loSessionStatus.GetErrItemsCount() ; i < i_end ; i++)
                ErrItems.Add((int)loSessionStatus.GetErrItem(i));
        }

        /// <summary>
        /// Pulls the human-readable part out of a JSON error line; for example
        /// {"Code":5,"Text":"Timeout"} yields Timeout, while a line without a Text field is
        /// returned unchanged.
        /// </summary>
        private
        string
        GetTextValueFromJsonLine(string Json)
        {
            // Null and empty input are passed straight back, so ErrMessage can be null.
            if (string.IsNullOrEmpty(Json))
                return Json;

            // The pattern needs "Text":" with no whitespace around the colon, and the captured
            // body stops at the next double quote.
            Match loMatch = Regex.Match(Json, "\"Text\":\"(?<Body>[^\"]*)");
            if (loMatch.Success)
                return loMatch.Groups["Body"].Value;
            else
                return Json;
        }
    }

    /// <summary>
    /// Base for sessions that report added, removed and changed counts; subclasses fill the
    /// protected holders in UpdateCounters.
    /// </summary>
    internal abstract
    class GngCountableDataStatus : GngDataStatus, IGngCountable
    {
        #region Protected data

        protected readonly UpdatableValue<uint?>        m_Removed   = new UpdatableValue<uint?>();
        protected readonly UpdatableValue<uint?>        m_Added     = new UpdatableValue<uint?>();
        protected readonly UpdatableValue<uint?>        m_Changed   = new UpdatableValue<uint?>();

        #endregion //Protected data

        #region IGngCountable

        public IValue<uint?>    Removed   { get { return m_Removed; } }
        public IValue<uint?>    Added     { get { return m_Added; } }
        public IValue<uint?>    Changed   { get { return m_Changed; } }

        /// <summary>
        /// Shared session fields come first, then the counters, then any extra values a subclass
        /// reads in AdditionalUpdate.
        /// </summary>
        public override void    Update    () { UpdateSessionStatus(); UpdateCounters(); AdditionalUpdate(); }

        #endregion //IGngCountable

        protected abstract void UpdateCounters();

        /// <summary>
        /// Empty by default; override only when a countable session has values beyond the three
        /// counters.
        /// </summary>
        protected virtual void AdditionalUpdate() { }
    }

    /// <summary>
    /// Base for sessions without the three counters; subclasses add their own values through
    /// AdditionalUpdate.
    /// </summary>
    internal abstract
    class GngStatus : GngDataStatus
    {
        #region Protected data

        protected readonly IGkGngSessionManager m_GkGngSessionManager;
        private readonly ILog m_Log;

        #endregion //Protected data

        #region IGngDataStatus

        /// <summary>
        /// Shared session fields are refreshed before the subclass-specific values.
        /// </summary>
        public override void Update() { UpdateSessionStatus(); AdditionalUpdate(); }

        #endregion //IGngDataStatus

        public GngStatus(IGkGngSessionManager GkGngSessionManager, ILog Log)
        {
            m_GkGngSessionManager = GkGngSessionManager;
            m_Log = Log;
        }
        /// <summary>
        /// Empty by default; each concrete subclass in this file overrides it to read its extra
        /// values.
        /// </summary>
        protected virtual void AdditionalUpdate() { }
    }

    /// <summary>
    /// Countable counterpart of GngStatus, holding the session manager that concrete countable
    /// classes use to reach their session data.
    /// </summary>
    internal abstract
    class GngCountableStatus : GngCountableDataStatus
    {
        #region Protected data

        protected readonly IGkGngSessionManager m_GkGngSessionManager;
        private readonly ILog m_Log;

        #endregion //Protected data

        public GngCountableStatus(IGkGngSessionManager GkGngSessionManager, ILog Log)
        {
            m_GkGngSessionManager = GkGngSessionManager;
            m_Log = Log;
        }
    }

    /// <summary>
    /// Reads the nodes session: its status object for the shared fields and the nodes
    /// added/removed/changed counts.
    /// </summary>
    internal
    class NodeStatus : GngCountableStatus, INodesStatus
    {
        public NodeStatus(IGkGngSessionManager GkGngSessionManager, ILog Log) : base(GkGngSessionManager, Log)
        {
        }
        protected override IGkGngSessionStatus GetGkGngSessionStatus()
        {
            return m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetNodesStatus();
        }
        protected override void UpdateCounters()
        {
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetNodesAdded(m_Added);
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetNodesRemoved(m_Removed);
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetNodesChanged(m_Changed);
        }
    }

    /// <summary>
    /// Same pattern as NodeStatus, applied to the departments session.
    /// </summary>
    internal
    class DepartmentsStatus : GngCountableStatus, IDepartmentsStatus
    {
        public DepartmentsStatus(IGkGngSessionManager GkGngSessionManager, ILog Log) : base(GkGngSessionManager, Log)
        {
        }

        protected override IGkGngSessionStatus GetGkGngSessionStatus()
        {
            return m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetDepartmentsStatus();
        }
        protected override void UpdateCounters()
        {
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetDepartmentsAdded(m_Added);
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetDepartmentsRemoved(m_Removed);
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetDepartmentsChanged(m_Changed);
        }
    }

    /// <summary>
    /// Same pattern as NodeStatus, applied to the units session.
    /// </summary>
    internal
    class UnitsStatus : GngCountableStatus, IUnitsStatus
    {
        public UnitsStatus(IGkGngSessionManager GkGngSessionManager, ILog Log) : base(GkGngSessionManager, Log)
        {
        }

        protected override IGkGngSessionStatus GetGkGngSessionStatus()
        {
            return m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetUnitsStatus();
        }
        protected override void UpdateCounters()
        {
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetUnitsAdded(m_Added);
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetUnitsRemoved(m_Removed);
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetUnitsChanged(m_Changed);
        }
    }

    /// <summary>
    /// Same pattern as NodeStatus, applied to the countries session.
    /// </summary>
    internal
    class CountriesStatus : GngCountableStatus, ICountriesStatus
    {
        public CountriesStatus(IGkGngSessionManager GkGngSessionManager, ILog Log) : base(GkGngSessionManager, Log)
        {
        }

        protected override IGkGngSessionStatus GetGkGngSessionStatus()
        {
            return m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetCountriesStatus();
        }
        protected override void UpdateCounters()
        {
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetCountriesAdded(m_Added);
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetCountriesRemoved(m_Removed);
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetCountriesChanged(m_Changed);
        }
    }

    /// <summary>
    /// Same pattern as NodeStatus, applied to the goods list session.
    /// </summary>
    internal
    class GoodsListStatus : GngCountableStatus, IGoodsListStatus
    {
        public GoodsListStatus(IGkGngSessionManager GkGngSessionManager, ILog Log) : base(GkGngSessionManager, Log)
        {
        }

        protected override IGkGngSessionStatus GetGkGngSessionStatus()
        {
            return m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetGoodsListStatus();
        }
        protected override void UpdateCounters()
        {
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetGoodsListAdded(m_Added);
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetGoodsListRemoved(m_Removed);
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetGoodsListChanged(m_Changed);
        }
    }

    /// <summary>
    /// Reports the document activation session, adding a single activated count to the shared
    /// fields.
    /// </summary>
    internal
    class DocActivationStatus : GngStatus, IDocActivationStatus
    {
        #region Private data

        private readonly UpdatableValue<uint?>        m_Activated     = new UpdatableValue<uint?>();

        #endregion //Private data

        #region IDocActivationStatus

        public IValue<uint?>    Activated { get { return m_Activated; } }

        #endregion //IDocActivationStatus

        public DocActivationStatus(IGkGngSessionManager GkGngSessionManager, ILog Log) : base(GkGngSessionManager, Log)
        {
        }

        protected override IGkGngSessionStatus GetGkGngSessionStatus()
        {
            return m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetDocActivationStatus();
        }
        protected override void AdditionalUpdate()
        {
            // Runs after UpdateSessionStatus, so the count is read after the shared fields of the
            // same Update.
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetDocActivationActivated(m_Activated);
        }
    }

    /// <summary>
    /// Reports the documents session with added and removed counts only; having no changed count,
    /// it derives from GngStatus rather than the countable base.
    /// </summary>
    internal
    class GngDocsStatus : GngStatus, IGngDocsStatus
    {
        #region Private data

        private readonly UpdatableValue<uint?> m_Added = new UpdatableValue<uint?>();
        private readonly UpdatableValue<uint?> m_Removed = new UpdatableValue<uint?>();

        #endregion //Private data

        #region IGngDocsStatus

        public IValue<uint?> Added { get { return m_Added; } }
        public IValue<uint?> Removed { get { return m_Removed; } }

        #endregion //IGngDocsStatus

        public GngDocsStatus(IGkGngSessionManager GkGngSessionManager, ILog Log) : base(GkGngSessionManager, Log)
        {
        }

        protected override IGkGngSessionStatus GetGkGngSessionStatus()
        {
            return m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetGngDocsStatus();
        }
        protected override void AdditionalUpdate()
        {
            // Both counts are read after the shared fields, each through a fresh request for the
            // session data.
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetGngDocsAdded(m_Added);
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetGngDocsRemoved(m_Removed);
        }
    }

    /// <summary>
    /// Reports the sales list session, adding the date of the last sale to the shared fields.
    /// </summary>
    internal
    class SalesListStatus : GngStatus, ISalesListStatus
    {
        #region Private data

        private readonly UpdatableValue<DateTime?> m_LastSaleDate = new UpdatableValue<DateTime?>();

        #endregion //Private data

        #region ISalesListStatus

        public IValue<DateTime?> LastSaleDate { get { return m_LastSaleDate; } }

        #endregion //ISalesListStatus

        public SalesListStatus(IGkGngSessionManager GkGngSessionManager, ILog Log) : base(GkGngSessionManager, Log)
        {
        }

        protected override IGkGngSessionStatus GetGkGngSessionStatus()
        {
            return m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetSalesListStatus();
        }
        protected override void AdditionalUpdate()
        {
            // Filled after the shared fields during each Update; between calls the holder keeps
            // whatever was last read.
            m_GkGngSessionManager.GetDBaseGoodsGngSessionData().GetSalesListLastSale(m_LastSaleDate);
        }
    }
}

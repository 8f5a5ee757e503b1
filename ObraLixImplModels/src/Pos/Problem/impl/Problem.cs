/*
 * Mirrors one problem record from the sales problem manager as a set of observable values, and
 * replaces its kind-specific parameters object when the kind changes. The constructor stores the
 * manager and the params factory, then calls Update. UpdateImpl fetches the record by Id and has
 * it write into each value object. It then derives IsConfirmed from the level and passes the
 * earlier and refreshed kinds to UpdateParamsObject. SetViewed and SetConfirmed are the local
 * edits; each sets its value and then raises the matching event.
 */
using System;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.factories;
using ObraLixImpl.Models.Common.impl;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Pos.Problem.impl
{
    public class Problem : UpdatableModel<CMisc, IGkSalesProblemManager>, IProblem
    {
        #region Fields

        private readonly IGkSalesProblemManager m_GkSalesProblemManager;
        private readonly IParamsFactory m_ParamsFactory;
        private readonly DispatcherEditableValue<bool> m_IsViewed = new DispatcherEditableValue<bool>();
        private readonly ValidatableValue<bool> m_IsConfirmed = new ValidatableValue<bool>();
        private readonly DispatcherEditableValue<IParams> m_Params = new DispatcherEditableValue<IParams>();
        private readonly ValidatableValue<bool> m_IsProblemShift = new ValidatableValue<bool>();
        private readonly ValidatableValue<bool> m_IsProblemPreventShiftClose = new ValidatableValue<bool>();
        private readonly ValidatableValue<TProblemKinds> m_ProblemKind = new ValidatableValue<TProblemKinds>();
        private readonly ValidatableValue<TProblemLevels> m_ProblemLevel = new ValidatableValue<TProblemLevels>();
        private readonly ValidatableValue<TimeSpan?> m_StartTime = new ValidatableValue<TimeSpan?>();
        /// <summary>
        /// Both events start with an empty handler, so raising them never needs a null check.
        /// </summary>
        private event EventHandler m_ConfirmedChanged = delegate { };
        private event EventHandler m_ViewedChanged= delegate { };
        #endregion

        #region IProblem

        public event EventHandler ConfirmedChanged
        {
            add { m_ConfirmedChanged += value; }
            remove { m_ConfirmedChanged -= value; }
        }

        public event EventHandler ViewedChanged
        {
            add { m_ViewedChanged += value; }
            remove { m_ViewedChanged -= value; }
        }

        public IValue<bool> IsProblemShift 
        {
            get { return m_IsProblemShift; }
        }
        public IValue<bool> IsProblemPreventShiftClose 
        {
            get { return m_IsProblemPreventShiftClose; }
        }
        public IValue<TProblemKinds> ProblemKind 
        {
            get { return m_ProblemKind; }
        }
        public IValue<TProblemLevels> ProblemLevel 
        {
            get { return m_ProblemLevel; }
        }
        public IValue<TimeSpan?> StartTime 
        {
            get { return m_StartTime; }
        }
        public IValue<IParams> Params 
        {
            get { return m_Params; }
        }

        public IValue<bool> IsViewed
        {
            get { return m_IsViewed; }
        }

        public IValue<bool> IsConfirmed
        {
            get { return m_IsConfirmed; }
        }

        public void SetViewed(bool IsViewed)
        {
            m_IsViewed.Value = IsViewed;
            RaiseViewed();
        }

        public void SetConfirmed(bool IsConfirmed)
        {
            // The value is set before the event fires, so handlers read the new state; the event
            // fires on every call, even when the value did not change.
            m_IsConfirmed.Value = IsConfirmed;
            RaiseConfirmed();
        }
        #endregion

        public Problem(Id<CMisc> Id, IGkSalesProblemManager GkSalesProblemManager,
            IParamsFactory ParamsFactory) : base(Id, GkSalesProblemManager)
        {
            Catel.Argument.IsNotNull("ParamsFactory", ParamsFactory);

            m_GkSalesProblemManager = GkSalesProblemManager;
            m_ParamsFactory = ParamsFactory;

            // UpdateImpl and UpdateParamsObject read both fields, so they are assigned before this
            // first refresh.
            Update();
        }

        protected override void UpdateImpl(IGkSalesProblemManager GkSalesProblemManager)
        {
            var Item = GkSalesProblemManager.GetProblem(Id);
            // If the manager has no record for this Id, every value keeps its last state and
            // Params is left as it is.
            if (Item == null)
            {
                return;
            }

            Item.GetIsProblemShift(m_IsProblemShift);
            Item.GetIsProblemPreventShiftClose(m_IsProblemPreventShiftClose);
            Item.GetProblemLevel(m_ProblemLevel);
            // Info-level problems are always treated as confirmed, and for other levels the
            // earlier confirmation is kept. For example, level PLInfo gives true regardless, while
            // a non-info level with IsConfirmed false stays false. The second argument is true
            // only for non-info levels.
            m_IsConfirmed.UpdateValue(m_ProblemLevel.Value == TProblemLevels.PLInfo || m_IsConfirmed.Value, m_ProblemLevel.Value != TProblemLevels.PLInfo);

            Item.GetStartTime(m_StartTime);
            // This is captured before GetProblemKind refreshes m_ProblemKind, so despite its name
            // it holds the previous kind, which is passed as the old kind for change detection.
            var NewProblemKind = ProblemKind.Value;
            Item.GetProblemKind(m_ProblemKind);

            UpdateParamsObject(NewProblemKind, m_ProblemKind.Value);
        }

        protected virtual void RaiseConfirmed()
        {
            m_ConfirmedChanged(this, EventArgs.Empty);
        }

        protected virtual void RaiseViewed()
        {
            m_ViewedChanged(this, EventArgs.Empty);
        }

        private void UpdateParamsObject(TProblemKinds? OldProblemKind, TProblemKinds? NewProblemKind)
        {
            if (NewProblemKind == null)
            {
                m_Params.Value = null;
                return;
            }
            // A new params object is created only when the kind differs; otherwise the existing
            // one is kept and only refreshed below.
            if (OldProblemKind != NewProblemKind)
            {
                m_Params.Value = m_ParamsFactory.Create(NewProblemKind.Value, Id, m_GkSalesProblemManager);
            }
            if (Params.Value != null)
            {
                Params.Value.Update();
            }
        }
    }
}

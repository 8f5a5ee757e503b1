/*
 * Reduces the problem manager's filtered problem list to one observable state for view models. The
 * constructor subscribes to the list's collection changes and to each problem's IsViewed and
 * IsConfirmed flags. m_SubscribedProblems records which problems carry these handlers. Every add,
 * removal or flag change leads to UpdateState, which recomputes the state from the whole list, and
 * Dispose detaches the list and per-problem handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreCli;
using CoreCs.Helpers;
using CoreCs.MethodExt;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Problem;

namespace ObraLix.ViewModels.Helpers.impl
{
    public class ProblemManagerStateHelper : IProblemManagerStateHelper, IDisposable
    {
        /// <summary>
        /// Backing value for State, which hands it out as the read-only IValue.
        /// </summary>
        readonly EditableValue<ProblemManagerState> m_State = new DispatcherEditableValue<ProblemManagerState>();
        readonly IProblemManager m_ProblemManager;
        int m_UpdateStateCallCount;
        readonly List<IProblem> m_SubscribedProblems = new List<IProblem>();
        
        public ProblemManagerStateHelper(IProblemManager ProblemManager)
        {
            Catel.Argument.IsNotNull("ProblemManager", ProblemManager);

            m_ProblemManager = ProblemManager;
            m_ProblemManager.FilteredProblems.CollectionChanged += FilteredProblemsChanged;
            m_ProblemManager.FilteredProblems.ForEach(Item => Item.IsViewed.ValueChanged += ProblemIsViewedChanged);
            m_ProblemManager.FilteredProblems.ForEach(Item => Item.IsConfirmed.ValueChanged += ProblemIsConfirmedChanged);
            // Recorded so that a later Reset can detach exactly the problems that were subscribed
            // here.
            m_SubscribedProblems.AddRange(m_ProblemManager.FilteredProblems);
            UpdateState();
        }

        void FilteredProblemsChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
            {
                // Iterates a copy because ProblemDeleted removes entries from
                // m_SubscribedProblems, which would otherwise change the list while it is being
                // enumerated. A Reset carries no item lists, so all old subscriptions are dropped
                // and the current list is subscribed again.
                new List<IProblem>(m_SubscribedProblems).ForEach(ProblemDeleted);
                m_ProblemManager.FilteredProblems.ForEach(Item => ProblemAdded(Item));
                UpdateState();
                return;
            }
            // A Replace action supplies both NewItems and OldItems, so both branches can run for
            // one event.
            if (e.NewItems != null)
                e.NewItems.ForEach(O => ProblemAdded(O as IProblem));

            if (e.OldItems != null)
                e.OldItems.ForEach(O => ProblemDeleted(O as IProblem));
        }

        public IValue<ProblemManagerState> State
        {
            get { return m_State; }
        }

        void ProblemAdded(IProblem Problem)
        {
            Problem.IsViewed.ValueChanged += ProblemIsViewedChanged;
            Problem.IsConfirmed.ValueChanged += ProblemIsConfirmedChanged;
            m_SubscribedProblems.Add(Problem);
            UpdateState();
        }

        void ProblemDeleted(IProblem Problem)
        {
            Problem.IsViewed.ValueChanged -= ProblemIsViewedChanged;
            Problem.IsConfirmed.ValueChanged -= ProblemIsConfirmedChanged;            
            m_SubscribedProblems.Remove(Problem);
            UpdateState();
        }

        void ProblemIsViewedChanged(object sender, EventArgs e)
        {
            UpdateState();
        }

        void ProblemIsConfirmedChanged(object Sender, EventArgs E)
        {
            UpdateState();
        }

        /// <summary>
        /// Checks run in priority order. An empty list, or a list where all problems are confirmed,
        /// gives NoProblems; otherwise any unviewed problem, confirmed or not, gives
        /// SomeProblemsNotViewed. Example: A is confirmed but unviewed and B is unconfirmed but
        /// viewed, so the result is SomeProblemsNotViewed; if A were viewed, it would be
        /// AllProblemsViewed.
        /// </summary>
        void UpdateState()
        {
            m_UpdateStateCallCount++;
            if (m_ProblemManager.FilteredProblems.Count == 0)
                m_State.Value = ProblemManagerState.NoProblems;
            else if (m_ProblemManager.FilteredProblems.All(Problem => Problem.IsConfirmed.Value))
                m_State.Value = ProblemManagerState.NoProblems;
            else if (m_ProblemManager.FilteredProblems.Any(Problem => !Problem.IsViewed.Value))
                m_State.Value = ProblemManagerState.SomeProblemsNotViewed;
            else m_State.Value = ProblemManagerState.AllProblemsViewed;
        }


        #region IDisposable implementation

        public void Dispose()
        {
            m_ProblemManager.FilteredProblems.CollectionChanged -= FilteredProblemsChanged;
            m_ProblemManager.FilteredProblems.ForEach(Item => Item.IsViewed.ValueChanged -= ProblemIsViewedChanged);
            m_ProblemManager.FilteredProblems.ForEach(Item => Item.IsConfirmed.ValueChanged -= ProblemIsConfirmedChanged);
        }
        #endregion
    }
}

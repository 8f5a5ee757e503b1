/*
 * Merges several problems into one, whose state values are derived from its wrapped problems.
 * Aggregated inputs are flattened one level and then disposed. Every wrapped problem's value
 * changes are subscribed, so each merged value is recomputed from all of them. The shift flags are
 * true if any wrapped problem has them, viewed and confirmed only if all do, the level is the
 * highest and the start time is the earliest. SetViewed and SetConfirmed push down to every
 * wrapped problem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public abstract class AggregatedProblemBase : ModelBase, IAggregatedProblem
	{
		/// <summary>
		/// Runs the other constructor first, so the wrapped problems and derived values exist
		/// before Params is set; a null Param throws only after that work.
		/// </summary>
		protected AggregatedProblemBase (TProblemKinds ProblemKind, IAggregatedParams Param, params IProblem[] Problems)
			: this(ProblemKind, Problems)
		{
			Argument.IsNotNull("Param", Param);
			m_Params.Value = Param;
		}

		protected AggregatedProblemBase(TProblemKinds ProblemKind, params IProblem[] Problems)
		{
			Argument.IsNotNull("Problems", Problems);

			// wrap aggregated if needed
			foreach (IProblem t in Problems) {
				var ap = t as IAggregatedProblem;
				if (ap != null) {
					m_WrappedProblems.AddRange(ap.WrappedProblems);
					// The nested aggregate's wrapped problems now belong here; disposing it
					// detaches its handlers and disposes its params so it stops following them.
					ap.Dispose();
				} else {
					m_WrappedProblems.Add(t);
				}
			}

			// Each handler recomputes the whole merged value from all wrapped problems rather than
			// from the sender, so the order in which changes arrive does not matter.
			foreach (IProblem t in m_WrappedProblems) {
				t.IsProblemShift.ValueChanged += IsProblemShiftChanged;
				t.IsProblemPreventShiftClose.ValueChanged += IsProblemPreventShiftCloseChanged;
				t.StartTime.ValueChanged += StartTimeChanged;
				t.IsViewed.ValueChanged += IsViewedChanged;
				t.IsConfirmed.ValueChanged += IsConfirmedChanged;
				t.ProblemLevel.ValueChanged += ProblemLevelChanged;
			}

			m_ProblemKind.Value = ProblemKind;
			UpdateAllValues();
		}

		/// <summary>
		/// Initialised with an empty delegate so the event is never null when raised.
		/// </summary>
		public event EventHandler<EventArgs> Updated = delegate { };
		public event EventHandler ConfirmedChanged = delegate { };
		public event EventHandler ViewedChanged = delegate { };

		public Id<CMisc> Id
		{
			get
			{
				// An aggregate has no identity of its own, so it reports the invalid id.
				return Id<CMisc>.Invalid;
			}
		}

		private readonly List<IProblem> m_WrappedProblems = new List<IProblem>();

		public IValue<bool> IsProblemShift { get { return m_IsProblemShift; } }
		public IValue<bool> IsProblemPreventShiftClose { get { return m_IsProblemPreventShiftClose; } }
		public IValue<TimeSpan?> StartTime { get { return m_StartTime; } }
		public IValue<bool> IsViewed { get { return m_IsViewed; } }
		public IValue<bool> IsConfirmed { get { return m_IsConfirmed; } }
		public IValue<TProblemLevels> ProblemLevel { get { return m_ProblemLevel; } }
		public IValue<TProblemKinds> ProblemKind { get { return m_ProblemKind; } }
		public IValue<IParams> Params { get { return m_Params; } }

		public List<IProblem> WrappedProblems {
			get {
				return m_WrappedProblems;
			}
		}

		private readonly DispatcherEditableValue<TProblemKinds> m_ProblemKind = new DispatcherEditableValue<TProblemKinds>();
		private readonly DispatcherEditableValue<IParams> m_Params = new DispatcherEditableValue<IParams>();
		private readonly DispatcherEditableValue<bool> m_IsProblemShift = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<bool> m_IsProblemPreventShiftClose = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<TimeSpan?> m_StartTime = new DispatcherEditableValue<TimeSpan?>();
		private readonly DispatcherEditableValue<bool> m_IsViewed = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<bool> m_IsConfirmed = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<TProblemLevels> m_ProblemLevel = new DispatcherEditableValue<TProblemLevels>();

		/// <summary>
		/// Removes exactly the handlers the constructor added, so wrapped problems stop updating
		/// this object, then disposes the aggregated params and calls the OnDisposing hook.
		/// </summary>
		public void Dispose() {
			foreach (IProblem t in m_WrappedProblems) {
				t.IsProblemShift.ValueChanged -= IsProblemShiftChanged;
				t.IsProblemPreventShiftClose.ValueChanged -= IsProblemPreventShiftCloseChanged;
				t.StartTime.ValueChanged -= StartTimeChanged;
				t.IsViewed.ValueChanged -= IsViewedChanged;
				t.IsConfirmed.ValueChanged -= IsConfirmedChanged;
				t.ProblemLevel.ValueChanged -= ProblemLevelChanged;
			}
			{
				var pars = Params.GetVal() as IAggregatedParams;
				if (pars != null)
				{
					pars.Dispose();
				}
			}
			OnDisposing();
		}

		protected virtual void OnDisposing()
		{
			
		}

		public void Update() {
		}

		public void Update(VelveTo.ItemsListChangedData UpdateData) {
		}

		/// <summary>
		/// Any resulting change of a wrapped problem's IsViewed reaches IsViewedChanged, which
		/// recomputes the merged flag; ViewedChanged is raised once, after all are set.
		/// </summary>
		public void SetViewed(bool IsViewed) {
			m_WrappedProblems.ForEach(t => {
				t.SetViewed(IsViewed);
			});
			ViewedChanged.SafeInvoke(this);
		}

		public void SetConfirmed(bool IsConfirmed) {
			m_WrappedProblems.ForEach(t => {
				t.SetConfirmed(IsConfirmed);
			});
			ConfirmedChanged.SafeInvoke(this);
		}

		/// <summary>
		/// Equal only to another aggregate with the same count where none of these wrapped problems
		/// is absent from the other's; Except works as a set, so [A, A, B] and [A, B, B] count as
		/// equal (3 each, nothing left over).
		/// </summary>
		public bool Equals(IProblem Other) {
			var other = Other as IAggregatedProblem;
			if (other == null) {
				return false;
			}
			bool retval = WrappedProblems.Count == other.WrappedProblems.Count && 
				!WrappedProblems.Except(other.WrappedProblems).Any();
			return retval;
		}

		private void IsConfirmedChanged(object Sender, EventArgs E) {
			m_IsConfirmed.Value = m_WrappedProblems.All(t => t.IsConfirmed.GetVal());
		}

		private void IsViewedChanged(object Sender, EventArgs E) {
			m_IsViewed.Value = m_WrappedProblems.All(t => t.IsViewed.GetVal());
		}

		private void StartTimeChanged(object Sender, EventArgs E) {
			// Takes the earliest start time, e.g. 09:30 and 08:15 give 08:15.
			m_StartTime.Value = m_WrappedProblems.Min(t => t.StartTime.GetVal<TimeSpan>());
		}

		private void IsProblemPreventShiftCloseChanged(object Sender, EventArgs E) {
			m_IsProblemPreventShiftClose.Value = m_WrappedProblems.Any(t => t.IsProblemPreventShiftClose.GetVal());
		}

		private void IsProblemShiftChanged(object Sender, EventArgs E) {
			m_IsProblemShift.Value = m_WrappedProblems.Any(t => t.IsProblemShift.GetVal());
		}

		private void ProblemLevelChanged(object Sender, EventArgs E) {
			// Takes the highest level by enum order, e.g. levels 1 and 3 give 3.
			m_ProblemLevel.Value = m_WrappedProblems.Max(t => t.ProblemLevel.GetVal());
		}

		/// <summary>
		/// Sets all six merged values once in the constructor, before any change event arrives. Any
		/// is false and All is true on an empty list, but Max and Min throw on an empty sequence,
		/// hence the guard that falls back to level 0 and a zero start time.
		/// </summary>
		private void UpdateAllValues() {
			m_IsProblemShift.Value = m_WrappedProblems.Any(t => t.IsProblemShift.GetVal());
			m_IsProblemPreventShiftClose.Value = m_WrappedProblems.Any(t => t.IsProblemPreventShiftClose.GetVal());
			m_IsViewed.Value = m_WrappedProblems.All(t => t.IsViewed.GetVal());
			m_IsConfirmed.Value = m_WrappedProblems.All(t => t.IsConfirmed.GetVal());
			if (m_WrappedProblems.Count > 0) {
				m_ProblemLevel.Value = m_WrappedProblems.Max(t => t.ProblemLevel.GetVal());
				m_StartTime.Value = m_WrappedProblems.Min(t => t.StartTime.GetVal<TimeSpan>());
			} else {
				m_ProblemLevel.Value = 0;
				m_StartTime.Value = TimeSpan.Zero;
			}
		}
	}
}

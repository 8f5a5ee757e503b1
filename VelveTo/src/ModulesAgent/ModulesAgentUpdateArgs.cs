/*
 * One event argument type for the modules agent carries one of three kinds of news: item changes,
 * an activation result or an activation state change. Each constructor sets TypeOfUpdate to its
 * kind and fills only that group of properties. Handlers should switch on TypeOfUpdate before
 * reading anything else.
 */
using CoreCli;
using VelveTo.Common;
using VelveTo;
using System.Collections.Generic;

namespace VelveTo.ModulesAgent
{
	public class ModulesAgentUpdateArgs : ItemsChangedEventArgs
	{
		private UpdateType m_TypeOfUpdate;
		private Result m_ActivationResult;
		private TActivationState m_OldState;
		private TActivationState m_NewState;

		#region Constructors
		public ModulesAgentUpdateArgs(List<CoreCs.BaseTypes.IdAny> Added, List<CoreCs.BaseTypes.IdAny> Updated, List<CoreCs.BaseTypes.IdAny> Removed)
			: base(Added, Updated, Removed)
		{
			TypeOfUpdate = UpdateType.ItemsChangedArgs;
		}
		/// <summary>
		/// Passes null for all three item lists to the base, since this kind carries no item
		/// changes.
		/// </summary>
		public ModulesAgentUpdateArgs(Result ActivationResult)
			: base(null, null, null)
		{
			this.ActivationResult = ActivationResult;
			TypeOfUpdate = UpdateType.ActivationResult;
		}
		/// <summary>
		/// Stores old and new state as given; equal states are not rejected.
		/// </summary>
		public ModulesAgentUpdateArgs(TActivationState OldState,TActivationState NewState)
			: base(null, null, null)
		{
			this.OldState = OldState;
			this.NewState = NewState;
			TypeOfUpdate = UpdateType.ActivationState;
		}
		#endregion

		#region Properties

		public UpdateType TypeOfUpdate
		{
			get
			{ return m_TypeOfUpdate; }
			private set
			{ m_TypeOfUpdate = value; }
		}

		public Result ActivationResult
		{
			get
			{ return m_ActivationResult; }
			private set
			{ m_ActivationResult = value; }
		}

		public TActivationState OldState
		{
			get
			{ return m_OldState; }
			private set
			{ m_OldState = value; }
		}

		public TActivationState NewState
		{
			get
			{ return m_NewState; }
			private set
			{ m_NewState = value; }
		}
		#endregion
	}
}

/*
 * Wraps a goods database agent as an observable model. It starts and stops the agent through
 * asynchronous executors and mirrors the agent's ready flag, error status and station number. It
 * also tracks readiness of child managers, of which the office goods manager is the only one
 * registered. The constructor runs Init, so the agent subscriptions and the child manager exist
 * from construction on. Dispose unhooks events, disposes the child, stops the agent if needed and
 * raises Disposed when teardown ends.
 */
using System;
using Catel;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using VelveTo.DBaseGoods;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Manager.factories;
using ObraLix.Services.PhpReporterService;
using LibCommonCs.Sys;
using CoreCli;
using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods;

namespace ObraLixImpl.Models.DBaseGoods.Manager.impl
{
	[Serializable]
	internal class DBaseGoodsManager : ModelBase, IDBaseGoodsManager
	{
		/// <summary>
		/// Registered under the name "IsAgentReady"; reading and writing through GetValue/SetValue
		/// lets Catel raise property change notification for IsAgentReady.
		/// </summary>
		public static readonly PropertyData IsReadyProperty = RegisterProperty ("IsAgentReady", typeof (bool));

		public DBaseGoodsManager(
			IGkDBaseGoodsAgent GkDBaseGoodsAgent,
			IPhpReporterService PhpReporterService,
			IDBaseGoodsManagersFactory DBaseGoodsManagersFactory,
			IAsyncExecutorFactory ExecutorFactory,
			ILog Log)
		{
			Argument.IsNotNull("GkDBaseGoodsAgent", GkDBaseGoodsAgent);
			Argument.IsNotNull("DBaseGoodsManagersFactory", DBaseGoodsManagersFactory);
			Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
			Argument.IsNotNull("Log", Log);

			m_GkDBaseGoodsAgent = GkDBaseGoodsAgent;
			m_PhpReporterService = PhpReporterService;
			m_DBaseGoodsManagersFactory = DBaseGoodsManagersFactory;
			m_Log = Log;
			m_StartAgentExecutor = ExecutorFactory.Create(StartAgentProc, "Start_GkDBaseGoodsAgent");
			m_StopAgentExecutor = ExecutorFactory.Create(StopAgentProc, "Stop_GkDBaseGoodsAgent");

			Init();
		}

		public IOfficeGoodsManager OfficeGoodsManager { get; private set; }
		public bool AreManagersReady { get; private set; }
		public DBaseGoodsManagerCheckList NotReadyManagersState { get; private set; }
		public DBaseGoodsStatusCli AgentErrorsStatus { get; private set; }

		public bool IsAgentReady
		{
			get { return GetValue<bool> (IsReadyProperty); }
			private set { SetValue (IsReadyProperty, value); }
		}

		public bool IsDisposing { get; private set; }
		public bool IsDisposed { get; private set; }
		public IValue<bool> IsStarting => m_IsStarting;
		public IValue<bool> IsStarted => m_IsStarted;
		public IValue<int?> StationNumber => m_StationNumber;

		private Result StartAgentProc () { return m_GkDBaseGoodsAgent.StartAgent(); }

		private Result StopAgentProc () { return m_GkDBaseGoodsAgent.StopAgent(); }

		public void StartAgent ()
		{
			// Only a start that has already completed successfully blocks a new one, since
			// m_IsStarted is set solely in OnStartExecuted.
			if (m_IsStarted.Value)
				return;

			m_IsStarting.Value = true;
			m_StartAgentExecutor.Run(OnStartExecuted, true);
		}

		public void Dispose ()
		{
			// Guards against repeated calls, including one that arrives while an asynchronous stop
			// is still running.
			if (IsDisposing || IsDisposed)
				return;

			IsDisposing = true;
			// Detaches from the child manager and the agent first, so no ready, status or state
			// events reach this object during or after teardown.
			OfficeGoodsManager.ManagerReady -= OnManagerReady;
			OfficeGoodsManager.Dispose();
			m_GkDBaseGoodsAgent.StatusChanged -= GkDBaseGoodsAgentOnStatusChanged;
			m_GkDBaseGoodsAgent.DbStateChanged -= GkDBaseGoodsAgentOnStateChanged;
			m_GkDBaseGoodsAgent.IsReadyChanged -= GkDBaseGoodsAgentOnIsReadyChanged;

			// If the agent is neither started nor starting, no stop is needed: teardown finishes
			// synchronously and Disposed is raised before Dispose returns.
			if (!m_IsStarted.Value && !m_IsStarting.Value)
			{
				DestroyFinished();
				return;
			}

			// Otherwise Disposed is raised only when the stop task completes, through
			// OnStopExecuted; the stop result is not inspected.
			m_StopAgentExecutor.Run(OnStopExecuted, false);
		}

		private void OnStopExecuted (object Sender, TaskExecutedEventArgs<object, Result> Args)
		{
			DestroyFinished();
		}

		private void DestroyFinished ()
		{
			IsDisposing = false;
			IsDisposed = true;
			OnWasDestroyed();
		}

		private void OnStartExecuted (object Sender, TaskExecutedEventArgs<object, Result> Args)
		{
			// IsStarting is cleared whatever the outcome. IsStarted turns true only when the
			// Result converts to true, so after a failed start StartAgent can run again.
			m_IsStarting.Value = false;
			if ((bool)Args.Result)
			{
				m_IsStarted.Value = true;
			}
		}

		private void Init ()
		{
			IsAgentReady = false;
			AreManagersReady = false;
			// NotReadyManagersState starts at its default and gains the OfficeGoodsManager flag,
			// the one flag OnManagerReady must clear before the managers count as ready.
			NotReadyManagersState = Enum<DBaseGoodsManagerCheckList>.Flags.SetFlag (NotReadyManagersState, DBaseGoodsManagerCheckList.OfficeGoodsManager);

			m_GkDBaseGoodsAgent.StatusChanged += GkDBaseGoodsAgentOnStatusChanged;
			m_GkDBaseGoodsAgent.DbStateChanged += GkDBaseGoodsAgentOnStateChanged;
			m_GkDBaseGoodsAgent.IsReadyChanged += GkDBaseGoodsAgentOnIsReadyChanged;

			OfficeGoodsManager = m_DBaseGoodsManagersFactory.CreateOfficeGoodsManager(m_GkDBaseGoodsAgent.GetOfficeGoodsManager(), m_PhpReporterService, m_Log.DuplicateAdd ("OfficeGoodsManager"));
			OfficeGoodsManager.ManagerReady += OnManagerReady;
		}

		protected virtual void OnAgentErrorsStatusChanged ()
		{
			AgentErrorsStatusChanged?.Invoke(this, System.EventArgs.Empty);
		}

		protected virtual void OnIsReadyChanged ()
		{
			IsAgentReadyChanged?.Invoke (this, System.EventArgs.Empty);
		}

		protected virtual void OnManagersReadyChanged ()
		{
			ManagersReadyChanged?.Invoke (this, System.EventArgs.Empty);
		}

		private void GkDBaseGoodsAgentOnIsReadyChanged (object sender, VelveTo.IsAgentReadyChangedEventArgs isAgentReadyChangedEventArgs)
		{
			IsAgentReady = isAgentReadyChangedEventArgs.IsAgentReady;
			OnIsReadyChanged ();
		}

		private void GkDBaseGoodsAgentOnStatusChanged (object Sender, System.EventArgs Args)
		{
			AgentErrorsStatus = m_GkDBaseGoodsAgent.GetDBaseGoodsStatusCli();
			OnAgentErrorsStatusChanged();
		}

		private void GkDBaseGoodsAgentOnStateChanged (object Sender, System.EventArgs E)
		{
			// The agent's station number is converted to int before it is published through
			// StationNumber.
			m_StationNumber.Value = (int)m_GkDBaseGoodsAgent.GetDBaseGoodsStateCli().StationNumber;
		}

		private void OnManagerReady (object Sender, System.EventArgs Args)
		{
			// A sender other than OfficeGoodsManager leaves readyManager at zero, and clearing
			// zero changes nothing. Example: the state holds only the OfficeGoodsManager flag;
			// that manager reports ready, the flag is cleared and the state becomes 0, so
			// AreManagersReady turns true and ManagersReadyChanged fires.
			DBaseGoodsManagerCheckList readyManager = 0;

			if (Sender == OfficeGoodsManager)
			{
				readyManager = DBaseGoodsManagerCheckList.OfficeGoodsManager;
				// Unsubscribing means each manager counts toward readiness at most once.
				OfficeGoodsManager.ManagerReady -= OnManagerReady;
			}

			NotReadyManagersState = Enum<DBaseGoodsManagerCheckList>.Flags.ClearFlag(NotReadyManagersState, readyManager);

			if (NotReadyManagersState == 0)
			{
				AreManagersReady = true;

				OnManagersReadyChanged();
			}

			Logs.Trace(m_Log, "{0}", NotReadyManagersState);
		}

		protected virtual void OnWasDestroyed ()
		{
			Disposed?.Invoke (this, EventArgs.Empty);
		}

		public event EventHandler IsAgentReadyChanged;
		public event EventHandler ManagersReadyChanged;
		public event EventHandler AgentErrorsStatusChanged;
		public event EventHandler Disposed;

		private readonly IExecutor<Result> m_StartAgentExecutor;
		private readonly IExecutor<Result> m_StopAgentExecutor;
		private readonly IGkDBaseGoodsAgent m_GkDBaseGoodsAgent;
		private readonly IPhpReporterService m_PhpReporterService;
		private readonly IDBaseGoodsManagersFactory m_DBaseGoodsManagersFactory;
		private readonly ILog m_Log;

		private readonly DispatcherEditableValue<bool> m_IsStarting = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<bool> m_IsStarted = new DispatcherEditableValue<bool>();
		private readonly EditableValue<int?> m_StationNumber = new EditableValue<int?>();
	}
}

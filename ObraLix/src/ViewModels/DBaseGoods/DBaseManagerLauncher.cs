/*
 * Makes sure a goods-database manager is running, then runs a caller's callback once its managers
 * are ready. Start records the manager and callback and classifies the manager's state. Depending
 * on that state, it starts the agent and waits, just waits, or runs the callback at once and
 * returns its Result. While waiting, it pushes an optional wait status and subscribes to
 * ManagersReadyChanged. On readiness, the handler unsubscribes, pops the status and runs the
 * callback. Dispose undoes the subscription and the status in case readiness never came.
 */
using System;

using CoreCli;
using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Services.IPleaseWaitService;

namespace ObraLix.ViewModels.DBaseGoods {
	public class DBaseManagerLauncher : IDisposable {

		/// <summary>
		/// A null PleaseWaitService simply means no wait status is shown, because both show and
		/// hide check it.
		/// </summary>
		public DBaseManagerLauncher(ILog Log, IPleaseWaitService PleaseWaitService) {
			m_Log = Log;
			m_PleaseWaitService = PleaseWaitService;
		}

		/// <summary>
		/// The returned Result is the callback's own result only when the managers are already
		/// ready. Otherwise it is a fixed code returned before the callback runs.
		/// </summary>
		public Result Start(IDBaseGoodsManager DBaseGoodsManager, PleaseWaitStatus? WaitStatus, Func<Result> ManagerStarted) {
			m_DBaseGoodsManager = DBaseGoodsManager;
			m_ManagerStarted = ManagerStarted;

			return StartDBaseGoodsManager(GetManagerState(DBaseGoodsManager), WaitStatus);
		}

		#region IDisposable Members

		public void Dispose() {
			// The null check covers Dispose being called before Start.
			if(m_DBaseGoodsManager != null) m_DBaseGoodsManager.ManagersReadyChanged -= OnManagersReady;
			HideWaitMeesage();
		}

		#endregion

		private enum ManagerState {
			Unknown, // Не определено
			NotStarted, // Не запущен
			Starting, // В процессе запуска
			WaitingManager, // Ожидание готовности одного из менеджеров
			Ready // Менеджеры готовы
		}

		#region Private Methods

		/// <summary>
		/// The checks are ordered by precedence: readiness wins over the started flag. For example,
		/// IsStarted true with AreManagersReady false gives WaitingManager, and both flags false
		/// give NotStarted.
		/// </summary>
		private ManagerState GetManagerState(IDBaseGoodsManager DBaseGoodsManager) {
			bool IsStarting = DBaseGoodsManager.IsStarting.Value;
			bool IsStarted = DBaseGoodsManager.IsStarted.Value;
			bool AreManagersReady = DBaseGoodsManager.AreManagersReady;

			if(AreManagersReady) return ManagerState.Ready;
			if(IsStarted) return ManagerState.WaitingManager;
			if(!IsStarted && !IsStarting) return ManagerState.NotStarted;
			if(IsStarting) return ManagerState.Starting;

			return ManagerState.Unknown;
		}

		private Result StartDBaseGoodsManager(ManagerState ManagerState, PleaseWaitStatus? WaitStatus) {
			// The status is stored before branching because ShowWaitMessage and HideWaitMeesage
			// read it later.
			m_WaitStatus = WaitStatus;

			switch(ManagerState) {
				case ManagerState.NotStarted:
					Logs.Debug(m_Log, "StartDBaseGoodsManager(): ManagerState.NotStarted");
					m_DBaseGoodsManager.StartAgent();
					return WaitManagersReady();

				case ManagerState.Starting:
				case ManagerState.WaitingManager:
					Logs.Debug(m_Log, "StartDBaseGoodsManager(): ManagerState.Starting or ManagerState.WaitingManager");
					return WaitManagersReady();

				case ManagerState.Ready:
					Logs.Debug(m_Log, "StartDBaseGoodsManager(): ManagerState.Ready");
					return RunDelegate();
			}

			// Unknown, or any other value, falls through to this fixed result code without
			// starting or waiting.
			return unchecked((ResCode)0xE402004C);

		}

		private Result WaitManagersReady() {
			Logs.Trace(m_Log, "WaitManagersReady(): Ожидание готовности менеджеров");
			// The status is pushed before subscribing, so it is already visible if the event fires
			// right away.
			ShowWaitMessage();
			m_DBaseGoodsManager.ManagersReadyChanged += OnManagersReady;
			return (ResCode)0x64020001;
		}

		private Result RunDelegate() {
			Logs.Debug(m_Log, "RunDelegate()");
			return m_ManagerStarted();
		}

		/// <summary>
		/// A sender that is not an IDBaseGoodsManager is ignored. Readiness is checked again
		/// because ManagersReadyChanged may report a change that is not to ready. Unsubscribing
		/// before RunDelegate keeps the callback to a single run per wait, and its Result is
		/// discarded here.
		/// </summary>
		private void OnManagersReady(object Sender, EventArgs Args) {
			Logs.Debug(m_Log, "OnManagersReady()");
			var DBaseGoodsManager = Sender as IDBaseGoodsManager;
			if(DBaseGoodsManager == null) {
				Logs.Trace(m_Log, "OnManagersReady() failed - manager == null");
				return;
			}
			if(m_DBaseGoodsManager.AreManagersReady) {
				DBaseGoodsManager.ManagersReadyChanged -= OnManagersReady;
				HideWaitMeesage();
				Logs.Trace(m_Log, "OnManagersReady(): Менеджеры готовы.");
				RunDelegate();
			}
		}

		private void ShowWaitMessage() {
			// m_ShowingWaitMessage records a successful Push, so the later Pop happens only after
			// a matching Push.
			if(m_PleaseWaitService != null && m_WaitStatus.HasValue) {
				Logs.Debug(m_Log, "ShowWaitMessage()");
				m_PleaseWaitService.Push(m_WaitStatus.Value);
				m_ShowingWaitMessage = true;
			}
		}

		private void HideWaitMeesage() {
			// The flag check makes a Dispose after readiness skip a second Pop of a status already
			// removed.
			if(m_PleaseWaitService != null && m_WaitStatus.HasValue && m_ShowingWaitMessage) {
				Logs.Debug(m_Log, "HideWaitMeesage()");
				m_PleaseWaitService.Pop(m_WaitStatus.Value);
				m_ShowingWaitMessage = false;
			}
		}
		#endregion

		#region Private Fileds
		private IDBaseGoodsManager m_DBaseGoodsManager;
		private readonly ILog m_Log;
		private readonly IPleaseWaitService m_PleaseWaitService;
		private PleaseWaitStatus? m_WaitStatus;
		private Func<Result> m_ManagerStarted;
		private bool m_ShowingWaitMessage;
		#endregion
	}
}

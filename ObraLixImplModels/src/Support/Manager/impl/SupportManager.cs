/*
 * Builds the support model on top of an agent-support object. The constructor checks its
 * arguments, and Init then marks the agent not ready, gives the agent a GkSalesTicketsManagerStub
 * and asks the factory for a tickets manager around the agent's sales tickets manager.
 * IsAgentReady is a Catel registered property read and written through GetValue and SetValue, and
 * the ready handler copies the event's flag into it before raising IsAgentReadyChanged. Dispose
 * disposes the tickets manager, marks the object disposed and raises Disposed.
 */
using System;
using CoreCli.Log;
using CoreCs.Sys;
using Catel.Data;
using Catel;
using CoreCli;
using VelveTo;
using VelveTo.SupportManager;
using ObraLix.Models.Support.Manager;
using ObraLix.Models.Support.Manager.factories;
using ObraLix.Models.Support.Tickets;

namespace ObraLixImpl.Models.Support.Manager.impl
{
	[Serializable]
	internal class SupportManager : ModelBase, ISupportManager
	{
		public SupportManager(IGkAgentSupport GkAgentSupport, ISupportManagersFactory SupportManagersFactory, ILog Log)
		{
			// Log is checked and stored before anything else because the trace region below is
			// opened on m_Log.
			Argument.IsNotNull("Log", Log);
			m_Log = Log;
			using (m_Log.TraceRegion("ctor"))
			{
				Argument.IsNotNull("GkAgentSupport", GkAgentSupport);
				Argument.IsNotNull("SupportManagersFactory", SupportManagersFactory);
				
				m_GkAgentSupport = GkAgentSupport;
				m_SupportManagersFactory = SupportManagersFactory;

				// Init runs only after both fields are assigned, since it reads m_GkAgentSupport
				// and m_SupportManagersFactory.
				Init();
			}
		}

		private void Init()
		{
			Logs.Trace(m_Log,"Init() - begin");

			IsAgentReady = false;

			// The stub is handed over before GetSalesTicketsManager is called on the next line, so
			// that call runs after the agent has it.
			m_GkAgentSupport.SetManagersStub(new ObraLixImpl.Models.Support.Tickets.stubs.GkSalesTicketsManagerStub());

			// The tickets manager gets its own log, derived from this one under the name
			// "TicketsManager".
			TicketsManager = m_SupportManagersFactory.CreateTicketsManager(m_GkAgentSupport.GetSalesTicketsManager(), m_Log.DuplicateAdd("TicketsManager"));

			Logs.Trace(m_Log,"Init() - end");
		}

		private void GkAgentSupportOnIsAgentReadyChanged(object Sender, IsAgentReadyChangedEventArgs Args)
		{
			Logs.Trace(m_Log,"GkAgentSupportOnIsAgentReadyChanged()");
			IsAgentReady = Args.IsAgentReady;
			Logs.Info(m_Log,"IsAgentReady: {0}", IsAgentReady);

			OnIsReadyChanged();
		}

		#region Destroy
		public void Dispose()
		{
			// A second call returns at once, so the tickets manager is disposed and Disposed is
			// raised at most once.
			if (IsDisposing || IsDisposed)
			{
				return;
			}

			IsDisposing = true;

			TicketsManager.Dispose();

			DestroyFinished();
		}

		private void DestroyFinished()
		{
			IsDisposing = false;
			IsDisposed = true;

			Logs.Info(m_Log,"Disposed");

			OnWasDestroyed();
		}
		#endregion

		#region ISupportManager Members
		public bool IsAgentReady
		{
			get { return GetValue<bool>(IsAgentReadyProperty); }
			private set { SetValue(IsAgentReadyProperty, value); }
		}
		public static readonly PropertyData IsAgentReadyProperty = RegisterProperty("IsAgentReady", typeof(bool));

		public ITicketsManager TicketsManager { get; private set; }

		public bool IsDisposing { get; private set; }
		public bool IsDisposed { get; private set; }
		#endregion

		#region Events

		public event EventHandler IsAgentReadyChanged;

		protected virtual void OnIsReadyChanged()
		{
			EventHandler handler = IsAgentReadyChanged;
			// Copying the delegate to a local means a handler removed between the null check and
			// the call cannot turn the call into a null invocation.
			if (handler != null) handler(this, EventArgs.Empty);
		}

		public event EventHandler Disposed;

		protected virtual void OnWasDestroyed()
		{
			EventHandler handler = Disposed;
			if (handler != null) handler(this, EventArgs.Empty);
		}
		#endregion

		private readonly ILog m_Log;
		private readonly IGkAgentSupport m_GkAgentSupport;
		private readonly ISupportManagersFactory m_SupportManagersFactory;
	}
}

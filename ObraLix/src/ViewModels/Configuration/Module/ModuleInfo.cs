/*
 * Wraps one module for the grouped module list and keeps two derived values current: the comment
 * of the computer the module is assigned to, and an Enabled or Disabled status from its
 * IsConfigured flag. Both are recomputed from change events on the module's values. The computer
 * comment is followed through a weak listener, which is replaced whenever the assigned computer
 * changes. Initial values are computed before the subscriptions are made.
 */
using System;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Computer;
using ObraLix.Models.Configuration.Module;
using ObraLix.ViewModels.Common;

namespace ObraLix.ViewModels.Configuration.Module
{
	public class ModuleInfo : ObservableObjectBase
	{
		private readonly DispatcherEditableValue<string> m_ComputerComment = new DispatcherEditableValue<string>();
		private readonly DispatcherEditableValue<ModuleStatus?> m_ModuleStatus = new DispatcherEditableValue<ModuleStatus?>();
		private readonly IConfiguratorModelContext<IModule, CModule> m_ModuleContext;
		private readonly IComputerConfigurator m_ComputerConfigurator;
		private IComputer m_CurrentComputer;
		/// <summary>
		/// The weak listener on the current computer's comment; it is replaced on every computer
		/// change.
		/// </summary>
		private IWeakEventListener m_CurrentCommentListener;

		public ModuleInfo(IConfiguratorModelContext<IModule, CModule> ModuleContext, IComputerConfigurator ComputerConfigurator)
		{
			Argument.IsNotNull("ModuleContext", ModuleContext);
			Argument.IsNotNull("ComputerConfigurator", ComputerConfigurator);

			m_ModuleContext = ModuleContext;
			m_ComputerConfigurator = ComputerConfigurator;

			RefreshCurrentComputer();
			RefreshIsConfigured();

			Module.ComputerId.ValueChanged += OnComputerChanged;
			Module.IsConfigured.ValueChanged += OnIsConfiguredChanged;
		}

		public IModule Module
		{
			get { return ModuleContext.Model; }
		}

		public IConfiguratorModelContext<IModule, CModule> ModuleContext
		{
			get { return m_ModuleContext; }
		}

		public IValue<string> ComputerComment
		{
			get { return m_ComputerComment; }
		}

		public IValue<ModuleStatus?> ModuleStatus
		{
			get { return m_ModuleStatus; }
		}

		protected override void OnDisposing()
		{
			// Removes the handlers added in the constructor.
			Module.ComputerId.ValueChanged -= OnComputerChanged;
			Module.IsConfigured.ValueChanged -= OnIsConfiguredChanged;
		}

		private void OnComputerChanged(object Sender, EventArgs Args)
		{
			RefreshCurrentComputer();
		}

		private void OnComputerCommentChanged(object Sender, EventArgs Args)
		{
			m_ComputerComment.Value = m_CurrentComputer.Comment.Value;
		}

		private void OnIsConfiguredChanged(object Sender, EventArgs Args)
		{
			RefreshIsConfigured();
		}

		private void RefreshIsConfigured()
		{
			// A true IsConfigured gives Enabled, and any other value gives Disabled.
			m_ModuleStatus.Value = Module.IsConfigured.GetVal() ? ViewModels.Common.ModuleStatus.Enabled : ViewModels.Common.ModuleStatus.Disabled;
		}

		private void RefreshCurrentComputer()
		{
			// The old listener is dropped first so comment changes on a previously assigned
			// computer stop updating this row.
			DestroyListener(m_CurrentCommentListener);

		  m_CurrentComputer = m_ComputerConfigurator.FindItem(Module.ComputerId.GetVal());

			if (m_CurrentComputer != null)
			{
				m_ComputerComment.Value = m_CurrentComputer.Comment.Value;
				m_CurrentCommentListener = RegisterWeakValueChangedEvent(m_CurrentComputer.Comment, OnComputerCommentChanged);
			}
			else
			{
				// When no computer is found for the id, the comment is cleared to null and no
				// listener is kept.
				m_ComputerComment.Value = null;
			}
		}
	}
}

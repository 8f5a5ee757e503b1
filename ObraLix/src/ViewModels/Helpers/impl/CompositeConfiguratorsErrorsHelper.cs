/*
 * Combines the state of several configurators into one set of aggregated values and result
 * collections. Add and Remove subscribe or unsubscribe each configurator's eight sources to one
 * events listener per source kind, update the list, and recompute everything. After that, an event
 * on any source reruns only the matching Update method. Access results take the first non-Ok value
 * in list order. Password-ok needs all configurators, while password-needed and changed need any.
 * The three result collections are rebuilt from scratch on each update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreCli.Log;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.ViewModels.Helpers.impl
{
	public class CompositeConfiguratorsErrorsHelper : ObservableObjectBase, ICompositeConfiguratorsHelper
	{
		#region events

		/// <summary>
		/// Raised after every rebuild of AllErrors, even when HasError keeps the same value.
		/// </summary>
		public event EventHandler HasErrorChanged;
		/// <summary>
		/// Raised after every rebuild of AllWarnings, even when HasWarning keeps the same value.
		/// </summary>
		public event EventHandler HasWarningChanged;

		#endregion

		#region IConfiguratorErrors

		/// <summary>
		/// Set from AllErrors only, so entries in Errors alone never make this true.
		/// </summary>
		public IValue<bool> HasError
		{
			get { return m_HasError; }
		}

		public IValue<bool> HasWarning
		{
			get { return m_HasWarning; }
		}

		public System.Collections.ObjectModel.ObservableCollection<CoreCli.Result> Errors
		{
			get { return m_Errors; }
		}

		public System.Collections.ObjectModel.ObservableCollection<CoreCli.Result> AllErrors
		{
			get { return m_AllErrors; }
		}

		public System.Collections.ObjectModel.ObservableCollection<CoreCli.Result> AllWarnings
		{
			get { return m_AllWarnings; }
		}

		#endregion

		#region IConfiguratorAccessInfo

		/// <summary>
		/// Holds the first non-Ok result in configurator list order, or Ok when the list is empty
		/// or every configurator reports Ok.
		/// </summary>
		public IValue<CoreCli.Result> CanAccessConfigurator
		{
			get { return m_CanAccessConfigurator; }
		}

		public IValue<CoreCli.Result> CanEditConfigurator
		{
			get { return m_CanEditConfigurator; }
		}

		/// <summary>
		/// Computed with All, so with no configurators this is true.
		/// </summary>
		public IValue<bool> IsPasswordOk
		{
			get { return m_IsPasswordOk; }
		}

		/// <summary>
		/// Computed with Any, so with no configurators this is false; IsChanged behaves the same
		/// way.
		/// </summary>
		public IValue<bool> IsPasswordNeeded
		{
			get { return m_IsPasswordNeeded; }
		}

		public IValue<bool> IsChanged
		{
			get { return m_IsChanged; }
		}

		#endregion

		#region ICompositeConfiguratorsHelper

		/// <summary>
		/// A null array returns at once without recomputing, and a null element throws when
		/// Subscrive reads its members. UpdateAll runs once after the whole batch rather than once
		/// per item.
		/// </summary>
		public void Add(params IConfiguratorInfo[] Configurators)
		{
			if (Configurators == null) return;
			foreach (IConfiguratorInfo item in Configurators)
			{
				Subscrive(item);
				m_Configurators.Add(item);
			}
			UpdateAll();
		}

		/// <summary>
		/// List.Remove drops only the first matching entry, so a configurator added twice stays
		/// listed once after a single Remove.
		/// </summary>
		public void Remove(params IConfiguratorInfo[] Configurators)
		{
			if (Configurators == null) return;
			foreach (IConfiguratorInfo item in Configurators)
			{
				Unsubscrive(item);
				m_Configurators.Remove(item);
			}
			UpdateAll();
		}

		#endregion

		private readonly DispatcherEditableValue<bool> m_HasError = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<bool> m_HasWarning = new DispatcherEditableValue<bool>();
		private readonly Catel.Collections.FastObservableCollection<CoreCli.Result> m_Errors = new Catel.Collections.FastObservableCollection<CoreCli.Result>();
		private readonly Catel.Collections.FastObservableCollection<CoreCli.Result> m_AllErrors = new Catel.Collections.FastObservableCollection<CoreCli.Result>();
		private readonly Catel.Collections.FastObservableCollection<CoreCli.Result> m_AllWarnings = new Catel.Collections.FastObservableCollection<CoreCli.Result>();
		private readonly DispatcherEditableValue<CoreCli.Result> m_CanAccessConfigurator = new DispatcherEditableValue<CoreCli.Result>();
		private readonly DispatcherEditableValue<CoreCli.Result> m_CanEditConfigurator = new DispatcherEditableValue<CoreCli.Result>();
		private readonly DispatcherEditableValue<bool> m_IsPasswordOk = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<bool> m_IsPasswordNeeded = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<bool> m_IsChanged = new DispatcherEditableValue<bool>();
		/// <summary>
		/// This order decides which non-Ok access result wins and the order of entries in the
		/// rebuilt collections.
		/// </summary>
		private readonly IList<IConfiguratorInfo> m_Configurators = new List<IConfiguratorInfo>();
		/// <summary>
		/// Each source kind has its own listener, so an event recomputes only that kind's
		/// aggregate. These stay null until InitEventsListeners runs.
		/// </summary>
		private IEventsListener m_ErrorsEventsListener;
		private IEventsListener m_AllErrorsEventsListener;
		private IEventsListener m_AllWarningsEventsListener;
		private IEventsListener m_CanAccessConfiguratorEventsListener;
		private IEventsListener m_CanEditConfiguratorEventsListener;
		private IEventsListener m_IsPasswordOkEventsListener;
		private IEventsListener m_IsPasswordNeededEventsListener;
		private IEventsListener m_IsChangedEventsListener;
		/// <summary>
		/// Needs InitEventsListeners to have run first, otherwise every listener field is still
		/// null.
		/// </summary>
		private void Subscrive(IConfiguratorInfo Configurator)
		{
			m_ErrorsEventsListener.Subscribe(Configurator.Errors);
			m_AllErrorsEventsListener.Subscribe(Configurator.AllErrors);
			m_AllWarningsEventsListener.Subscribe(Configurator.AllWarnings);
			m_CanAccessConfiguratorEventsListener.Subscribe(Configurator.CanAccessConfigurator);
			m_CanEditConfiguratorEventsListener.Subscribe(Configurator.CanEditConfigurator);
			m_IsPasswordOkEventsListener.Subscribe(Configurator.IsPasswordOk);
			m_IsPasswordNeededEventsListener.Subscribe(Configurator.IsPasswordNeeded);
			m_IsChangedEventsListener.Subscribe(Configurator.IsChanged);
		}

		private void Unsubscrive(IConfiguratorInfo Configurator)
		{
			m_ErrorsEventsListener.Unsubscribe(Configurator.Errors);
			m_AllErrorsEventsListener.Unsubscribe(Configurator.AllErrors);
			m_AllWarningsEventsListener.Unsubscribe(Configurator.AllWarnings);
			m_CanAccessConfiguratorEventsListener.Unsubscribe(Configurator.CanAccessConfigurator);
			m_CanEditConfiguratorEventsListener.Unsubscribe(Configurator.CanEditConfigurator);
			m_IsPasswordOkEventsListener.Unsubscribe(Configurator.IsPasswordOk);
			m_IsPasswordNeededEventsListener.Unsubscribe(Configurator.IsPasswordNeeded);
			m_IsChangedEventsListener.Unsubscribe(Configurator.IsChanged);
		}

		/// <summary>
		/// Each listener gets a log made from m_Log with DuplicateAdd, so m_Log must be assigned
		/// before this runs. Each EventRaised handler calls the Update method for the same source
		/// kind.
		/// </summary>
		private void InitEventsListeners()
		{
			m_ErrorsEventsListener = new EventsListener(m_Log.DuplicateAdd("ErrorsEventsListener"));
			m_AllErrorsEventsListener = new EventsListener(m_Log.DuplicateAdd("AllErrorsEventsListener"));
			m_AllWarningsEventsListener = new EventsListener(m_Log.DuplicateAdd("AllWarningsEventsListener"));
			m_CanAccessConfiguratorEventsListener = new EventsListener(m_Log.DuplicateAdd("CanAccessConfiguratorEventsListener"));
			m_CanEditConfiguratorEventsListener = new EventsListener(m_Log.DuplicateAdd("CanEditConfiguratorEventsListener"));
			m_IsPasswordOkEventsListener = new EventsListener(m_Log.DuplicateAdd("IsPasswordOkEventsListener"));
			m_IsPasswordNeededEventsListener = new EventsListener(m_Log.DuplicateAdd("IsPasswordNeededEventsListener"));
			m_IsChangedEventsListener = new EventsListener(m_Log.DuplicateAdd("IsChangedEventsListener"));
			m_ErrorsEventsListener.EventRaised += (Sender, Args) => UpdateErrors();
			m_AllErrorsEventsListener.EventRaised += (Sender, Args) => UpdateAllErrors();
			m_AllWarningsEventsListener.EventRaised += (Sender, Args) => UpdateAllWarnings();
			m_CanAccessConfiguratorEventsListener.EventRaised += (Sender, Args) => UpdateCanAccess();
			m_CanEditConfiguratorEventsListener.EventRaised += (Sender, Args) => UpdateCanEdit();
			m_IsPasswordOkEventsListener.EventRaised += (Sender, Args) => UpdateIsPasswordOk();
			m_IsPasswordNeededEventsListener.EventRaised += (Sender, Args) => UpdateIsPasswordNeeded();
			m_IsChangedEventsListener.EventRaised += (Sender, Args) => UpdateIsChanged();
			RegisterDisposable(m_ErrorsEventsListener);
			RegisterDisposable(m_AllErrorsEventsListener);
			RegisterDisposable(m_AllWarningsEventsListener);
			RegisterDisposable(m_CanAccessConfiguratorEventsListener);
			RegisterDisposable(m_CanEditConfiguratorEventsListener);
			RegisterDisposable(m_IsPasswordOkEventsListener);
			RegisterDisposable(m_IsPasswordNeededEventsListener);
			RegisterDisposable(m_IsChangedEventsListener);
		}
		/// <summary>
		/// Recomputes every aggregate. Add and Remove call it because a list change can alter any
		/// of them.
		/// </summary>
		private void UpdateAll()
		{
			UpdateValidation();
			UpdateAccess();
		}

		private void UpdateAccess()
		{
			UpdateCanAccess();
			UpdateCanEdit();
			UpdateIsPasswordOk();
			UpdateIsPasswordNeeded();
			UpdateIsChanged();
		}

		private void UpdateCanAccess()
		{
			var res = (CoreCli.Result)CoreCli.ResCode.Ok;
			// The seed and the lambda both use res, and the lambda writes res back, so res ends as
			// the first non-Ok value. Example: values Ok, A, B are filtered to A, B; the first
			// step sees Ok and sets res to A, and the second sees A and keeps it.
			m_Configurators.Select(t => t.CanAccessConfigurator.Value).Where(t => t != CoreCli.ResCode.Ok).Aggregate(res, (result, t) => res = result == CoreCli.ResCode.Ok ? t : result);
			m_CanAccessConfigurator.Value = res;
		}

		private void UpdateCanEdit()
		{
			var res = (CoreCli.Result)CoreCli.ResCode.Ok;
			// Same first-non-Ok rule as UpdateCanAccess, applied to the edit results.
			m_Configurators.Select(t => t.CanEditConfigurator.Value).Where(t => t != CoreCli.ResCode.Ok).Aggregate(res, (result, t) => res = result == CoreCli.ResCode.Ok ? t : result);
			m_CanEditConfigurator.Value = res;
		}

		private void UpdateIsPasswordOk()
		{
			bool res = m_Configurators.All(t => t.IsPasswordOk.Value);
			m_IsPasswordOk.Value = res;
		}

		private void UpdateIsPasswordNeeded()
		{
			bool res = m_Configurators.Any(t => t.IsPasswordNeeded.Value);
			m_IsPasswordNeeded.Value = res;
		}

		private void UpdateIsChanged()
		{
			bool res = m_Configurators.Any(t => t.IsChanged.Value);
			m_IsChanged.Value = res;
		}

		private void UpdateValidation()
		{
			UpdateErrors();
			UpdateAllErrors();
			UpdateAllWarnings();
		}

		private void UpdateErrors()
		{
			// Notifications stay suspended while the collection is cleared and refilled, so
			// observers see one batched change instead of one per Clear and Add.
			using (m_Errors.SuspendChangeNotifications())
			{
				m_Errors.Clear();
				// Flattens every configurator's Errors in list order and keeps only results for
				// which !result holds.
				foreach (CoreCli.Result error in m_Configurators.SelectMany(configurator => configurator.Errors, (configurator, result) => new { configurator, result }).Where(e => !e.result).Select(e => e.result))
				{
					m_Errors.Add(error);
				}
			}
		}
		private void UpdateAllErrors()
		{
			using (m_AllErrors.SuspendChangeNotifications())
			{
				m_AllErrors.Clear();
				// Uses the same failing-result filter as UpdateErrors, applied to each
				// configurator's AllErrors.
				foreach (CoreCli.Result error in m_Configurators.SelectMany(configurator => configurator.AllErrors, (configurator, result) => new { configurator, result }).Where(e => !e.result).Select(e => e.result))
				{
					m_AllErrors.Add(error);
				}
			}
			// HasError is set only after the rebuild finishes, so it always matches the final
			// contents.
			m_HasError.Value = m_AllErrors.Any();
			OnHasErrorChanged();
		}

		private void UpdateAllWarnings()
		{
			using (m_AllWarnings.SuspendChangeNotifications())
			{
				m_AllWarnings.Clear();
				// Keeps only results that test true but still differ from Ok, so a plain Ok entry
				// in AllWarnings is dropped.
				foreach (CoreCli.Result error in m_Configurators.SelectMany(configurator => configurator.AllWarnings, (configurator, result) => new { configurator, result }).Where(e => e.result && e.result != CoreCli.ResCode.Ok).Select(e => e.result))
				{
					m_AllWarnings.Add(error);
				}
			}
			// HasWarning is set only after the rebuild finishes, so it always matches the final
			// contents.
			m_HasWarning.Value = m_AllWarnings.Any();
			OnHasWarningChanged();
		}
		#region
		private void OnHasErrorChanged()
		{
			// The delegate is copied to a local before the null check, so a handler removed
			// between the check and the call cannot cause a null call.
			EventHandler handler = HasErrorChanged;
			if (handler != null) handler(this, EventArgs.Empty);
		}
		private void OnHasWarningChanged()
		{
			EventHandler handler = HasWarningChanged;
			if (handler != null) handler(this, EventArgs.Empty);
		}
		#endregion

		#region constructor

		/// <summary>
		/// The log is checked and stored first, because InitEventsListeners needs it. The listeners
		/// are built before Add, because Subscrive uses them. A null Configurators array leaves
		/// every value at its default, since Add returns early without calling UpdateAll.
		/// </summary>
		public CompositeConfiguratorsErrorsHelper(ILog Log, params IConfiguratorInfo[] Configurators)
		{
			Catel.Argument.IsNotNull("Log", Log);
			m_Log = Log;
			InitEventsListeners();
			Add(Configurators);
		}

		#endregion

		#region fields
		private readonly ILog m_Log;
		#endregion
	}
}

/*
 * Mirrors the validation service's current error into a validation bar. Each time that error
 * changes, SetCurrentProblem turns its Problem into display text and sets the alert and warning
 * flags. The click command navigates to the current error and can run only while an error is
 * present. The change handler added in the constructor is removed again in OnClosed.
 */
using System;
using CoreCli.Log;
using CoreCs.Builders;
using CoreCs.Events;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Commands.factories;
using Infralution.Localization.Wpf;
using LibCsBaseControls.ValidationNavigationService;
using LibCsMvvm.ViewModels;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Sys
{

	public class ValidationBarViewModel : GkViewModelBase
	{


		#region ctor

		public ValidationBarViewModel(
			IValidationNavigationService Service,
			IGkCommandFactory GkCommandFactory)
		{
			Catel.Argument.IsNotNull("Service", Service);
			Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);

			m_Service = Service;
			m_GkCommandFactory = GkCommandFactory;

			// click
			RegisterCommand(ClickCommand =
				GkCommandFactory.CreateCommand(ClickCommandExecute, "OnValidationErrorClickCmd")
				.CanExecute(ClickCommandCanExecute, Result =>
				{
				}, Depends().On(Node))
				.Build());

			// SetCurrentProblem also runs once here, so an error that is already current when the
			// view model is built appears at once, since ValueChanged reports only later changes.
			Node.ValueChanged += OnCurrentNodeChanged;
			SetCurrentProblem();
		}

		#endregion;


		#region Private Fields

		private readonly IValidationNavigationService m_Service;
		private readonly IGkCommandFactory m_GkCommandFactory;

		private readonly DispatcherEditableValue<object> m_CurrentProblem =
			new DispatcherEditableValue<object>();
		private readonly DispatcherEditableValue<Boolean?> m_IsAlertVisible =
			new DispatcherEditableValue<Boolean?>();
		private readonly DispatcherEditableValue<Boolean?> m_IsWarning =
			new DispatcherEditableValue<Boolean?>();


		#endregion;


		#region Properties

		private IValue<IValidationError> Node
		{
			get { return m_Service.CurrentValidationError; }
		}
		public IValue<Object> Problem { get { return m_CurrentProblem; } }
		public IValue<Boolean?> IsAlertVisible { get { return m_IsAlertVisible; } }
		public IValue<Boolean?> IsWarning { get { return m_IsWarning; } }

		#endregion;


		#region Commands

		public ICommand ClickCommand { get; private set; }

		#endregion;


		#region Private Methods

		protected override void OnClosed(bool? Result)
		{
			Node.ValueChanged -= OnCurrentNodeChanged;
			base.OnClosed(Result);
		}

		private void OnCurrentNodeChanged(Object Sender, EventArgs Args)
		{
			SetCurrentProblem();
		}

		private void SetCurrentProblem()
		{
			var node = Node.GetVal();
			Object newValue = null;
			if (node != null)
			{
				if (node.Problem is CoreCli.Result)
				{
					// A Result is cast to its ResCode first, so both kinds of code get the same
					// localized enum text.
					var res = (CoreCli.ResCode)(CoreCli.Result)node.Problem;
					newValue = ResourceEnumConverter.ConvertToString(res);
				}
				else if (node.Problem is CoreCli.ResCode)
				{
					var res = (CoreCli.ResCode)node.Problem;
					newValue = ResourceEnumConverter.ConvertToString(res);
				}
				else
				{
					// Any other Problem object is shown as it is, and a null Problem leaves the
					// alert hidden.
					newValue = node.Problem;
				}
			}

			m_CurrentProblem.Value = newValue;
			m_IsAlertVisible.Value = m_CurrentProblem.Value != null;
			// Null rather than false when no error is current, so the flag has three states.
			m_IsWarning.Value = node == null ? (Boolean?)null : node.IsWarning;
		}

		#endregion;


		#region Command Methods

		private CoreCli.Result ClickCommandExecute()
		{
			var node = Node.GetVal();
			if (node == null)
			{
				// This guards against the error having been cleared between the CanExecute check
				// and the click.
				return CoreCli.ResCode.ItemDoesntExists;
			}
			return Node.Value.Navigate();
		}

		private CoreCli.Result ClickCommandCanExecute()
		{
			var node = Node.GetVal();
			if (node == null)
			{
				return CoreCli.ResCode.ItemDoesntExists;
			}
			return CoreCli.ResCode.Ok;
		}

		#endregion;
	}
}

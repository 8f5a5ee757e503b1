/*
 * Shows one bank card terminal as a row a work place can select, linking a checkbox editor to the
 * work place's add and remove calls and copying the work place's errors onto the row. The
 * constructor has a mapper resolve the context's terminal against the configurator's items, and it
 * delivers the match through SetBankCardTerminal. That method moves the IsDeleted subscription to
 * the new terminal. Changes to the work place's error list, to its terminal list, or to the
 * terminal's deletion flag all lead to UpdateValidationError, which refills m_Errors, the
 * collection the Validator reads.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Catel;
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Common;
using VelveTo.Common.Enums;
using ObraLix.Models.Common;
using ObraLix.Screens.Navigation;
using LibCsMvvm;
using LibCsMvvm.Commands;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Models.Configuration.WorkPlace;
using CoreCs.Builders;
using ObraLix.Services.GkStatus;
using CoreCs.Helpers;
using ObraLix.Models.Configuration;
using ObraLix.Models.Configuration.Common;

#pragma warning disable 659

namespace ObraLix.ViewModels.Configuration.WorkPlace
{
	public class WorkPlaceBankCardTerminalSelectContextListItemViewModel : GkViewModelBase
	{
		private readonly BankCardTerminalSelectContext m_Context;
		private readonly IBankCardTerminalConfigurator m_BankCardTerminalConfigurator;
		private readonly ObservableCollection<Result> m_Errors = new ObservableCollection<Result>();
		private IWeakEventListener m_IsDeletedListener;

		public WorkPlaceBankCardTerminalSelectContextListItemViewModel(BankCardTerminalSelectContext Context,
			IBankCardTerminalConfigurator BankCardTerminalConfigurator, IValueEditorFactory ValueEditorFactory,
			IItemEditorCommandFactory ItemEditorCommandFactory, IGasKitNavigation GasKitNavigation)
		{
			Argument.IsNotNull(() => Context);
			Argument.IsNotNull(() => BankCardTerminalConfigurator);
			Argument.IsNotNull(() => ValueEditorFactory);
			Argument.IsNotNull(() => ItemEditorCommandFactory);
			Argument.IsNotNull(() => GasKitNavigation);

			// The context is registered for disposal, so its lifetime ends with this row's.
			RegisterDisposable(m_Context = Context);
			m_BankCardTerminalConfigurator = BankCardTerminalConfigurator;

			RegisterCommand(OpenBankCardTerminalEditor = ItemEditorCommandFactory
				.Create<IBankCardTerminal, CBankCardTerminal>(m_BankCardTerminalConfigurator, Param => GasKitNavigation.Window.Cfg.BankCardTerminal(Param),
					"OpenBankCardTerminalEditor")
				.OpenItem(m_Context.BankCardTerminal)
				.Build());

			// The editor hands each new value to OnIsSelectedChanged asynchronously. The Result it
			// gets back says whether the work place accepted the change.
			IsSelected = ValueEditorFactory.Create(m_Context.IsSelected, OnIsSelectedChanged,
				"BankCardTerminalSelectContext_OnIsSelectedChanged")
				.Async()
				.Build();

			Validator = new ValidationHelper(m_Errors);
			RegisterDisposable(Validator);

			// The mapper keeps BankCardTerminal in step with the configurator's Items for the
			// context's terminal. It pushes every resolved item through SetBankCardTerminal, with
			// NullBankCardTerminal.Instance given as its fallback item.
			RegisterDisposable(new ObservableCollectionItemIdMapper<IBankCardTerminal,
				CBankCardTerminal>(m_Context.BankCardTerminal, NullBankCardTerminal.Instance, SetBankCardTerminal,
					m_BankCardTerminalConfigurator.Items));

			// Both handlers are removed in OnClosed. The terminal list matters because the row
			// shows errors only while its terminal belongs to the work place.
			m_Context.WorkPlace.Errors.CollectionChanged += ErrorsOnCollectionChanged;
			m_Context.WorkPlace.BankCardTerminals.CollectionChanged += ErrorsOnCollectionChanged;
		}

		public IValueEditor<bool?> IsSelected { get; private set; }
		public IBankCardTerminal BankCardTerminal { get; private set; }
		public ValidationHelper Validator { get; private set; }
		public ICommand OpenBankCardTerminalEditor { get; private set; }

		/// <summary>
		/// Name, Num and Protocol read from the current BankCardTerminal, so they follow whichever
		/// item the mapper set last.
		/// </summary>
		public IValue<string> Name
		{
			get { return BankCardTerminal.UserComment; }
		}

		public IValue<Num<CBankCardTerminal>> Num
		{
			get { return BankCardTerminal.Num; }
		}

		public IValidatableValue<TBankCardTerminalProtocols?> Protocol
		{
			get { return BankCardTerminal.Protocol; }
		}

		protected override void OnClosed(bool? Result)
		{
			m_Context.WorkPlace.Errors.CollectionChanged -= ErrorsOnCollectionChanged;
			m_Context.WorkPlace.BankCardTerminals.CollectionChanged -= ErrorsOnCollectionChanged;
			base.OnClosed(Result);
		}

		/// <summary>
		/// The previous listener is destroyed first, so a replaced terminal's IsDeleted flag no
		/// longer triggers updates for this row.
		/// </summary>
		private void SetBankCardTerminal(IBankCardTerminal NewBankCardTerminal)
		{
			DestroyListener(m_IsDeletedListener);
			BankCardTerminal = NewBankCardTerminal;

			if (BankCardTerminal != null)
			{
				m_IsDeletedListener = RegisterWeakValueChangedEvent(NewBankCardTerminal.IsDeleted,
					OnScannerIsDeletedChanged);
				UpdateValidationError();
			}
		}

		private void ErrorsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
		{
			UpdateValidationError();
		}

		private void OnScannerIsDeletedChanged(object Sender, EventArgs EventArgs)
		{
			UpdateValidationError();
		}

		/// <summary>
		/// Rebuilds m_Errors from scratch on every call, so repeated events never pile up
		/// duplicates.
		/// </summary>
		private void UpdateValidationError()
		{
			IBankCardTerminal bankCardTerminal = BankCardTerminal;
			ObservableCollection<Result> origErrors = m_Context.WorkPlace.Errors;

			if (bankCardTerminal == null || origErrors == null)
			{
				m_Errors.Clear();
				return;
			}

			m_Errors.Clear();

			// Only a terminal that is part of the work place receives the work place's errors and
			// warnings. An unselected row stays empty.
			if (m_Context.WorkPlace.BankCardTerminals.Contains(bankCardTerminal.Id))
			{
				foreach (var error in origErrors)
				{
					m_Errors.Add(error);
				}

				foreach (var warning in m_Context.WorkPlace.Warnings)
				{
					m_Errors.Add(warning);
				}

				if (bankCardTerminal.IsDeleted.GetVal() && origErrors.Contains(ResCode.NotSelected) &&
						!m_Errors.Contains(ResCode.NotSelected))
				{
					m_Errors.Add(ResCode.NotSelected);
				}
			}
		}

		/// <summary>
		/// Null is rejected with DataHasInvalidFormat, false removes the terminal and true adds it.
		/// For example, ticking the box calls AddBankCardTerminal, and that call's Result becomes
		/// the editor's outcome.
		/// </summary>
		private Result OnIsSelectedChanged(bool? NewSelectedValue)
		{
			if (NewSelectedValue == null)
			{
				return ResCode.DataHasInvalidFormat;
			}

			if (NewSelectedValue == false)
			{
				return m_Context.WorkPlace.RemoveBankCardTerminal(m_Context.BankCardTerminal);
			}
			else //true
			{
				return m_Context.WorkPlace.AddBankCardTerminal(m_Context.BankCardTerminal);
			}
		}
	}
}

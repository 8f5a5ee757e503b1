/*
 * Runs a popup list of additional commands, where one wrapper at a time is current and can be run.
 * Wrappers added through AddAdditionalCommandWrapper close the popup when they raise Invoked. Prev
 * and Next move the current wrapper, Select runs it, and all wrappers are disposed when the popup
 * closes.
 */
namespace ObraLix.ViewModels.Pos.AdditionalCommands
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using CoreCli;
	using CoreCli.Log;
	using CoreCs.MethodExt;
	using ObraLix.ViewModels.Commands.factories;
	using ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands;

	public abstract class AdditionalCommandsViewModelBase : PopupListContentViewModelBase
	{
		public static readonly Catel.Data.PropertyData CurrentCommandWrapperProperty = RegisterProperty<AdditionalBasketCommandsViewModel, AdditionalCommandWrapper>(model => model.CurrentCommandWrapper, (Func<AdditionalCommandWrapper>)null);

		protected AdditionalCommandsViewModelBase(IGkCommandFactory gkCommandFactory, ILog log) 
			: base(gkCommandFactory, log)
		{
			AdditionalCommands = new ObservableCollection<AdditionalCommandWrapper>();
		}

		public ObservableCollection<AdditionalCommandWrapper> AdditionalCommands { get; protected set; }

		public AdditionalCommandWrapper CurrentCommandWrapper
		{
			get { return GetValue<AdditionalCommandWrapper>(CurrentCommandWrapperProperty); }
			set { SetValue(CurrentCommandWrapperProperty, value); }
		}
		/// <summary>
		/// Use this rather than AdditionalCommands.Add so that the wrapper's Invoked event also
		/// closes the popup.
		/// </summary>
		protected void AddAdditionalCommandWrapper(AdditionalCommandWrapper commandWrapper)
		{
			commandWrapper.Invoked += CommandWrapperOnInvoked;
			AdditionalCommands.Add(commandWrapper);
		}
		private void CommandWrapperOnInvoked(object sender, EventArgs eventArgs)
		{
			CloseAdditionalCommands();
		}

		protected override void OnClosed(bool? result)
		{
			AdditionalCommands.ForEach(t => t.Dispose());
			base.OnClosed(result);
		}

		protected sealed override Result PrevExecute()
		{
			return ChangeCurrent(Navigation.Prev);
		}

		protected sealed override Result NextExecute()
		{
			return ChangeCurrent(Navigation.Next);
		}

		/// <summary>
		/// The selector gets the list, the current wrapper and a filter on OnCanSetCurrent, so only
		/// wrappers that accept it can become current.
		/// </summary>
		private Result ChangeCurrent(Func<IList<AdditionalCommandWrapper>, AdditionalCommandWrapper, Func<AdditionalCommandWrapper, bool>, AdditionalCommandWrapper> selector)
		{
			AdditionalCommandWrapper oldCurrent = CurrentCommandWrapper;
			CurrentCommandWrapper = selector(AdditionalCommands, CurrentCommandWrapper, wrapper => wrapper.OnCanSetCurrent());
			// IsCurrent flags change only when the current wrapper changes. The result is Ok even
			// when the selector returns null.
			if (!ReferenceEquals(oldCurrent, CurrentCommandWrapper))
			{
				if (oldCurrent != null)
					oldCurrent.IsCurrent = false;
				if (CurrentCommandWrapper != null)
					CurrentCommandWrapper.IsCurrent = true;
			}
			return ResCode.Ok;
		}

		protected sealed override Result SelectExecute()
		{
			return OnDoSelectedExecute();
		}


		protected Result OnDoSelectedExecute()
		{
			// NoData comes back when nothing is current, for example before any Prev or Next.
			if (CurrentCommandWrapper == null)
				return ResCode.NoData;

			CurrentCommandWrapper.Command.Execute();
			// The command has already run at this point; the popup stays open unless the wrapper
			// asks to close it.
			if (CurrentCommandWrapper.ClosePopupOnSelected)
			{
				CloseAdditionalCommands();
			}
			return ResCode.Ok;
		}

		private void CloseAdditionalCommands()
		{
			DoClosePopup();
		}
	}
}

/*
 * Handles pump hotkeys while the additional order commands popup is shown. For each common pump in
 * the hotkeys manager, it registers a persistent trigger tied to that pump's control. When a
 * trigger fires for the popup's own pump, the popup's hotkey command runs again. For any other
 * pump, the popup closes and the nearest basket or sales screen view model above the focused
 * element creates a basket with a fuel purchase for that pump.
 */
using CoreCs.BaseTypes;
using GasKitUI.Views.Pos.Sales;
using GasKitUI.Views.Pos.Sales.Basket;
using ObraLix.ViewModels.Pos.Sales;
using ObraLix.ViewModels.Pos.Sales.Basket;
using ObraLix.ViewModels.Pos.Sales.OrderCreator;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using LibCsServices.KeyboardNavigation;
using CoreCli.Log;
using CoreCs.Containers;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using System.Windows;
using Catel.IoC;
using Catel.MVVM;

namespace GasKitUI.KeyboardNavigation.Handlers
{
	internal class AdditionalOrderCommandsNavigationHandler : PopupListContentViewModelBaseHandler<AdditionalOrderCommandsControl, AdditionalOrderCommandsViewModel>
	{
		private readonly IVisualTreeHelper m_VisualTreeHelper;

		public AdditionalOrderCommandsNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log)
		{
			// Resolved from the Catel container instead of being passed in; only TryFindViewModel
			// uses it.
			m_VisualTreeHelper = IoC.Instance.ResolveType<IVisualTreeHelper>();
		}

		protected override void DoUpdateCustomTriggers(IGasKitHotKeysManager HotKeysManager)
		{
			RegisterPumpsSelectTrigger(HotKeysManager);
		}

		#region Pumps select trigger

		private void RegisterPumpsSelectTrigger(IGasKitHotKeysManager HotKeysManager)
		{
			foreach (var pumpKeyInfo in HotKeysManager.CommonPumps)
			{
				RegisterSelectFuelPumpTrigger(pumpKeyInfo);
			}
		}

		private void RegisterSelectFuelPumpTrigger(DeviceHotKeyInfo<CPump> PumpKeyInfo)
		{
			var hotKeyInfo = PumpKeyInfo.HotKeyInfo;
			// For a pump whose id value is 3, the focus key is "Pump3", so each pump has its own
			// control key and trigger name.
			var focusKey = "Pump" + PumpKeyInfo.DeviceId.GetValue();
			using (var builder = NewTriggerAdder("CreateBasketOnPump" + PumpKeyInfo.DeviceId)
						.ForHotKey(hotKeyInfo)
						.ForControl(focusKey)
						.IsPersistent().Build())
			{
				// The lambda captures PumpKeyInfo, so each trigger acts for its own pump; the
				// control argument is not used.
				builder.DoCustomAction((Control, Vm, Focus) => HandlePumpHotkey(PumpKeyInfo, Vm, Focus));
			}
		}

		/// <summary>
		/// Walks up the visual tree from the focused element to the nearest TView. It returns null
		/// if there is no such ancestor or if that view's ViewModel is not a TViewModel.
		/// </summary>
		private TViewModel TryFindViewModel<TView, TViewModel>(FrameworkElement Focus)
			where TView : class, Catel.MVVM.Views.IView
			where TViewModel : class
		{
			var view = m_VisualTreeHelper.FindVisualParent<TView>(Focus);
			return view == null ? null : view.ViewModel as TViewModel;
		}

		private bool HandlePumpHotkey(DeviceHotKeyInfo<CPump> PumpKeyInfo, AdditionalOrderCommandsViewModel Vm, FrameworkElement Focus)
		{
			// The hotkey of the pump the popup already belongs to repeats the popup's command
			// instead of switching pumps.
			if (Vm.FuelPumpId == PumpKeyInfo.DeviceId)
			{
				Vm.HotkeyCommand.Execute();
				return true;
			}

			// The popup is closed before the search. A basket view ancestor takes precedence over
			// a sales view ancestor.
			Vm.ClosePopup.Execute();
			var basketVm = TryFindViewModel<BasketView, BasketViewModel>(Focus);
			if (basketVm != null)
			{
				basketVm.CreateBasketWithFuelPurchase.Execute(PumpKeyInfo.DeviceId);
				if (Logs.IsTrace(m_Log)) Logs.Trace(m_Log, "HandlePumpHotkey() - handled with basket viewmodel for pump: {0}", PumpKeyInfo.DeviceId);
				return true;
			}

			var salesVm = TryFindViewModel<SalesView, SalesScreenViewModel>(Focus);
			if (salesVm != null)
			{
				salesVm.CreateBasketWithFuelPurchase.Execute(PumpKeyInfo.DeviceId);
				if (Logs.IsTrace(m_Log)) Logs.Trace(m_Log, "HandlePumpHotkey() - handled with sales viewmodel for pump: {0}", PumpKeyInfo.DeviceId);
				return true;
			}

			if (Logs.IsTrace(m_Log)) Logs.Trace(m_Log, "HandlePumpHotkey() - not handled for pump: {0}. No proper parent viewmodel found", PumpKeyInfo.DeviceId);
			// Every branch returns true, so the hotkey counts as handled even when no parent view
			// model was found.
			return true;
		}

		#endregion
	}
}

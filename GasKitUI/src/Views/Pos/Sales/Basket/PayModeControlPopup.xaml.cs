/*
 * Popup content for choosing a pay mode, bound to PayModeControlPopupViewModel. When a focus
 * refresh is requested, focus goes to paymodeList through FocusHelper.FocusOnce under the
 * "PayModeControlPopupViewModel.DoFocus" key. A mouse release on the list runs the view model's
 * Select command and then ClosePopup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ObraLix.ViewModels.Pos.Sales.Basket;
using LibCsControls.ValidateableControls;
using LibCsControls.Helpers;
namespace GasKitUI.Views.Pos.Sales.Basket
{
	[LibCsBaseControls.ViewModelType(typeof(PayModeControlPopupViewModel))]
	public partial class PayModeControlPopup : LibCsBaseControls.Common.GkPopupContentControl
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public PayModeControlPopup()
		{
			InitializeComponent();
		}
		protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg args)
		{
			args.SetFocused(LibCsBaseControls.Helpers.FocusHelper.FocusHelper.FocusOnce("PayModeControlPopupViewModel.DoFocus", paymodeList));
		}
		private void PaymodeList_OnMouseUp(object sender, MouseButtonEventArgs e)
		{
			var viewModel = ViewModel as PayModeControlPopupViewModel;
			// With no popup view model attached there is nothing to select or close, so the click
			// is ignored.
			if (viewModel==null)
			{
				return;
			}
			// The selection is applied first and the popup is closed second.
			viewModel.Select.Execute();
			viewModel.ClosePopup.Execute();
		}
		private void PayModeButton_OnLoaded(object sender, RoutedEventArgs e)
		{
			// Hints are refreshed only when the sender is a ValidateableTextBlock and a popup view
			// model is attached; otherwise the load is ignored.
			ValidateableTextBlock button = sender as ValidateableTextBlock;
			if (button==null)
			{
				return;
			}
			PayModeControlPopupViewModel viewModel = ViewModel as PayModeControlPopupViewModel;
			if (viewModel==null)
			{
				return;
			}
			UpdateHints();
		}
	}
}

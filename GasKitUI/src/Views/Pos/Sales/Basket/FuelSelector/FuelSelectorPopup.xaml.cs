/*
 * Code-behind for the popup used to choose a fuel pump, plus its read-only nozzle control. When
 * focus is refreshed, it puts focus once on the pump list. As each pump control loads, it is named
 * after its view model's Id, and the hints are then updated.
 */
namespace GasKitUI.Views.Pos.Sales.Basket.FuelSelector
{
	using System.Windows;
	using ObraLix.ViewModels.Pos.Pumps;
	using LibCsBaseControls;
	using LibCsBaseControls.Helpers.FocusHelper;
	using LibCsMvvm.ViewModels;

	#region

	using System.Diagnostics.CodeAnalysis;

	#endregion
	/// <summary>
	/// Логика взаимодействия для FuelSelectorControl.xaml
	/// </summary>
	[ViewModelType(typeof(ObraLix.ViewModels.Pos.Sales.Basket.FuelSelector.FuelSelectorPopupViewModel))]
	public partial class FuelSelectorPopupControl
	{
		#region Constructors

        [SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily", 
					Justification="Feel free to turn it off!")]
		[ExcludeFromCodeCoverage]
		public FuelSelectorPopupControl()
		{
			InitializeComponent();			
		}

		#endregion

		
		/// <summary>
		/// старт перехвата клавиатуры для выбора ТРК
		/// </summary>
		protected override void OnUpdateFocus(RefreshFocusArg Args)
		{
			// The string key goes with FocusOnce, and the pump list is handed to Args as the
			// focused element.
			Args.SetFocused(FocusHelper.FocusOnce("FuelSelectorPopupControl.OnOpened", pumpsList));
		}

		#region Event Handlers

		/// <summary>
		/// Quietly skips senders that are not a FuelSelectorPumpControl or whose ViewModel is not a
		/// FuelSelectorPumpViewModel.
		/// </summary>
		private void PumpControl_Loaded(object sender, RoutedEventArgs e)
		{
			var pumpControl = sender as FuelSelectorPumpControl;
			if (pumpControl == null)
			{
				return;
			}

			var viewModel = pumpControl.ViewModel as FuelSelectorPumpViewModel;
			if (viewModel == null)
			{
				return;
			}

			// To be able to set focus on pump by its Id
			//
			pumpControl.Name = "Pump" + viewModel.Id;

			// Runs after the rename, so the hints see the new "PumpN" name; for example, Id 3
			// gives "Pump3".
			UpdateHints();
		}

		#endregion
	}

	[ViewModelType(typeof(ObraLix.ViewModels.Pos.Pumps.NozzleReadOnlyViewModel))]
	public partial class FuelSelectorNozzleControl
	{
		#region Constructors

        [SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily", 
						Justification="Feel free to turn it off!")]
		[ExcludeFromCodeCoverage]
		public FuelSelectorNozzleControl()
		{
			// Only loads its XAML.
			InitializeComponent();
		}

		#endregion

			}

}

/*
 * Builds a fixed sample list of four item view models, with Par set to 100, 500, 1000 and 5000 in
 * that order, and exposes it through one collection property.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Configuration.BillAcceptor;
using VelveTo.Common.Enums;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
namespace GasKitUI.ViewModels.Configuration.BillAcceptor {
	[ExcludeFromCodeCoverage]
	internal class DesignCashCodeParamsViewModel {
		public DesignCashCodeParamsViewModel() {
			// Only Par is set on each item; its other members keep their class defaults.
			BillsParams = new ObservableCollection<DesignCashCodeParamsItemViewModel>() {
				new DesignCashCodeParamsItemViewModel() {
					Par = 100
				},
				new DesignCashCodeParamsItemViewModel() {
					Par = 500
				},
				new DesignCashCodeParamsItemViewModel() {
					Par = 1000
				},
				new DesignCashCodeParamsItemViewModel() {
					Par = 5000
				}
			};
		}
		/// <summary>
		/// The setter is public, so callers can replace the whole collection, not just its
		/// contents.
		/// </summary>
		public ObservableCollection<DesignCashCodeParamsItemViewModel> BillsParams { get; set; }
	}
}

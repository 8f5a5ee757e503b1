/*
 * Sets up the fuel-price editor grid. Columns are keyed by fuel-kind id strings, and the callbacks
 * turn those ids into fuel-kind headers and pick fixed templates for headers and cells. Every cell
 * of an ObservableDynamicObject row shares one display template and one editing template. Once a
 * FuelPricesEditorViewModel is set, the grid is passed to it.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls.Common;
using System.ComponentModel;
using System.Windows;
using ObraLix.ViewModels.Pos.FuelPrices;
using CoreCs.Dynamics;
using CoreCs.Values.common.ValueEditor;
using LibCsControls;
using ObraLix.ViewModels.Pos.Common;
using ObraLix.Models.Pos.Fuel;

namespace GasKitUI.Views.Pos.FuelPrices
{
	/// <summary>
	/// Fixes GkDataGrid to PriceCell cells and adds no members of its own.
	/// </summary>
	[ExcludeFromCodeCoverage]
	class FuelPricesEditorGrid : GkDataGrid<PriceCell>
	{
	}

	[ViewModelType(typeof(FuelPricesEditorViewModel))]
	public partial class FuelPricesEditorView : GkScreenControl
	{
		public FuelPricesEditorView()
		{
			this.InitializeComponent();

			this.pricesGrid.CellTemplateSelector = CellTemplateSelector;
			this.pricesGrid.CellEditingTemplateSelector = CellEditingTemplateSelector;
			this.pricesGrid.IsColumnReadOnly =S=>false;
			this.pricesGrid.PropertyNameToHeader = PropertyNameToHeader;
			this.pricesGrid.HeaderTemplateSelector = HeaderTemplateSelector;
		}

        /// <summary>
        /// Returns null until a FuelPricesEditorViewModel is set, and for a blank name. Otherwise
        /// it matches each fuel kind's Id.ToString() against the name, so column "3" gets the fuel
        /// kind whose Id is 3. With no match, a DummyFuelKindForFuelPriceDoc is built from the name
        /// so the column still has a header.
        /// </summary>
        Object PropertyNameToHeader(string PropertyName)
        {
            if(!(this.ViewModel is FuelPricesEditorViewModel))
            {
                return null;
            }
            if(string.IsNullOrWhiteSpace(PropertyName))
            {
                return null;
            }
            var viewModel = this.ViewModel as FuelPricesEditorViewModel;
            var fuelKind = viewModel.FuelKinds.FirstOrDefault(t => t.Id.ToString() == PropertyName);
            if(fuelKind == null)
            {
                fuelKind = new DummyFuelKindForFuelPriceDoc(PropertyName);
            }
            return fuelKind;
        }

        /// <summary>
        /// Only IFuelKind headers get HeaderTemplate; any other header gets null.
        /// </summary>
        DataTemplate HeaderTemplateSelector(object Item, DependencyObject Container, string PropertyName)
        {
            if(Item is IFuelKind)
            {
                return (DataTemplate)this.Resources["HeaderTemplate"];
            }
            return null;
        }

		DataTemplate CellTemplateSelector(Object Item, DependencyObject Container, string PropertyName)
		{
            if(Item is ObservableDynamicObject)
			{
				return (DataTemplate)this.Resources["CellTemplate"];
            }
			return null;
		}

		DataTemplate CellEditingTemplateSelector(Object Item, DependencyObject Container, string PropertyName)
		{
            if(Item is ObservableDynamicObject)
			{
				return (DataTemplate)this.Resources["CellEditingTemplate"];
            }
			return null;
		}

        /// <summary>
        /// Passes the grid to the view model after the base update; any other view-model type is
        /// ignored.
        /// </summary>
        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();
			if(this.ViewModel is FuelPricesEditorViewModel == false)
			{
				return;
			}
			var viewModel = (this.ViewModel as FuelPricesEditorViewModel);
			viewModel.SetDocumentEditorGrid(this.pricesGrid);
        }
    }
}

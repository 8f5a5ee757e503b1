/*
 * Code-behind for the fuel prices screen. The constructor hooks callbacks into pricesGrid that use
 * fuel kinds from the FuelPricesViewModel as column headers and pick header and cell templates
 * from the control's resources. Every column is reported read-only, and a focus refresh moves
 * focus to the grid.
 */
using System.Linq;
using System.Windows;
using ObraLix.ViewModels.Pos.FuelPrices;
using ObraLix.Models.Pos.Fuel;
using LibCsBaseControls.Common;
using LibCsMvvm.ViewModels;
using CoreCs.BaseTypes;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls;


namespace GasKitUI.Views.Pos.FuelPrices
{
    [ViewModelType(typeof(FuelPricesViewModel))]
    public partial class FuelPricesView : GkScreenControl
    {
        public FuelPricesView()
        {
            // Assigned before InitializeComponent, so the value is already in place while the XAML
            // content is built.
            m_IsMoveFocus = false;
            InitializeComponent();
            pricesGrid.CellTemplateSelector = CellTemplateSelector;
            // The parameter is ignored, so every column is read-only.
            pricesGrid.IsColumnReadOnly = (S) =>
            {
                return true;

            };
            pricesGrid.PropertyNameToHeader = PropertyNameToHeader;
            pricesGrid.HeaderTemplateSelector = HeaderTemplateSelector;
        }

        protected override void OnUpdateFocus(RefreshFocusArg Args)
        {
            Args.SetFocused(FocusHelper.Focus("FuelPricesView.FocusFirstDataGrid", pricesGrid));
        }

        object PropertyNameToHeader(string PropertyName)
        {
            // A column whose property name equals a fuel kind Id as a string gets that fuel kind
            // as its header. For example, column "3" gets the fuel kind with Id 3. With no match
            // the result is null. ViewModel must be a FuelPricesViewModel, or the cast yields null
            // and the member access throws.
            return (ViewModel as FuelPricesViewModel).FuelKinds.FirstOrDefault((t) =>
                t.Id.ToString() == PropertyName);
        }

        DataTemplate HeaderTemplateSelector(object Item, DependencyObject Container, string PropertyName)
        {
            // Tested before the fuel kind check, so the column named EmptyColumn always gets the
            // EmptyHeader template.
            if (PropertyName == "EmptyColumn")
            {
                return Resources["EmptyHeader"] as DataTemplate;
            }
            if (Item is IFuelKind)
            {
                return Resources["HeaderTemplate"] as DataTemplate;
            }
            return null;
        }
        DataTemplate CellTemplateSelector(object Item, DependencyObject Container, string PropertyName)
        {
	        if (Item is CoreCs.Dynamics.ObservableDynamicObject)
	        {
		        return Resources["CellTemplate"] as DataTemplate;
	        }
            return null;
        }

    }
}

/*
 * Shows cash results in a grid whose columns are all read-only, and picks a XAML resource template
 * for each header and cell. The constructor hands the grid four delegates: a cell template
 * selector, a read-only predicate, a header content generator and a header template selector. Both
 * selectors turn the grid's property name back into a CashResultsColumnHeaders value with
 * FromPropertyId and compare it to known columns. Cells are also tested by the type of value they
 * hold. When focus is refreshed, it goes to the grid.
 */
using System.Windows;
using System.Windows.Threading;
using CoreCs.BaseTypes;
using CoreCs.Dynamics;
using CoreCs.Values;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Pos.CashResults;
using ObraLix.ViewModels.Pos;
using LibCsMvvm.ViewModels;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.CashResults
{
    /// <summary>
    /// Interaction logic for CashResultsView.xaml
    /// </summary>
    [ViewModelType(typeof(CashResultsViewModel))]
    public partial class CashResultsView : GkScreenControl
    {
        public CashResultsView()
        {
            // Set before InitializeComponent, so the flag is already false while the XAML content
            // is built.
            m_IsMoveFocus = false;
            InitializeComponent();
            // These assignments must follow InitializeComponent, because cashResultsGrid is
            // created there and is null before it.
            cashResultsGrid.CellTemplateSelector = CellTemplateSelector;
            // The predicate ignores the column name, so no column can be edited.
            cashResultsGrid.IsColumnReadOnly = S => true;
            cashResultsGrid.PropertyNameToHeader = HeaderGenerator;
            cashResultsGrid.HeaderTemplateSelector = HeaderTemplateSelector;
        }

        protected override void OnUpdateFocus(RefreshFocusArg Args)
        {
            // The string key names this focus request for FocusHelper, and the outcome is passed
            // back through Args.SetFocused.
            Args.SetFocused(LibCsBaseControls.Helpers.FocusHelper.FocusHelper.Focus("CashResultsView.FocusFirstDataGrid", cashResultsGrid));
        }

        /// <summary>
        /// The header content is the value decoded from the property id, not the raw property
        /// string.
        /// </summary>
        object HeaderGenerator(string PropertyName)
        {
            return PropertyName.FromPropertyId();
        }

        /// <summary>
        /// Only CashResultsColumnHeaders items get ColumnHeader. The ChequeAll column and items of
        /// any other type get NoData.
        /// </summary>
        DataTemplate HeaderTemplateSelector(object Item, DependencyObject Container, string PropertyName)
        {
            if (Item is CashResultsColumnHeaders)
            {
                var propHeader = PropertyName.FromPropertyId();
                if (propHeader == CashResultsColumnHeaders.ChequeAll)
                {
                    return (DataTemplate)Resources["NoData"];
                }
                return (DataTemplate)Resources["ColumnHeader"];
            }
            return (DataTemplate)Resources["NoData"];
        }

        /// <summary>
        /// Checks run in order and the first match wins: row headers and Num&lt;CFiscalReg&gt;
        /// values are matched by value type, then listed columns by header. Any other
        /// ObservableDynamicObject gets CellRead, and any other item gets NoData.
        /// </summary>
        DataTemplate CellTemplateSelector(object Item, DependencyObject Container, string PropertyName)
        {
            var head = Item as ObservableDynamicObject;
            if (head != null)
            {
                var propHeader = PropertyName.FromPropertyId();
                // The value is looked up by the raw property name, while propHeader is used only
                // for column comparisons. For example, a CashResultsRowHeaders value in the
                // GanCash column gets RowHeader, because type checks come before header checks.
                var propValue = head[PropertyName];
                if (propValue is CashResultsRowHeaders)
                {
                    return (DataTemplate)Resources["RowHeader"];
                }                
                else if (propValue is IValue<Num<CFiscalReg>>)
                {
                    return (DataTemplate) Resources["NumCellRead"];
                }
                else if (propHeader == CashResultsColumnHeaders.GanSpiritBalance)
                {
                    return (DataTemplate)Resources["PayTypeCellRead"];
                }
                else if (propHeader == CashResultsColumnHeaders.GanCash)
                {
                    return (DataTemplate)Resources["Simple2SumCellRead"];
                }
                else if (propHeader == CashResultsColumnHeaders.GanCashLess)
                {
                    return (DataTemplate)Resources["Simple2SumCellRead"];
                }
                else if (propHeader == CashResultsColumnHeaders.GanFullTimeCashLess)
                {
                    return (DataTemplate)Resources["Simple2SumCellRead"];
                }
                else if (propHeader == CashResultsColumnHeaders.ChequeGazFuelSum)
                {
                    return (DataTemplate)Resources["SimpleSumCellRead"];
                }
                else if (propHeader == CashResultsColumnHeaders.ChequeBasketSum)
                {
                    return (DataTemplate)Resources["SimpleSumCellRead"];
                }
                else if (propHeader == CashResultsColumnHeaders.ChequeServiceSum)
                {
                    return (DataTemplate)Resources["SimpleSumCellRead"];
                }
                return (DataTemplate)Resources["CellRead"];
            }
            return (DataTemplate)Resources["NoData"];
        }

    }
}

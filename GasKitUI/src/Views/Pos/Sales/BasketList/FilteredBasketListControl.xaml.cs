/*
 * The filtered basket list view. ViewModelType ties it to FilteredBasketListViewModel, and its
 * constructor, excluded from coverage, only loads the XAML markup.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Sales.BasketList;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.Sales.BasketList
{
    /// <summary>
    ///     Interaction logic for FilteredBasketListControl.xaml
    /// </summary>
    [ViewModelType(typeof(FilteredBasketListViewModel))]
    public partial class FilteredBasketListControl : GkControl
    {
        [ExcludeFromCodeCoverage]
        public FilteredBasketListControl()
        {
            this.InitializeComponent();
        }
    }
}

/*
 * The list view of all baskets. ViewModelType ties it to AllBasketListViewModel, and its
 * constructor, excluded from coverage, only loads the XAML markup.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Sales.BasketList;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.Sales.BasketList
{
    /// <summary>
    ///     Interaction logic for AllBasketListControl.xaml
    /// </summary>
    [ViewModelType(typeof(AllBasketListViewModel))]
    public partial class AllBasketListControl : GkControl
    {
        [ExcludeFromCodeCoverage]
        public AllBasketListControl()
        {
            this.InitializeComponent();
        }
    }
}

/*
 * The active basket list view. ViewModelType ties it to ActiveBasketListViewModel, and its
 * constructor, excluded from coverage, only loads the XAML markup.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Sales.BasketList;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.Sales.BasketList
{
    /// <summary>
    ///     Interaction logic for ActiveBasketListControl.xaml
    /// </summary>
    [ViewModelType(typeof(ActiveBasketListViewModel))]
    public partial class ActiveBasketListControl : GkControl
    {
        [ExcludeFromCodeCoverage]
        public ActiveBasketListControl()
        {
            this.InitializeComponent();
        }
    }
}

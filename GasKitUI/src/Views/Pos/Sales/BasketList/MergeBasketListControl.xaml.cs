/*
 * The basket list view used for merging. ViewModelType ties it to MergeBasketListViewModel, and
 * its constructor, excluded from coverage, only loads the XAML markup.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Sales.BasketList;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.Sales.BasketList
{
    /// <summary>
    ///     Interaction logic for MergeBasketListControl.xaml
    /// </summary>
    [ViewModelType(typeof(MergeBasketListViewModel))]
    public partial class MergeBasketListControl : GkControl
    {
        [ExcludeFromCodeCoverage]
        public MergeBasketListControl()
        {
            this.InitializeComponent();
        }
    }
}

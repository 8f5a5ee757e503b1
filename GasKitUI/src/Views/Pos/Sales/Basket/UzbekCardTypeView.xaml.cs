/*
 * Basket view code-behind tagged with UzbekCardTypeViewModel; it only loads its XAML.
 */
using ObraLix.ViewModels.Pos.Sales.Basket;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Sales.Basket
{
    [ViewModelType(typeof(UzbekCardTypeViewModel))]
    public partial class UzbekCardTypeView
    {
        #region Constructors

        /// <summary> Конструктор. </summary>
        public UzbekCardTypeView()
        {
            // Creates the elements declared in the XAML.
            InitializeComponent();
        }

        #endregion

    }
}

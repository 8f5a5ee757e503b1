/*
 * Code-behind for the XAML view that shows a fuel-price-state sub-event. The ViewModelType
 * attribute ties it to FuelPriceStateSubEventInfoViewModel, and all layout lives in the paired
 * markup.
 */
namespace GasKitUI.Views.Pos.Json.SubEvents
{
    using System.Diagnostics.CodeAnalysis;
    using LibCsBaseControls;

    using ObraLix.ViewModels.Pos.Json.SubEvents;

    /// <summary>
    /// Interaction logic for FuelPriceStateSubEventInfoView.xaml.
    /// </summary>
    [ViewModelType(typeof(FuelPriceStateSubEventInfoViewModel))]
    public partial class FuelPriceStateSubEventInfoView
    {
        #region Constructors and destructors

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="FuelPriceStateSubEventInfoView"/>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public FuelPriceStateSubEventInfoView()
        {
            // Builds the element tree from the paired XAML. Without it the view stays empty and
            // the named elements stay null.
            this.InitializeComponent();
        }

        #endregion Constructors and destructors
    }
}

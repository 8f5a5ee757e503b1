/*
 * Code-behind for a XAML view whose sole constructor loads its markup; the ViewModelType attribute
 * ties the class to LocalProcessingCardsNeedPinCodeParamViewModel.
 */
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
    /// <summary>
    /// Логика взаимодействия для LocalProcessingCardsNeedPinCodeParamView.xaml
    /// </summary>
    [ViewModelType(typeof(LocalProcessingCardsNeedPinCodeParamViewModel))]
    public partial class LocalProcessingCardsNeedPinCodeParamView
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        [ExcludeFromCodeCoverage]
        public LocalProcessingCardsNeedPinCodeParamView()
        {
            // Builds the element tree from the XAML, so named elements are null until this call
            // returns; coverage tools skip this constructor.
            InitializeComponent();
        }
    }
}

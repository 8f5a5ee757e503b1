/*
 * Code-behind for the XAML view that shows a fiscal-register-state sub-event. The ViewModelType
 * attribute ties it to FiscalRegStateSubEventInfoViewModel, and all layout lives in the paired
 * markup.
 */
namespace GasKitUI.Views.Pos.Json.SubEvents
{
    using System.Diagnostics.CodeAnalysis;
    using LibCsBaseControls;

    using ObraLix.ViewModels.Pos.Json.SubEvents;

    /// <summary>
    /// Interaction logic for FiscalRegStateSubEventInfoView.xaml.
    /// </summary>
    [ViewModelType(typeof(FiscalRegStateSubEventInfoViewModel))]
    public partial class FiscalRegStateSubEventInfoView
    {
        #region Constructors and destructors

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="FiscalRegStateSubEventInfoView" />.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public FiscalRegStateSubEventInfoView()
        {
            // Loads the generated XAML content. It must run in the constructor before anything
            // uses the view's named elements.
            this.InitializeComponent();
        }

        #endregion Constructors and destructors
    }
}

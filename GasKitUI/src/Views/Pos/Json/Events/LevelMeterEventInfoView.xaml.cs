namespace GasKitUI.Views.Pos.Json.Events
{
    using System.Diagnostics.CodeAnalysis;
    using LibCsBaseControls;

    using ObraLix.ViewModels.Pos.Json.Events;

    /// <summary>
    /// Interaction logic for LevelMeterEventInfoView.xaml.
    /// </summary>
    [ViewModelType(typeof(LevelMeterEventInfoViewModel))]
    public partial class LevelMeterEventInfoView
    {
        #region Constructors and destructors

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="LevelMeterEventInfoView"/>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public LevelMeterEventInfoView()
        {
            // The generated InitializeComponent loads the paired XAML, which also declares the
            // Catel UserControl base. Any code touching elements named in that markup must run
            // after this call.
            this.InitializeComponent();
        }

        #endregion Constructors and destructors
    }
}

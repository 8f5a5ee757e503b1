namespace GasKitUI.Views.Pos.Json.SubEvents
{
    using System.Diagnostics.CodeAnalysis;
    using LibCsBaseControls;

    using ObraLix.ViewModels.Pos.Json.SubEvents;

    /// <summary>
    /// Interaction logic for GoodSaleSubEventInfoView.xaml.
    /// </summary>
    [ViewModelType(typeof(GoodSaleSubEventInfoViewModel))]
    public partial class GoodSaleSubEventInfoView
    {
        #region Constructors and destructors

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="GoodSaleSubEventInfoView"/>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public GoodSaleSubEventInfoView()
        {
            // InitializeComponent is generated from the paired XAML and loads that markup into
            // this control. The Catel UserControl base class is declared there too, since this
            // partial class names no base of its own.
            this.InitializeComponent();
        }

        #endregion Constructors and destructors
    }
}

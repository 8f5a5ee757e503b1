/*
 * Code-behind for a XAML view, tied by the ViewModelType attribute to
 * BarcodeCollectorConfiguratorViewModel; all it does is load its markup.
 */
using ObraLix.ViewModels.Configuration.BarcodeCollector;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Configuration.BarcodeCollector
{
    /// <summary> Конфигуратор сборщика штрихкодов.</summary>
    [ViewModelType(typeof(BarcodeCollectorConfiguratorViewModel))]
    public partial class BarcodeCollectorConfiguratorView
    {
        #region Constructors

        /// <summary> Конструктор.</summary>
        [ExcludeFromCodeCoverage]
        public BarcodeCollectorConfiguratorView()
        {
            // Builds the elements declared in the paired XAML; they do not exist before this call.
            InitializeComponent();
        }

        #endregion
    }
}

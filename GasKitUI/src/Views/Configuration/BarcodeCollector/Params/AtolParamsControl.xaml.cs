using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.BarcodeCollector.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.BarcodeCollector.Params
{
	/// <summary>
	/// View template for <see cref="AtolParamsViewModel"/>.
	/// </summary>
    [ViewModelType(typeof(AtolParamsViewModel))]
    public partial class AtolParamsControl
		: UserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AtolParamsControl"/> class.
		/// </summary>
        [ExcludeFromCodeCoverage]
        public AtolParamsControl()
        {
            InitializeComponent();
        }
    }
}

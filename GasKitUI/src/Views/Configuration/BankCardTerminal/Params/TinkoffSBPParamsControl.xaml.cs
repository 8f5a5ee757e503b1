using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
	/// <summary>
	/// View template for <see cref="TinkoffSBPParamsViewModel"/>.
	/// </summary>
    [ViewModelType(typeof(TinkoffSBPParamsViewModel))]
    public partial class TinkoffSBPParamsControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TinkoffSBPParamsControl"/> class.
		/// </summary>
        [ExcludeFromCodeCoverage]
        public TinkoffSBPParamsControl()
		{
			this.InitializeComponent();
		}
	}
}

using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
	/// <summary>
	/// View template for <see cref="TrposParamsViewModel"/>.
	/// </summary>
    [ViewModelType(typeof(TrposParamsViewModel))]
    public partial class TrposParamsControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TrposParamsControl"/> class.
		/// </summary>
        [ExcludeFromCodeCoverage]
        public TrposParamsControl()
		{
			this.InitializeComponent();
		}
	}
}

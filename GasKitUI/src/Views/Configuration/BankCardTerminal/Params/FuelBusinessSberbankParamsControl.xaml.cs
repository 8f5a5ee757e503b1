/*
 * Code-behind of a Catel UserControl tagged with FuelBusinessSberbankParamsViewModel, with no
 * logic beyond loading its markup.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
	/// <summary>
	/// различные параметры для банковского терминала
	/// </summary>
    [ViewModelType(typeof(FuelBusinessSberbankParamsViewModel))]
    public partial class FuelBusinessSberbankParamsControl
        : UserControl
    {
        /// <summary>
        /// Left out of coverage because the constructor only loads markup.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public FuelBusinessSberbankParamsControl()
		{
			// Creates the markup-declared elements; without this call the control stays empty.
			InitializeComponent();
		}
	}
}

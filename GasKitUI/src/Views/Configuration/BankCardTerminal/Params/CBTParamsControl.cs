/*
 * Code-behind for the view tagged through the ViewModelType attribute with CBTParamsViewModel; it
 * holds no logic of its own.
 */
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
    using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;
    using LibCsBaseControls;

    /// <summary>
    /// Параметры для терминалов CBT.
    /// </summary>
    [ViewModelType(typeof(CBTParamsViewModel))]
	public partial class CBTParamsControl
	{
        [ExcludeFromCodeCoverage]
        public CBTParamsControl()
		{
			// Builds the elements declared in the markup, so bindings have targets.
			this.InitializeComponent();
		}
	}
}

/*
 * Code-behind for the Azry parameters element. Its constructor only loads the XAML layout, and
 * ViewModelType names AzryParamsViewModel as its view model.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;

using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
    /// <summary>
    /// Параметры АЗРУ A
    /// </summary>
    [ViewModelType(typeof(AzryParamsViewModel))]
    public partial class AzryParamsControl : GkUiElement
    {
        [ExcludeFromCodeCoverage]
        public AzryParamsControl()
        {
            InitializeComponent();
        }
    }
}

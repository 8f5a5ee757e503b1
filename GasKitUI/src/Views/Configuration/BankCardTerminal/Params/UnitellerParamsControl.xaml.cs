/*
 * Code-behind for the Uniteller parameters view, a GkUiElement tied to UnitellerParamsViewModel;
 * all of its layout and bindings live in its XAML.
 */
namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
    using System.Windows;
    using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;
    using LibCsBaseControls;
    using LibCsBaseControls.Common;
    /// <summary>
    ///     Параметры Uniteller
    /// </summary>
    [ViewModelType(typeof(UnitellerParamsViewModel))]
    public partial class UnitellerParamsControl : GkUiElement
    {
        #region .ctor

        /// <summary>
        ///     .ctor
        /// </summary>
        public UnitellerParamsControl()
        {
            // Must run before any code uses XAML-named elements, which are null until then.
            this.InitializeComponent();
        }

        #endregion
    }
}

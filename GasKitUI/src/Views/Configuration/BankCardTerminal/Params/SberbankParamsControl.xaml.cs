/*
 * Code-behind for the Sberbank parameters view: a Catel UserControl tied to
 * SberbankParamsViewModel, with no logic beyond loading its XAML.
 */
namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
    using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;
    using LibCsBaseControls;
    using LibCsBaseControls.Common;

    /// <summary>
    /// Параметры Сбербанк
    /// </summary>
    [ViewModelType(typeof(SberbankParamsViewModel))]
    public partial class SberbankParamsControl : Catel.Windows.Controls.UserControl
    {
        #region .ctor

        /// <summary>
        /// .ctor
        /// </summary>
        public SberbankParamsControl()
        {
            // Builds the XAML element tree; named elements are null before this runs.
            this.InitializeComponent();
        }

        #endregion
    }
}

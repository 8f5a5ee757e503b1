/*
 * Code-behind for a list item view that the attribute ties to
 * BankCardTerminalToFuelKindBindingListItemViewModel. It derives from the Catel UserControl and
 * adds no logic of its own beyond loading its XAML.
 */
namespace GasKitUI.Views.Configuration.WorkPlace
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using Catel.IoC;
    using Catel.MVVM.Providers;
    using Catel.Windows.Controls;
    using ObraLix.ViewModels.Configuration.WorkPlace;
    using Infralution.Localization.Wpf;
    using LibCsBaseControls;
    using LibCsBaseControls.Common;
    using LibCsControls.ValidateableControls;
    using LibCsControls.ValidateableControls.ValueEditor;
    /// <summary>
    /// Interaction logic for BankCardTerminalToFuelKindBindingListItemControl.xaml
    /// </summary>
    [ViewModelType(typeof(BankCardTerminalToFuelKindBindingListItemViewModel))]
    public partial class BankCardTerminalToFuelKindBindingListItemControl : UserControl
    {
        #region Constructors
        /// <summary>
        /// The attribute keeps this constructor out of code coverage measurement.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public BankCardTerminalToFuelKindBindingListItemControl()
        {
            // InitializeComponent loads and connects the elements declared in the matching XAML,
            // so it has to run in the constructor before the control is used.
            this.InitializeComponent();
        }
        #endregion
    }
}

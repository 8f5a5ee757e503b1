/*
 * Code-behind for the unit controller configurator screen, which Catel links to
 * UnitControllerConfiguratorViewModel through the ViewModelType attribute.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.MVVM;
using LibCommonCs;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.UnitController;

namespace GasKitUI.Views.Configuration.UnitController
{
    ///////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Interaction logic for UnitControllerConfiguratorView.xaml
    /// </summary>
    [ViewModelType(typeof(UnitControllerConfiguratorViewModel))]
    public partial class UnitControllerConfiguratorView : GkScreenControl
    {
        #region Real code
        /// <summary>
        /// The constructor is excluded from coverage and does nothing but load the XAML-defined
        /// layout.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public UnitControllerConfiguratorView()
        {
            InitializeComponent();
        }

        #endregion Real code
    }
}

/*
 * Code-behind for a unit controller list item, a Catel UserControl bound to
 * UnitControllerListItemViewModel whose layout comes entirely from XAML.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.MVVM;
using Catel.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.UnitController;

#pragma warning disable 1591

namespace GasKitUI.Views.Configuration.UnitController
{
    ///////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Interaction logic for UnitControllerListItemControl.xaml
    /// </summary>
    [ViewModelType(typeof(UnitControllerListItemViewModel))]
#pragma warning restore 1591
    public partial class UnitControllerListItemControl : UserControl
    {
        /// <summary>
        /// The constructor is excluded from coverage and only calls InitializeComponent.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public UnitControllerListItemControl()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for the parameter panel of the simple pump handler, a Catel UserControl that the
 * ViewModelType attribute ties to SimplePumpHandlerParamsViewModel. All layout and bindings come
 * from the XAML.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.MVVM;
using Catel.Windows.Controls;
using LibCsBaseControls;
using LibCsControls.Common;
using LibCommonCs;
using ObraLix.ViewModels.Configuration;
using ObraLix.ViewModels.Configuration.UnitController;
using ObraLix.ViewModels.Configuration.UnitController.Params;

#pragma warning disable 1591

namespace GasKitUI.Views.Configuration.UnitController.Params
{
    ///////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Interaction logic for SimplePumpHandlerParamsControl.xaml
    /// </summary>
    [ViewModelType(typeof(SimplePumpHandlerParamsViewModel))]
#pragma warning restore 1591
    public partial class SimplePumpHandlerParamsControl : UserControl
    {
        /// <summary>
        /// The constructor is excluded from coverage and only calls InitializeComponent to build
        /// the XAML-declared content.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public SimplePumpHandlerParamsControl()
        {
            InitializeComponent();
        }
    }
}

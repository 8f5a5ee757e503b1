/*
 * Code-behind for a Catel user control whose view model type is declared as
 * NavigationServiceViewModel; its only logic is building the XAML-defined layout in the
 * constructor.
 */
using Catel.IoC;
using Catel.MVVM;
using Catel.MVVM.Views;
using CoreCli;
using CoreCli.Log;
using GasKitUI;
using GasKitUI.ViewModels.Helpers;
using ObraLix.Helpers;
using ObraLix.Services;
using ObraLix.ViewModels.Common;
using ObraLix.ViewModels.Sys;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls.Helpers.GkVisualTreeHelper;
using LibCsMvvm;
using LibCsServices.KeyboardNavigation;
using LibCsServices.ScreenNavigation;
using Catel.Data;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace GasKitUI.Views.Sys
{
    /// <summary>
    /// Interaction logic for HeaderControl.xaml
    /// </summary>
    [ViewModelType ( typeof ( NavigationServiceViewModel ) )]
    public partial class HeaderControl : Catel.Windows.Controls.UserControl
    {
        #region constructors

        [ExcludeFromCodeCoverage]
        public HeaderControl()
        {
            // Creates the elements declared in HeaderControl.xaml and connects their named fields;
            // without this call the control has no content.
            InitializeComponent();
        }

        #endregion
    }

}

namespace GasKitUI.ViewModels
{
}

/*
 * Code-behind for a GkControl whose view model type is declared as ValidationBarViewModel; the
 * constructor only builds the layout declared in XAML.
 */
#region Using Directives

using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using ObraLix.Helpers;
using ObraLix.ViewModels.Sys;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.Services;
using LibCsMvvm;
using Catel.Data;
using ObraLix.Services.Message;
using LibCsServices.ScreenNavigation;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls.Helpers.GkVisualTreeHelper;
using CoreCli.Log;
using Catel.IoC;
using Catel.MVVM;
using GasKitUI;
using CoreCli;
#endregion


namespace GasKitUI.Views.Sys
{
    /// <summary>
    /// Interaction logic for ValidationBarControl.xaml
    /// </summary>
    [ViewModelType ( typeof ( ValidationBarViewModel ) )]
    public partial class ValidationBarControl : GkControl
    {
        #region constructors

        [ExcludeFromCodeCoverage]
        public ValidationBarControl()
        {
            // Creates the elements declared in ValidationBarControl.xaml; without this call the
            // control shows nothing.
            InitializeComponent();
        }

        #endregion
    }

}

namespace GasKitUI.ViewModels
{
}

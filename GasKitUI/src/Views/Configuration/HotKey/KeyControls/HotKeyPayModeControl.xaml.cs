/*
 * Code-behind for the control tagged with the PayModeHotKeyViewModel type, holding only a
 * constructor that loads its XAML markup through InitializeComponent.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.HotKey.KeyControls;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.HotKey.KeyControls
{
    #region Using Directives


    #endregion

    [ViewModelType(typeof(PayModeHotKeyViewModel))]
    public partial class HotKeyPayModeControl
    {
        [ExcludeFromCodeCoverage]
        public HotKeyPayModeControl()
        {
            InitializeComponent();
        }
    }
}

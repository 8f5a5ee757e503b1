/*
 * Code-behind for the control tagged with the HotKeyEditorViewModel type, holding only a
 * constructor that loads its XAML markup through InitializeComponent.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.ViewModels.Configuration.HotKey;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.HotKey
{
    #region Using Directives


    #endregion

    [ViewModelType(typeof(HotKeyEditorViewModel))]
    public partial class HotKeyEditorControl
    {
        [ExcludeFromCodeCoverage]
        public HotKeyEditorControl()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for the test filling screen, tied to TestFillingViewModel by the ViewModelType
 * attribute. Apart from loading its XAML, it adds nothing to GkScreenControl.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using ObraLix.ViewModels.Pos.Pumps;
using LibCsBaseControls;
using LibCsBaseControls.Common;
namespace GasKitUI.Views.Pos.Pumps
{
    /// <summary>
    ///     Логика взаимодействия для TestFillingView.xaml
    /// </summary>
    [ViewModelType(typeof(TestFillingViewModel))]
    public partial class TestFillingView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public TestFillingView()
        {
            InitializeComponent();
        }
    }
}

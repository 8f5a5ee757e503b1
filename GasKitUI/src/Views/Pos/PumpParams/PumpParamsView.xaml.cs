/*
 * Code-behind for the pump parameters screen, tied to PumpParamsScreenViewModel by the
 * ViewModelType attribute. Apart from loading its XAML, it adds nothing to GkScreenControl.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Pos.PumpParams;
namespace GasKitUI.Views.Pos.PumpParams
{
    /// <summary>
    ///     Логика взаимодействия для PumpParamsView.xaml
    /// </summary>
    [ViewModelType(typeof (PumpParamsScreenViewModel))]
    public partial class PumpParamsView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public PumpParamsView()
        {
            InitializeComponent();
        }
    }
}

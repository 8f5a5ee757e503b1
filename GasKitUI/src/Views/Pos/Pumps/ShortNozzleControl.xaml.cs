/*
 * Code-behind for a short nozzle control tied to NozzleReadOnlyViewModel by the ViewModelType
 * attribute. It derives from GkUiElement and only loads its XAML markup.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.ViewModels.Pos.Pumps;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using System.Windows.Markup;

namespace GasKitUI.Views.Pos.Pumps
{
    /// <summary>
    ///     Логика взаимодействия для ShortNozzleControl.xaml
    /// </summary>
    [ViewModelType(typeof(NozzleReadOnlyViewModel))]
    public partial class ShortNozzleControl : GkUiElement
    {
        [ExcludeFromCodeCoverage]
        public ShortNozzleControl()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a taken-nozzle control tied to NozzleReadOnlyViewModel by the ViewModelType
 * attribute. No base class is named here, so the root element of the XAML part of this partial
 * class sets it.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using ObraLix.ViewModels.Pos.Pumps;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using System.Windows.Markup;

namespace GasKitUI.Views.Pos.Pumps
{
    /// <summary>
    ///     Логика взаимодействия для TakenNozzleControl.xaml
    /// </summary>
    [ViewModelType(typeof(NozzleReadOnlyViewModel))]
    public partial class TakenNozzleControl
    {
        [ExcludeFromCodeCoverage]
        public TakenNozzleControl()
        {
            InitializeComponent();
        }
    }
}

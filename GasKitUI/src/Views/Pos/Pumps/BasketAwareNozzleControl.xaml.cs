/*
 * Code-behind for a nozzle control tied to NozzleReadOnlyViewModel by the ViewModelType attribute.
 * It derives from GkUiElement and only loads its XAML, so anything specific to it lives in the
 * markup.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using ObraLix.ViewModels.Pos.Pumps;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using System.Windows.Markup;

namespace GasKitUI.Views.Pos.Pumps
{
    /// <summary>
    ///     Логика взаимодействия для BasketAwareNozzleControl.xaml
    /// </summary>
    [ViewModelType(typeof(NozzleReadOnlyViewModel))]
    public partial class BasketAwareNozzleControl : GkUiElement
    {
        [ExcludeFromCodeCoverage]
        public BasketAwareNozzleControl()
        {
            InitializeComponent();
        }
    }
}

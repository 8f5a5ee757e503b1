/*
 * Code-behind for a screen view that the attribute ties to ModulesStateDataViewModel. It derives
 * from GkScreenControl, and its constructor only loads the XAML markup.
 */
namespace GasKitUI.Views.Pos.ModulesStateData
{
    using System.Windows;
    using ObraLix.ViewModels.Pos.ModulesStateData;
    using LibCsBaseControls;
    using LibCsBaseControls.Common;
    using LibCsBaseControls.Helpers;
    using LibCsControls.Attached.Adorners;

    /// <summary>
    /// Interaction logic for ModulesStateDataView.xaml
    /// </summary>
    [ViewModelType(typeof(ModulesStateDataViewModel))]
    public partial class ModulesStateDataView : GkScreenControl
    {
        public ModulesStateDataView()
        {
            this.InitializeComponent();
        }
    }
}

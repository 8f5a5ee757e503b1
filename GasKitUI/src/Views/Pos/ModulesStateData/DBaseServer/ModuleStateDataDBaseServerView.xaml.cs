/*
 * Code-behind for a screen view that the attribute ties to ModuleStateDataDBaseServerViewModel. It
 * derives from GkScreenControl and adds nothing beyond loading its XAML in the constructor.
 */
namespace GasKitUI.Views.Pos.ModulesStateData.DBaseServer
{
    using System.Windows;
    using ObraLix.ViewModels.Pos.ModulesStateData.DBaseServer;
    using LibCsBaseControls;
    using LibCsBaseControls.Common;
    using LibCsBaseControls.Helpers;
    using LibCsControls.Attached.Adorners;

    /// <summary>
    /// Interaction logic for ModuleStateDataDBaseServerView.xaml
    /// </summary>
    [ViewModelType(typeof(ModuleStateDataDBaseServerViewModel))]
    public partial class ModuleStateDataDBaseServerView : GkScreenControl
    {
        public ModuleStateDataDBaseServerView()
        {
            // This loads the markup declared in the matching XAML file.
            this.InitializeComponent();
        }
    }
}

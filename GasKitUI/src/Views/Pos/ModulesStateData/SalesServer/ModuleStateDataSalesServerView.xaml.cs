using ObraLix.ViewModels.Pos.ModulesStateData.SalesServer;

using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.ModulesStateData.SalesServer
{
  /// <summary>
  /// The module state data sales server view.
  /// </summary>
  [ViewModelType(typeof(ModuleStateDataSalesServerViewModel))]
  public partial class ModuleStateDataSalesServerView : GkScreenControl
  {
    #region Main Logic

    /// <summary>
    /// Initializes a new instance of the <see cref="ModuleStateDataSalesServerView"/> class.
    /// </summary>
    public ModuleStateDataSalesServerView()
    {
      InitializeComponent();
    }

    #endregion
  }
}

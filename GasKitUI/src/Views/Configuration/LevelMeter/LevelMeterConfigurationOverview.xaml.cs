using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.LevelMeter;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.LevelMeter
{
  /// <summary>
  /// View um eine Übersicht der Level-Meter darzustellen.
  /// </summary>
  [ViewModelType(typeof(LevelMeterConfiguratorViewModel))]
  public partial class LevelMeterConfiguratorView
  {
    #region Constructor

    /// <summary>
    ///   Konstruktor
    /// </summary>
    [ExcludeFromCodeCoverage]
    public LevelMeterConfiguratorView() : base()
    {
      InitializeComponent();
    }
    #endregion
  }
}

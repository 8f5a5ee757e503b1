/*
 * Plain WPF user control with no view model attribute, so its bindings use the inherited
 * DataContext; the constructor only loads the XAML.
 */
namespace GasKitUI.Views.Pos.Problem.Params.Aggregated
{
  using System.Diagnostics.CodeAnalysis;
  using System.Windows.Controls;

  using LibCsBaseControls;

  /// <summary>
  /// Логика взаимодействия для AggregatedProblemFuelTanksDiffParamsItemControl.xaml
  /// </summary>
  public partial class AggregatedProblemFuelTanksDiffParamsItemControl : UserControl
  {
    [ExcludeFromCodeCoverage]
    public AggregatedProblemFuelTanksDiffParamsItemControl()
    {
      this.InitializeComponent();
    }
  }
}

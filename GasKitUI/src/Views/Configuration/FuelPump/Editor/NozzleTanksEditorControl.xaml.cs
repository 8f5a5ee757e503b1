/*
 * Code-behind of the nozzle-tank editor: after building its XAML content, it points the attached
 * validation model at each new view model's NoNozzleInPumpResultHelper, and clears it when no
 * fitting view model is set.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FuelPump;
using LibCsBaseControls;
using LibCsControls.Attached.Adorners;

namespace GasKitUI.Views.Configuration.FuelPump.Editor
{
  /// <summary>
  /// Control zum Zuordnen der Tanks zu den Zapfpistolen.
  /// </summary>
  [ViewModelType(typeof(NozzleTanksEditorViewModel))]
  public partial class NozzleTanksEditorControl
  {

    /// <summary>
    ///   Konstruktor
    /// </summary>
    [ExcludeFromCodeCoverage]
    public NozzleTanksEditorControl()
    {
      InitializeComponent();
    }

    #region Protected Methods

    /// <summary>
    ///   View Model wechselt
    /// </summary>
    protected override void OnViewModelChanged()
    {
      base.OnViewModelChanged();
      // The as-cast gives null both for a missing view model and for one of another type, so both
      // cases take the clearing branch.
      var viewModel = ViewModel as NozzleTanksEditorViewModel;
      if(viewModel != null)
        {
          SetValue(ValidateableControlAdorner.ValidationModelProperty, viewModel.NoNozzleInPumpResultHelper);
        }
      else
        {
          // Clearing stops a previous view model's helper from staying attached to this control.
          ClearValue(ValidateableControlAdorner.ValidationModelProperty);
        }
    }

    #endregion
  }
}

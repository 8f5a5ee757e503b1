/*
 * Code-behind for the workplace configuration screen and for the list items used to select a
 * scanner and a bank card terminal. The screen itself only loads its markup. Whenever its view
 * model changes, each of the two list item controls passes that view model's Validator to the
 * ValidateableControlAdorner attached property on itself. If the new view model is not of the
 * expected type, the control clears that property instead.
 */
using System.Diagnostics.CodeAnalysis;

using ObraLix.ViewModels.Configuration.WorkPlace;

using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.WorkPlace
{
  [ViewModelType(typeof(WorkPlaceConfiguratorViewModel))]
  public partial class WorkPlaceConfiguratorView : GkScreenControl
  {
    #region Constructors and Destructors

    [SuppressMessage("Microsoft.ManagedLibraries", "SXL0008", Justification = "Переопределение управляющей области видимости приводит к некорректному результату")]
    [ExcludeFromCodeCoverage]
    public WorkPlaceConfiguratorView()
    {
      InitializeComponent();
    }

    #endregion
  }
  [ViewModelType(typeof(WorkPlaceScannerSelectContextListItemViewModel))]
  public partial class WorkPlaceScannerSelectListItemControl : Catel.Windows.Controls.UserControl
  {

    /// <summary>
    /// Вызывается когда вьюмодель изменилась
    /// </summary>
    protected override void OnViewModelChanged()
    {
      base.OnViewModelChanged();

      // The is check is false for null as well as for any other type, so a removed view model goes
      // to the else branch.
      if (ViewModel is WorkPlaceScannerSelectContextListItemViewModel)
      {
        SetValue(LibCsControls.Attached.Adorners.ValidateableControlAdorner.ValidationModelProperty,
                 (ViewModel as WorkPlaceScannerSelectContextListItemViewModel).Validator);
      }
      else
      {
        // Clearing the property here stops the validator of a previous view model from staying
        // attached after that view model is replaced.
        ClearValue(LibCsControls.Attached.Adorners.ValidateableControlAdorner.ValidationModelProperty);
      }
    }

    #region Constructors and Destructors

    [SuppressMessage("Microsoft.ManagedLibraries", "SXL0008", Justification = "Переопределение управляющей области видимости приводит к некорректному результату")]
    [ExcludeFromCodeCoverage]
    public WorkPlaceScannerSelectListItemControl()
    {
      InitializeComponent();
    }

    #endregion

  }
  [ViewModelType(typeof(WorkPlaceBankCardTerminalSelectContextListItemViewModel))]
  public partial class WorkPlaceBankCardTerminalSelectListItemControl : Catel.Windows.Controls.UserControl
  {

    /// <summary>
    /// Вызывается когда вьюмодель изменилась
    /// </summary>
    protected override void OnViewModelChanged()
    {
      base.OnViewModelChanged();

      // This follows the same logic as the scanner item. The validator tracks the current view
      // model and is cleared when the view model is null or of another type.
      if (ViewModel is WorkPlaceBankCardTerminalSelectContextListItemViewModel)
      {
        SetValue(LibCsControls.Attached.Adorners.ValidateableControlAdorner.ValidationModelProperty,
                 (ViewModel as WorkPlaceBankCardTerminalSelectContextListItemViewModel).Validator);
      }
      else
      {
        ClearValue(LibCsControls.Attached.Adorners.ValidateableControlAdorner.ValidationModelProperty);
      }
    }

    #region Constructors and Destructors

    [SuppressMessage("Microsoft.ManagedLibraries", "SXL0008", Justification = "Переопределение управляющей области видимости приводит к некорректному результату")]
    [ExcludeFromCodeCoverage]
    public WorkPlaceBankCardTerminalSelectListItemControl()
    {
      InitializeComponent();
    }

    #endregion
  }
}

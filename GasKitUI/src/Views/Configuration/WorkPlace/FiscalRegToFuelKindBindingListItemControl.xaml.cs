/*
 * Code-behind for a list item that shows a binding between a fiscal register and a fuel kind. It
 * is tied to FiscalRegToFuelKindBindingListItemViewModel and does nothing beyond loading its
 * markup.
 */
using System.Diagnostics.CodeAnalysis;

using Catel.Windows.Controls;

using ObraLix.ViewModels.Configuration.WorkPlace;

using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.WorkPlace
{
  [ViewModelType(typeof(FiscalRegToFuelKindBindingListItemViewModel))]
  public partial class FiscalRegToFuelKindBindingListItemControl : UserControl
  {

    #region Constructors and Destructors

    [SuppressMessage("Microsoft.ManagedLibraries", "SXL0008", Justification = "Переопределение управляющей области видимости приводит к некорректному результату")]
    [ExcludeFromCodeCoverage]
    public FiscalRegToFuelKindBindingListItemControl()
    {
      InitializeComponent();
    }

    #endregion
  }
}

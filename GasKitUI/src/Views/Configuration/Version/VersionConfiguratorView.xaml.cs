/*
 * Code-behind for the program version configuration screen, which is bound to
 * VersionConfiguratorViewModel and does nothing beyond loading its markup in the constructor.
 */
using System.Diagnostics.CodeAnalysis;

using ObraLix.ViewModels.Configuration.Version;

using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.Version
{
  /// <summary>
  /// Интерфейс представления окна конфигурации версии программы
  /// </summary>
  [ViewModelType(typeof(VersionConfiguratorViewModel))]
  public partial class VersionConfiguratorView : GkScreenControl
  {
    #region Constructors and Destructors

    [SuppressMessage("Microsoft.ManagedLibraries", "SXL0008", Justification = "Переопределение управляющей области видимости приводит к некорректному результату")]
    [ExcludeFromCodeCoverage]
    public VersionConfiguratorView()
    {
      // All layout and bindings come from the XAML loaded here, and the class adds no behaviour to
      // GkScreenControl.
      InitializeComponent();

    }
    

    #endregion
  }
}

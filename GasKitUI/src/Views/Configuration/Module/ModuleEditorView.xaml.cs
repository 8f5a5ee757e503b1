using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.Module;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.Module
{
  /// <summary>
  /// View um Informationen über ein Modul darzustellen.
  /// </summary>
  [ViewModelType(typeof(ModuleEditorViewModel))]
  public partial class ModuleEditorView
  {
    #region Constructor

    /// <summary>
    ///   Konstruktor
    /// </summary>
    [ExcludeFromCodeCoverage]
    public ModuleEditorView() : base()
    {
      InitializeComponent();
    }
    #endregion
  }
}

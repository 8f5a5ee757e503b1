/*
 * Code-behind for three user configuration views, each tied to its view model through the
 * ViewModelType attribute: an editor screen, a list item control and a configurator screen. Only
 * the editor screen has extra logic: it turns off m_IsMoveFocus before its markup loads and sends
 * default focus to the login name field.
 */
using System.Diagnostics.CodeAnalysis;

using Catel.Windows.Controls;

using ObraLix.ViewModels.Configuration.User;

using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;

namespace GasKitUI.Views.Configuration.User
{
  [ViewModelType(typeof(UserEditorViewModel))]
  public partial class UserEditorView : GkScreenControl
  {
    #region Constructors and Destructors

    public UserEditorView()
    {
      // Assigned before InitializeComponent, so the flag already holds false while the markup is
      // being built.
      m_IsMoveFocus = false;
      InitializeComponent();
    }

    #endregion

    #region Methods

    /// <summary>
    /// Установить фокус на элемент управления открытого представления
    /// </summary>
    /// <returns>
    /// true - если фокус установлен успешно иначе false
    /// </returns>
    protected override bool SetDefaultFocus()
    {
      // The result of FocusHelper.Focus is returned unchanged, so false means the login field did
      // not take focus.
      return FocusHelper.Focus("UserLoginName", UserLoginName);
    }

    #endregion

  }
  [ViewModelType(typeof(UserListItemViewModel))]
  public partial class UserListItemControl : UserControl
  {


    #region Constructors and Destructors

    [SuppressMessage("Microsoft.ManagedLibraries", "SXL0008", Justification = "Переопределение управляющей области видимости приводит к некорректному результату")]
    [ExcludeFromCodeCoverage]
    public UserListItemControl()
    {
      InitializeComponent();
    }

    #endregion

  }
  [ViewModelType(typeof(UserConfiguratorViewModel))]
  public partial class UserConfiguratorView : GkScreenControl
  {
    #region Constructors and Destructors

    [ExcludeFromCodeCoverage]
    public UserConfiguratorView()
    {
      InitializeComponent();
    }

    #endregion

  }
}

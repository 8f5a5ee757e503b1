/*
 * Code-behind for the department configuration screen, a GkScreenControl tied to
 * DepartmentConfiguratorViewModel; it adds no behaviour, so changes belong in its XAML or view
 * model.
 */
namespace GasKitUI.Views.Configuration.Department
{
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using ObraLix.ViewModels.Configuration.Department;
    using LibCsBaseControls;
    using LibCsBaseControls.Common;
    using LibCsControls.ValidateableControls.ValueEditor;

    /// <summary>
    ///     Конфигурация отделов
    /// </summary>
    [ViewModelType(typeof(DepartmentConfiguratorViewModel))]
    public partial class DepartmentConfiguratorView : GkScreenControl
    {
        #region .ctor

        /// <summary>
        ///     .ctor
        /// </summary>
        public DepartmentConfiguratorView()
        {
            // Creates the elements declared in the XAML and attaches any handlers it names.
            this.InitializeComponent();
        }

        #endregion
    }
}

/*
 * Code-behind for the screen that edits one department, a GkScreenControl tied to
 * DepartmentEditorViewModel and holding no logic beyond loading its XAML.
 */
namespace GasKitUI.Views.Configuration.Department
{
    using ObraLix.ViewModels.Configuration.Department;
    using LibCsBaseControls;
    using LibCsBaseControls.Common;
    using LibCsControls.ValidateableControls.ValueEditor;
    /// <summary>
    ///     Редактирование отдела в конфигурации
    /// </summary>
    [ViewModelType(typeof(DepartmentEditorViewModel))]
    public partial class DepartmentEditorView : GkScreenControl
    {
        #region .ctor

        /// <summary>
        ///     .ctor
        /// </summary>
        public DepartmentEditorView()
        {
            // Creates the elements declared in the markup.
            this.InitializeComponent();
        }

        #endregion
    }
}

/*
 * Code-behind for the screen that edits a computer in the configuration, a GkScreenControl tied to
 * ComputerEditorViewModel with no logic of its own.
 */
namespace GasKitUI.Views.Configuration.Computer
{
    using ObraLix.ViewModels.Configuration.Computer;
    using LibCsBaseControls;
    using LibCsBaseControls.Common;
    using LibCsControls.ValidateableControls.ValueEditor;
    /// <summary>
    /// Редактирование компьютера в конфигурации
    /// </summary>
    [ViewModelType(typeof(ComputerEditorViewModel))]
    public partial class ComputerEditorView : GkScreenControl
    {
        #region .ctor

        /// <summary>
        /// .ctor
        /// </summary>
        public ComputerEditorView()
        {
            // Loads the screen's XAML, which holds all of its content.
            this.InitializeComponent();
        }

        #endregion
    }
}

/*
 * Code-behind for the unit controller editor screen, which is bound to
 * UnitControllerEditorViewModel. Unlike the report form editor, it adds no behaviour after a view
 * model change.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.MVVM;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.UnitController;

#pragma warning disable 1591

namespace GasKitUI.Views.Configuration.UnitController
{
    ///////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Interaction logic for UnitControllerEditorView.xaml
    /// </summary>
    [ViewModelType(typeof(UnitControllerEditorViewModel))]
#pragma warning restore 1591
    public partial class UnitControllerEditorView : GkScreenControl
    {
        #region Real code
        /// <summary>
        /// The constructor is excluded from coverage and only builds the XAML content.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public UnitControllerEditorView()
        {
            InitializeComponent();
        }

        #endregion Real code
    }
}

/*
 * Code-behind for the work place editor view, tagged with WorkPlaceEditorViewModel as its view
 * model type.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.WorkPlace;

namespace GasKitUI.Views.Configuration.WorkPlace

{
    [ViewModelType(typeof(WorkPlaceEditorViewModel))]
    public partial class WorkPlaceEditorView
    {
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public WorkPlaceEditorView()
        {
            // Loads this partial class's XAML, creating the controls it declares.
            this.InitializeComponent();
        }
    }
}

/*
 * User control for one work place list entry, tagged with WorkPlaceListItemViewModel; its
 * constructor only loads the XAML.
 */
using System.Diagnostics.CodeAnalysis;


using Catel.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.WorkPlace;

namespace GasKitUI.Views.Configuration.WorkPlace

{
    [ViewModelType(typeof(WorkPlaceListItemViewModel))]
    public partial class WorkPlaceListItemControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public WorkPlaceListItemControl()
        {
            // The CA2214 suppression above covers this call, which is made from the constructor.
            this.InitializeComponent();
        }
    }
}

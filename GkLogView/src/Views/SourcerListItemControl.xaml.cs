using GkLogViewLib.ViewModels;
using LibCsBaseControls;

namespace GkLogView.Views
{
    /// <summary>One sourcer in the tree: its show flag, name and record counts.</summary>
    [ViewModelType(typeof(SourcerListItemViewModel))]
    public partial class SourcerListItemControl
    {
        public SourcerListItemControl()
        {
            InitializeComponent();
        }
    }
}

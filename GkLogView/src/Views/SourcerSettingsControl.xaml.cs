using GkLogViewLib.ViewModels;
using LibCsBaseControls;

namespace GkLogView.Views
{
    /// <summary>Popup with one sourcer's level flags, colour and message filter.</summary>
    [ViewModelType(typeof(SourcerSettingsViewModel))]
    public partial class SourcerSettingsControl
    {
        public SourcerSettingsControl()
        {
            InitializeComponent();
        }
    }
}

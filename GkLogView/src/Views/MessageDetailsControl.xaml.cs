using GkLogViewLib.ViewModels;
using LibCsBaseControls;

namespace GkLogView.Views
{
    /// <summary>The selected record in full: number, time, level, sourcer and the whole message.</summary>
    [ViewModelType(typeof(MessageDetailsViewModel))]
    public partial class MessageDetailsControl
    {
        public MessageDetailsControl()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a control tied by attribute to MessageFiltersViewModel; it only loads its XAML.
 */
using GkLogViewLib.ViewModels;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GkLogView.Views
{
	[ViewModelType(typeof(MessageFiltersViewModel))]
	public partial class MessageFiltersControl : GkControl
	{
		public MessageFiltersControl()
		{
			InitializeComponent();
		}
	}
}

/*
 * Builds a confirmation prompt with fixed request text and the system question icon converted to a
 * WPF ImageSource. Both focus flags stay false, and both commands stay null.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace GasKitUI.ViewModels
{
	[ExcludeFromCodeCoverage]
	internal class DesignTimeDialogMessageBoxViewModel
	{
		public DesignTimeDialogMessageBoxViewModel()
		{
			Request = "Выйти?";
			// Int32Rect.Empty takes the whole icon, and FromEmptyOptions keeps the icon's own
			// size.
			Icon = Imaging.CreateBitmapSourceFromHIcon(
				SystemIcons.Question.Handle,
				Int32Rect.Empty,
				BitmapSizeOptions.FromEmptyOptions()
			);
		}

		public string Request { get; private set; }
		public ImageSource Icon { get; private set; }
		public bool FocusOk { get; private set; }
		public bool FocusCancel { get; private set; }

		public ICommand OkCommand { get; private set; }
		public ICommand CancelCommand { get; private set; }
	}
}

/*
 * Builds an error message box with fixed result text, type Error and the system error icon
 * converted to an ImageSource. OkCommand stays null.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ObraLix.ViewModels.Sys;

namespace GasKitUI.ViewModels
{
	[ExcludeFromCodeCoverage]
	internal class DesignTimeInfoMessageBoxViewModel
	{
		public DesignTimeInfoMessageBoxViewModel()
		{
			Result = "Что то не так";
			Type = MessageBoxType.Error;
			// The icon is taken from SystemIcons.Error so that it matches the Error type set just
			// above.
			Icon = Imaging.CreateBitmapSourceFromHIcon(
				SystemIcons.Error.Handle,
				Int32Rect.Empty,
				BitmapSizeOptions.FromEmptyOptions()
			);
		}

		public string Result { get; private set; }
		public ImageSource Icon { get; private set; }
		public MessageBoxType Type { get; private set; }

		public ICommand OkCommand { get; private set; }
	}
}

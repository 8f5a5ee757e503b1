/*
 * Formats a WPF color as #AARRGGBB, alpha first, with two uppercase hex digits per channel, so
 * opaque red gives #FFFF0000.
 */
using System.Windows.Media;

namespace ObraLix.Extension {
	public static class ColorExt {
		public static string ToHexString(this Color Color) {
			return "#" + Color.A.ToString("X2") + Color.R.ToString("X2") + Color.G.ToString("X2") + Color.B.ToString("X2");
		}
	}
}

/*
 * Named shortcuts for common keys, each created with no hint text.
 */
using System.Windows.Input;

namespace LibCsServices.KeyboardNavigation.KeyboardControl
{
	public static class Keys
	{
		/// <summary>
		/// Every getter builds a new HotKeyInfo, so two reads return different objects; compare
		/// Modifiers and Key rather than references.
		/// </summary>
		public static HotKeyInfo Left
		{
			get { return new HotKeyInfo(ModifierKeys.None, Key.Left, null); }
		}
		public static HotKeyInfo Right
		{
			get { return new HotKeyInfo(ModifierKeys.None, Key.Right, null); }
		}
		public static HotKeyInfo Up
		{
			get { return new HotKeyInfo(ModifierKeys.None, Key.Up, null); }
		}
		public static HotKeyInfo Down
		{
			get { return new HotKeyInfo(ModifierKeys.None, Key.Down, null); }
		}
		public static HotKeyInfo PageDown
		{
			// Key.Next and Key.PageDown are the same WPF enum value, and so are Key.Prior and
			// Key.PageUp below.
			get { return new HotKeyInfo(ModifierKeys.None, Key.Next, null); }
		}
		public static HotKeyInfo PageUp
		{
			get { return new HotKeyInfo(ModifierKeys.None, Key.Prior, null); }
		}
		public static HotKeyInfo Home
		{
			get { return new HotKeyInfo(ModifierKeys.None, Key.Home, null); }
		}
		public static HotKeyInfo End
		{
			get { return new HotKeyInfo(ModifierKeys.None, Key.End, null); }
		}
		public static HotKeyInfo Esc
		{
			get { return new HotKeyInfo(ModifierKeys.None, Key.Escape, null); }
		}
		public static HotKeyInfo Space
		{
			get { return new HotKeyInfo(ModifierKeys.None, Key.Space, null); }
		}
		public static HotKeyInfo Enter
		{
			// Key.Return has the same value as Key.Enter.
			get { return new HotKeyInfo(ModifierKeys.None, Key.Return, null); }
		}
		public static HotKeyInfo Delete
		{
			get { return new HotKeyInfo(ModifierKeys.None, Key.Delete, null); }
		}
		public static HotKeyInfo Insert
		{
			get { return new HotKeyInfo(ModifierKeys.None, Key.Insert, null); }
		}
		public static HotKeyInfo F3
		{
			get { return new HotKeyInfo(ModifierKeys.None, Key.F3, null); }
		}
		/// <summary>
		/// This entry and Control_F are the only ones with a modifier, and HotKeyToText shows them
		/// as "Shift+F3" and "Control+F".
		/// </summary>
		public static HotKeyInfo Shift_F3
		{
			get { return new HotKeyInfo(ModifierKeys.Shift, Key.F3, null); }
		}
		public static HotKeyInfo Control_F
		{
			get { return new HotKeyInfo(ModifierKeys.Control, Key.F, null); }
		}
	}
}

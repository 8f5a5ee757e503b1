/*
 * Turns a VelveTo.Keyboard hot key, which stores a Win32 virtual-key code and its own modifier
 * flags, into the WPF Key and ModifierKeys used by HotKeyInfo. The result is paired with the hot
 * key's action value.
 */
using System.Windows.Input;
using Catel;
using VelveTo.Keyboard;

namespace LibCsServices.KeyboardNavigation.KeyboardControl
{
	public class HotKeyToKeyInfoConverter
	{
		public static UserActionHotKeyInfo<T> ConvertUserActionKeyInfo<T>(HotKey<T> hotKey)
		{
			var Keys = new HotKeyInfo(ConvertModifiers(hotKey.Modifiers), ConvertVirtualKeyCode(hotKey.VirtualKeyCode),
				hotKey.Hint);
			var Result = new UserActionHotKeyInfo<T>(hotKey.Key, Keys);
			return Result;
		}

		/// <summary>
		/// The uint is cast to int for KeyInterop, and ConvertKey does the reverse mapping.
		/// </summary>
		public static Key ConvertVirtualKeyCode(uint VK)
		{
			return KeyInterop.KeyFromVirtualKey((int) VK);
		}

		public static uint ConvertKey(Key Key)
		{
			return (uint) KeyInterop.VirtualKeyFromKey(Key);
		}

		public static ModifierKeys ConvertModifiers(Modifiers Mods)
		{
			// Each of the four flags is copied one by one, so any other bits are dropped, and
			// input with none of them set gives ModifierKeys.None.
			var Result = ModifierKeys.None;

			if (Enum<Modifiers>.Flags.IsFlagSet(Mods, Modifiers.Alt))
			{
				Result |= ModifierKeys.Alt;
			}
			if (Enum<Modifiers>.Flags.IsFlagSet(Mods, Modifiers.Ctrl))
			{
				Result |= ModifierKeys.Control;
			}
			if (Enum<Modifiers>.Flags.IsFlagSet(Mods, Modifiers.Shift))
			{
				Result |= ModifierKeys.Shift;
			}
			if (Enum<Modifiers>.Flags.IsFlagSet(Mods, Modifiers.Windows))
			{
				Result |= ModifierKeys.Windows;
			}
			return Result;
		}
	}
}

/*
 * An immutable pair of a key and its modifiers, with optional hint text, plus its display form.
 */
using System.Windows.Input;

namespace LibCsServices.KeyboardNavigation.KeyboardControl
{
	public class HotKeyInfo
	{
		public HotKeyInfo(ModifierKeys Modifiers, Key Key, string HintText = null)
		{
			this.Modifiers = Modifiers;
			this.Key = Key;
			this.HintText = HintText;
		}

		public ModifierKeys Modifiers { get; private set; }

		public Key Key { get; private set; }

		public string HintText { get; private set; }

		public static string HotKeyToText(ModifierKeys Modifiers, Key Key)
		{
			if (Modifiers == ModifierKeys.None)
			{
				return Key.ToString();
			}

			// ModifierKeys is a flags enum, so Control with Shift and F prints "Control, Shift+F",
			// while Shift with F3 prints "Shift+F3".
			return string.Format("{0}+{1}", Modifiers.ToString(), Key.ToString());
		}

		public static string HotKeyToText(HotKeyInfo HotKeyInfo)
		{
			return HotKeyToText(HotKeyInfo.Modifiers, HotKeyInfo.Key);
		}
	}
}
